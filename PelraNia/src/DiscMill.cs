/*
 * Data contract for a disc mill on the milling tool base. It serializes a maximum ramp angle plus
 * cutting width, length and diameter.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "DiscMill")]
public class DiscMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Length CuttingWidth { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
