/*
 * Data contract for a Y-axis external groove turning tool. Its five serialized members, an entry
 * diameter, edge depth and width and two corner radii, match ExternalGroove's.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "YAxisExternalGroove")]
public class YAxisExternalGroove
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CuttingEdgeDepth { get; set; }

  [DataMember]
  public Length CuttingEdgeWidth { get; set; }

  [DataMember]
  public Length CornerRadius2 { get; set; }

  [DataMember]
  public Length CornerRadius1 { get; set; }
}
