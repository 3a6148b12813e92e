/*
 * Data contract for an internal groove turning tool. It has the same five serialized members as
 * ExternalGroove, declared in a different order: an entry diameter, two corner radii, and the edge
 * depth and width.
 */
using System.Runtime.Serialization;

namespace PelraNia;
[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "InternalGroove")]
public class InternalGroove
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CornerRadius2 { get; set; }

  [DataMember]
  public Length CornerRadius1 { get;  set; }

  [DataMember]
  public Length CuttingEdgeDepth { get; set; }

  [DataMember]
  public Length CuttingEdgeWidth { get; set; }
}
