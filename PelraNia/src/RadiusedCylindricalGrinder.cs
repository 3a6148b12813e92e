/*
 * Cylindrical grinder that adds one serialized corner radius to the members inherited from
 * GrinderFunction.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Grinders", "RadiusedCylindricalGrinder")]
public class RadiusedCylindricalGrinder : GrinderFunction
{
  [DataMember]
  public Length CornerRadius { get; set; }
}
