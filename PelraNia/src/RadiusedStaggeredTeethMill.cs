/*
 * Data contract for a radiused staggered teeth mill. Unlike most mills here, it has separate top
 * and bottom corner radii, plus width, length, diameter and a ramp angle, all serialized.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "RadiusedStaggeredTeethMill")]
public class RadiusedStaggeredTeethMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Length CornerRadiusTop { get; set; }

  [DataMember]
  public Length CornerRadiusBottom { get; set; }

  [DataMember]
  public Length CuttingWidth { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
