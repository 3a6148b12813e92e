/*
 * Function that holds an axis, a shape selector and a plane, set together by its only constructor
 * and serialized as A, S and P.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class CollisionAnalysisRevolutionByShapeAndAxis
  : ZalsaNiaFunction
{
  /// <summary>
  /// The parameter order here is axis, shape, plane, while CuttingRevolutionByShapeAndAxis takes
  /// axis, plane, shape.
  /// </summary>
  public CollisionAnalysisRevolutionByShapeAndAxis(Axis a, ShapeSelector s, Plane p)
  {
    A = a;
    S = s;
    P = p;
  }

  [DataMember]
  public Axis A { get; set; }

  [DataMember]
  public ShapeSelector S { get; set; }

  [DataMember]
  public Plane P { get; set; }
}
