/*
 * Shared base for grinder functions. CylindricalGrinder, RadiusedCylindricalGrinder, TSlotGrinder
 * and RadiusedTSlotGrinder derive from it and inherit these six serialized members.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class GrinderFunction
  : ZalsaNiaFunction
{
  /// <summary>
  /// Only the grinder base carries a cutting edge origin frame.
  /// </summary>
  [DataMember]
  public Frame CuttingEdgeOrigin { get; set; }

  [DataMember]
  public BooleanValue CenterCutting { get; set; }

  [DataMember]
  public Angle MaximumRampAngle { get; set; }

  [DataMember]
  public BooleanValue CoolantNozzle { get; set; }

  [DataMember]
  public Length CuttingLength { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }
}
