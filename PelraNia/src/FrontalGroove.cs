/*
 * Data contract for a frontal groove turning tool. Instead of one entry diameter, it bounds the
 * groove by an external and an internal diameter, and it also serializes the edge depth and width
 * and two corner radii.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "FrontalGroove")]
public class FrontalGroove
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length GrooveExternalDiameter { get; set; }

  [DataMember]
  public Length GrooveInternalDiameter { get; set; }

  [DataMember]
  public Length CuttingEdgeDepth { get; set; }

  [DataMember]
  public Length CuttingEdgeWidth { get; set; }

  [DataMember]
  public Length CornerRadius2 { get; set; }

  [DataMember]
  public Length CornerRadius1 { get; set; }
}
