using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Encapsulates a <i>3D direction</i>.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Direction3D
  {
    /// <summary>
    /// These constants go through the normalizing constructor, which leaves unit input unchanged.
    /// </summary>
    public static readonly Direction3D DX = new Direction3D(1, 0, 0);
    public static readonly Direction3D DY = new Direction3D(0, 1, 0);
    public static readonly Direction3D DZ = new Direction3D(0, 0, 1);

    [DataMember]
    public double X;
    [DataMember]
    public double Y;
    [DataMember]
    public double Z;

    public Direction3D(double inX, double inY, double inZ)
    {
      // Components are always divided by the length, so the stored direction has unit length.
      // Example: (1,2,2), of length 3, becomes (1/3,2/3,2/3). A zero input gives NaN components.
      double lNorm = Math.Sqrt(inX * inX + inY * inY + inZ * inZ);
      this.X = inX / lNorm;
      this.Y = inY / lNorm;
      this.Z = inZ / lNorm;
    }

    public static implicit operator Vector3D(Direction3D inDirection)
    {
      return new Vector3D(inDirection.X, inDirection.Y, inDirection.Z);
    }

    /// <summary>
    /// Unary minus operator.
    /// </summary>
    public static Direction3D operator -(Direction3D inDirection)
    {
      // Fields are set one by one so the constructor does not normalize again. Negation keeps unit
      // length.
      Direction3D lDirection;
      lDirection.X = -inDirection.X;
      lDirection.Y = -inDirection.Y;
      lDirection.Z = -inDirection.Z;
      return lDirection;
    }

    /// <summary>
    /// Operation multiplying a direction with a scalar and returning a <see cref="Vector3D"/>.
    /// </summary>
    /// <param name="inD"> The scalar value. </param>
    /// <param name="inDirection"> The direction. </param>
    /// <returns> The multiplying direction scaled by the given scalar value. </returns>
    public static Vector3D operator *(double inD, Direction3D inDirection)
    {
      return new Vector3D(inD * inDirection.X, inD * inDirection.Y, inD * inDirection.Z);
    }

    /// <summary>
    /// Operation multiplying a direction with a scalar and returning a <see cref="Vector3D"/>.
    /// </summary>
    /// <param name="inDirection"> The direction. </param>
    /// <param name="inD"> The scalar value. </param>
    /// <returns> The multiplying direction scaled by the given scalar value. </returns>
    public static Vector3D operator *(Direction3D inDirection, double inD)
    {
      return new Vector3D(inD * inDirection.X, inD * inDirection.Y, inD * inDirection.Z);
    }

    /// <summary>
    /// Scalar dot product operator.
    /// </summary>
    /// <param name="inDirection1"> The first direction determining the quantity of movement. </param>
    /// <param name="inDirection2"> The second direction determining the projection onto it.  </param>
    /// <returns> The result of the scalar product. </returns>
    public static double operator *(Direction3D inDirection1, Direction3D inDirection2)
    {
      return inDirection1.X * inDirection2.X + inDirection1.Y * inDirection2.Y + inDirection1.Z * inDirection2.Z;
    }

    /// <summary>
    /// Division operator
    /// </summary>
    /// <param name="inDirection"> The direction.  </param>
    /// <param name="inD"> The scalar value. </param>
    /// <returns> The direction divided by the scalar value. </returns>
    public static Vector3D operator /(Direction3D inDirection, double inD)
    {
      // One reciprocal, then multiplies. inD = 0 gives infinite components, or NaN where a
      // component is 0.
      double lInvD = 1 / inD;
      return new Vector3D(inDirection.X * lInvD, inDirection.Y * lInvD, inDirection.Z * lInvD);
    }

    /// <summary>
    /// VectorProduct operator.
    /// </summary>
    /// <param name="inDirection1"> The first direction.  </param>
    /// <param name="inDirection2"> The second direction.  </param>
    /// <returns> The cross product of the two given directions. </returns>
    public static Vector3D operator ^(Direction3D inDirection1, Direction3D inDirection2)
    {
      // The result is a Vector3D rather than a Direction3D. Its length is the sine of the angle
      // between unit inputs and is 0 for parallel ones, so it must not be normalized.
      return new Vector3D(inDirection1.Y * inDirection2.Z - inDirection1.Z * inDirection2.Y,
                  inDirection1.Z * inDirection2.X - inDirection1.X * inDirection2.Z,
                  inDirection1.X * inDirection2.Y - inDirection1.Y * inDirection2.X
        );
    }

    /// <summary>
    /// Tests whether <see langword="this"/> is parallel to the given 3D direction.
    /// </summary>
    /// <returns> <see langword="true"/> if <see langword="this"/> is parallel to the given direction, <see langword="false"/> otherwise</returns>
    public bool IsParallelTo(Direction3D inDirection, bool inSense)
    {
      // With inSense true, opposite directions (negative dot product) are rejected; otherwise both
      // senses count.
      if (inSense && this * inDirection < 0)
      {
        return false;
      }
      else
      {
        // For unit directions the norm of the cross product is the sine of the angle, so 1E-8
        // allows roughly 1E-8 radians.
        return (this ^ inDirection).Norm <= 1E-8;
      }
    }
  }
}
