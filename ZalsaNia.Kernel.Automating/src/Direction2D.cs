using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Encapsulates a 2D direction.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Direction2D
  {
    /// <summary>
    /// These constants go through the normalizing constructor, which leaves unit input unchanged.
    /// </summary>
    public static readonly Direction2D DX = new Direction2D(1, 0);
    public static readonly Direction2D DY = new Direction2D(0, 1);

    [DataMember]
    public double X;
    [DataMember]
    public double Y;

    public Direction2D(double inX, double inY)
    {
      // Components are always divided by the length, so the stored direction has unit length.
      // Example: (3,4) becomes (0.6,0.8). A zero input divides 0 by 0 and gives NaN components.
      double lNorm = Math.Sqrt(inX * inX + inY * inY);
      this.X = inX / lNorm;
      this.Y = inY / lNorm;
    }

    public static implicit operator Vector2D(Direction2D inDirection)
    {
      return new Vector2D(inDirection.X, inDirection.Y);
    }

    /// <summary>
    /// Unary minus operator.
    /// </summary>
    public static Direction2D operator -(Direction2D inDirection)
    {
      // Fields are set one by one so the constructor does not normalize again. Negation keeps unit
      // length.
      Direction2D lDirection;
      lDirection.X = -inDirection.X;
      lDirection.Y = -inDirection.Y;
      return lDirection;
    }

    /// <summary>
    /// Operation multiplying a direction with a scalar and returning a <see cref="Vector2D"/>.
    /// </summary>
    /// <param name="inD"> The scalar value. </param>
    /// <param name="inDirection"> The direction. </param>
    /// <returns> The multiplying direction scaled by the given value. </returns>
    public static Vector2D operator *(double inD, Direction2D inDirection)
    {
      return new Vector2D(inD * inDirection.X, inD * inDirection.Y);
    }

    /// <summary>
    /// Operation multiplying a direction with a scalar and returning a <see cref="Vector2D"/>.
    /// </summary>
    /// <param name="inDirection"> The direction. </param>
    /// <param name="inD"> The scalar value. </param>
    /// <returns> The multiplying direction scaled by the given value. </returns>
    public static Vector2D operator *(Direction2D inDirection, double inD)
    {
      return new Vector2D(inD * inDirection.X, inD * inDirection.Y);
    }

    /// <summary>
    /// Scalar dot product operator.
    /// </summary>
    /// <param name="inDirection1"> The first direction determining the quantity of movement. </param>
    /// <param name="inDirection2"> The second direction determining the projection onto it.  </param>
    /// <returns> The result of the scalar product. </returns>
    public static double operator *(Direction2D inDirection1, Direction2D inDirection2)
    {
      return inDirection1.X * inDirection2.X + inDirection1.Y * inDirection2.Y;
    }

    /// <summary>
    /// Division operator.
    /// </summary>
    /// <param name="inDirection"> The direction.  </param>
    /// <param name="inD"> The scalar value. </param>
    /// <returns> The given direction divided by the scalar value. </returns>
    public static Vector2D operator /(Direction2D inDirection, double inD)
    {
      // One reciprocal, then multiplies. inD = 0 gives infinite components, or NaN where a
      // component is 0.
      double lInvD = 1 / inD;
      return new Vector2D(inDirection.X * lInvD, inDirection.Y * lInvD);
    }

    /// <summary>
    /// VectorProduct operator.
    /// </summary>
    /// <param name="inDirection1"> The first direction.  </param>
    /// <param name="inDirection2"> The second direction.  </param>
    /// <returns> The signed scalar value of the cross product. </returns>
    public static double operator ^(Direction2D inDirection1, Direction2D inDirection2)
    {
      // Signed sine of the angle from the first direction to the second: positive
      // counterclockwise, 0 when parallel.
      return inDirection1.X * inDirection2.Y - inDirection1.Y * inDirection2.X;
    }

    /// <summary>
    /// Tests whether <see langword="this"/> is parallel to the given 2D direction.
    /// </summary>
    /// <returns> <see langword="true"/> if <see langword="this"/> is parallel to the given direction, <see langword="false"/> otherwise</returns>
    public bool IsParallelTo(Direction2D inDirection, bool inSense)
    {
      // With inSense true, opposite directions (negative dot product) are rejected; otherwise both
      // senses count. The cross product must then be within 1E-8, roughly 1E-8 radians for unit
      // directions.
      if (inSense && this * inDirection < 0)
      {
        return false;
      }
      else
      {
        return Math.Abs(this ^ inDirection) <= 1E-8;
      }
    }
  }
}
