/*
 * Data contract for a boring bar, built on the drilling tool base. Its serialized members match
 * ConstantReamer's one for one, so a change to one likely needs the other.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Reamers", "BoringBar")]
public class BoringBar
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
