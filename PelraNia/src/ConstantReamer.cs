/*
 * Data contract for a constant reamer, built on the drilling tool base. It has the same five
 * serialized members as BoringBar: a ramp angle, three lengths and a center cutting flag.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Reamers", "ConstantReamer")]
public class ConstantReamer
  : ZalsaNiaToolDrillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Length OverLength { get; set; }

  [DataMember]
  public Length DepthReaming { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }

  [DataMember]
  public BooleanValue CenterCutting { get; set; }
}
