/*
 * Data contract for a special mill. It serializes a maximum ramp angle and a revolution profile in
 * place of fixed dimensions.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "SpecialMill")]
public class SpecialMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Profile RevolutionProfile { get; set; }
}
