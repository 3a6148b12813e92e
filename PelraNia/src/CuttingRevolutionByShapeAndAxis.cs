/*
 * Function that holds an axis, a plane and a shape selector. Its only constructor sets all three,
 * and all three are serialized.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class CuttingRevolutionByShapeAndAxis
  : ZalsaNiaFunction
{
  /// <summary>
  /// The argument order is axis, plane, shape, which differs from the collision analysis type.
  /// </summary>
  public CuttingRevolutionByShapeAndAxis(Axis a, Plane p, ShapeSelector s)
  {
    A = a;
    P = p;
    S = s;
  }

  [DataMember]
  public Axis A { get; set; }

  [DataMember]
  public Plane P { get; set; }

  [DataMember]
  public ShapeSelector S { get; set; }
}
