/*
 * Data contract for a reverse chamfer mill. It carries the same six serialized members as
 * DoubleChamferMill, including the rigid insert flag.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "ReverseChamferMill")]
public class ReverseChamferMill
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
