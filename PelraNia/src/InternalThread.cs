/*
 * Data contract for an internal thread turning tool. It serializes an entry diameter, a pitch and
 * a text thread profile, like ExternalThread.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "InternalThread")]
public class InternalThread
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length Pitch { get; set; }

  [DataMember]
  public TextValue ThreadProfile { get; set; }
}
