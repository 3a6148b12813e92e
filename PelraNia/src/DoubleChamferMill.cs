/*
 * Data contract for a double chamfer mill. Its six serialized members match ReverseChamferMill's:
 * ramp and cutting angles, a length, top and bottom diameters, and a rigid insert flag.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "DoubleChamferMill")]
public class DoubleChamferMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Angle CuttingAngle { get; set; }

  [DataMember]
  public Length CuttingBottomDiameter { get; set; }

  [DataMember]
  public Length CuttingTopDiameter { get; set; }

  [DataMember]
  public BooleanValue RigidInsert { get; set; }
}
