/*
 * Data contract for a high speed mill. It serializes a cutting angle, a corner radius, a cutting
 * length, top and bottom diameters, and a maximum ramp angle.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "HighSpeedMill")]
public class HighSpeedMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle CuttingAngle { get; set; }

  [DataMember]
  public Length CornerRadius { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingTopDiameter { get; set; }

  [DataMember]
  public Length CuttingBottomDiameter { get; set; }

  [DataMember]
  public Angle MaximumRampAngle { get; set; }
}
