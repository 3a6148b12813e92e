/*
 * Grinder that adds one serialized cutting width to the GrinderFunction members.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Grinders", "TSlotGrinder")]
public class TSlotGrinder : GrinderFunction
{
  [DataMember]
  public Length CuttingWidth { get; set; }
}
