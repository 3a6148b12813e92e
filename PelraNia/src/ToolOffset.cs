/*
 * Data contract for a tool offset. It serializes a compensation point and plane, 2D and 3D offset
 * lengths, plunge and respect directions, and a text description.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions", "ToolOffset")]
public class ToolOffset
  : ZalsaNiaFunction
{
  [DataMember]
  public PointIn3D PointCompensation { get; set; }

  [DataMember]
  public Plane PlaneCompensation { get; set; }

  /// <summary>
  /// Offset2D and Offset3D are independent members; neither is computed from the other.
  /// </summary>
  [DataMember]
  public Length Offset2D { get; set; }

  [DataMember]
  public Length Offset3D { get; set; }

  [DataMember]
  public Direction PlungeDirection { get; set; }

  [DataMember]
  public Direction RespectDirection { get; set; }

  [DataMember]
  public TextValue OffsetDescription { get; set; }
}
