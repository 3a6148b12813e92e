/*
 * Data contract for an external groove turning tool. It serializes an entry diameter, the cutting
 * edge depth and width, and two corner radii.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Turnings", "ExternalGroove")]
public class ExternalGroove
  : ZalsaNiaToolTurningFunction
{
  [DataMember]
  public Length EntryDiameter { get; set; }

  [DataMember]
  public Length CuttingEdgeDepth { get; set; }

  [DataMember]
  public Length CuttingEdgeWidth { get; set; }

  /// <summary>
  /// CornerRadius2 is declared before CornerRadius1; the serialized names, not the declaration
  /// order, tell them apart.
  /// </summary>
  [DataMember]
  public Length CornerRadius2 { get; set; }

  [DataMember]
  public Length CornerRadius1 { get; set; }
}
