/*
 * Grinder with no members of its own; everything it serializes comes from GrinderFunction.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Grinders", "CylindricalGrinder")]
public class CylindricalGrinder : GrinderFunction
{
}
