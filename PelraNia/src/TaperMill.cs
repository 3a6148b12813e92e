/*
 * Data contract for a taper mill. It serializes ramp and clearance angles, a bottom and a top
 * corner radius, a cutting length, a barrel radius and a diameter.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "TaperMill")]
public class TaperMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public Angle ClearanceAngle { get; set; }

  /// <summary>
  /// CornerRadius pairs with CornerRadiusTop here, whereas the staggered teeth mill names the
  /// bottom radius CornerRadiusBottom.
  /// </summary>
  [DataMember]
  public Length CornerRadius { get; set; }

  [DataMember]
  public Length CornerRadiusTop { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingBarrelRadius { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
