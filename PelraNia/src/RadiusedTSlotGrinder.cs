/*
 * Grinder that adds top and bottom corner radii and a cutting width to the GrinderFunction
 * members; all of them are serialized.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Grinders", "RadiusedTSlotGrinder")]
public class RadiusedTSlotGrinder : GrinderFunction
{
  [DataMember]
  public Length CornerRadiusTop { get; set; }

  [DataMember]
  public Length CornerRadiusBottom { get; set; }

  [DataMember]
  public Length CuttingWidth { get; set; }
}
