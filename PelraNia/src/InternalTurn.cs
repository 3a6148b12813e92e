/*
 * Data contract for an internal turning tool. It serializes only an entry diameter and a corner
 * radius.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "InternalTurn")]
public class InternalTurn
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CornerRadius { get; set; }
}
