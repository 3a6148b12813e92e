/*
 * Data contract for a Y-axis external turning tool. Like ExternalTurn, it serializes only an entry
 * diameter and a corner radius.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "YAxisExternalTurn")]
public class YAxisExternalTurn
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CornerRadius { get; set; }
}
