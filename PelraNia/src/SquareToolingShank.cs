/*
 * Data contract for a square tooling shank. It serializes maximal, minimal and initial distances,
 * the shank width and height, and left and right tooling system frames.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tooling", "SquareToolingShank")]
public class SquareToolingShank
  : ZalsaNiaFunction
{
  /// <summary>
  /// Nothing here enforces that MinimalDistance ≤ InitialDistance ≤ MaximalDistance; any such check
  /// has to happen elsewhere.
  /// </summary>
  [DataMember]
  public Length MaximalDistance { get; set; }

  [DataMember]
  public Length MinimalDistance { get; set; }

  [DataMember]
  public Length InitialDistance { get; set; }

  [DataMember]
  public Length ShankWidth { get; set; }

  [DataMember]
  public Length ShankHeight { get; set; }

  [DataMember]
  public Frame ToolingSystemFrameLeft { get; set; }

  [DataMember]
  public Frame ToolingSystemFrameRight { get; set; }
}
