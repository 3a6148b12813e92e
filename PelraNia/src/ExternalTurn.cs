/*
 * Data contract for an external turning tool. It serializes just an entry diameter and a corner
 * radius, the same pair as InternalTurn and YAxisExternalTurn.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "ExternalTurn")]
public class ExternalTurn
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CornerRadius { get; set; }
}
