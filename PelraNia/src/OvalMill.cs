/*
 * Data contract for an oval mill. Its six serialized members match BarrelMill's except that it has
 * no top diameter: a ramp angle, a corner radius, a length, a barrel radius and height, and a
 * diameter.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "OvalMill")]
public class OvalMill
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
  public Length CuttingBarrelHeight { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
