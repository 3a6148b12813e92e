/*
 * Data contract for a lens mill. It serializes a ramp angle, a corner radius, a cutting length, a
 * barrel radius and a cutting diameter, with no barrel height.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "LensMill")]
public class LensMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Length CornerRadius { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingBarrelRadius { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
