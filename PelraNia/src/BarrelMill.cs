/*
 * Data contract for a barrel mill. It extends the milling tool base with six lengths and a maximum
 * ramp angle, and all seven are serialized through DataMember.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "BarrelMill")]
public class BarrelMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Length CornerRadius { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingTopDiameter { get; set; }

  /// <summary>
  /// The barrel radius and barrel height are separate members; LensMill carries a barrel radius but
  /// no barrel height.
  /// </summary>
  [DataMember]
  public Length CuttingBarrelRadius { get; set; }

  [DataMember]
  public Length CuttingBarrelHeight { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }

  [DataMember]
  public Angle MaximumRampAngle { get; set; }
}
