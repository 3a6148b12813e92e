/*
 * Data contract for an external thread turning tool. It serializes an entry diameter, a pitch, and
 * the thread profile as a text value.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "ExternalThread")]
public class ExternalThread
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length Pitch { get; set; }

  [DataMember]
  public TextValue ThreadProfile { get; set; }
}
