using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// A vector.
  /// A vector is not a direction : it has a magnitude.
  /// You can add and sum vectors, perform their scalar multiplication, and do their vector multiplication.
  /// You can retrieve its norm by Vector3D.Norm.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Vector3D
  {
    public Vector3D(double inX, double inY, double inZ)
    {
      X = inX;
      Y = inY;
      Z = inZ;
    }

    /// <summary>
    /// The components are passed through unchanged; no normalization happens here.
    /// </summary>
    static public explicit operator Direction3D(Vector3D inVector)
    {
      return new Direction3D(inVector.X, inVector.Y, inVector.Z);
    }

    static public Vector3D operator -(Vector3D inVector)
    {
      return new Vector3D(-inVector.X, -inVector.Y, -inVector.Z);
    }

    static public Vector3D operator -(Vector3D inVector1, Vector3D inVector2)
    {
      return new Vector3D(inVector1.X - inVector2.X, inVector1.Y - inVector2.Y, inVector1.Z - inVector2.Z);
    }

    static public Vector3D operator +(Vector3D inVector1, Vector3D inVector2)
    {
      return new Vector3D(inVector1.X + inVector2.X, inVector1.Y + inVector2.Y, inVector1.Z + inVector2.Z);
    }

    static public Vector3D operator *(double inD, Vector3D inVector)
    {
      return new Vector3D(inD * inVector.X, inD * inVector.Y, inD * inVector.Z);
    }

    static public Vector3D operator *(Vector3D inVector, double inD)
    {
      return new Vector3D(inD * inVector.X, inD * inVector.Y, inD * inVector.Z);
    }

    /// <summary>
    /// Dot product, for example (1, 2, 3) * (4, 5, 6) = 4 + 10 + 18 = 32.
    /// </summary>
    static public double operator *(Vector3D inVector1, Vector3D inVector2)
    {
      return (inVector1.X) * (inVector2.X) + (inVector1.Y) * (inVector2.Y) + (inVector1.Z) * (inVector2.Z);
    }

    /// <summary>
    /// Multiplies by the reciprocal. A zero divisor gives infinite or NaN components, not an
    /// exception.
    /// </summary>
    static public Vector3D operator /(Vector3D inVector, double inD)
    {
      double aInvD = 1 / inD;
      return new Vector3D(inVector.X * aInvD, inVector.Y * aInvD, inVector.Z * aInvD);
    }

    /// <summary>
    /// Right-handed cross product: VX ^ VY = VZ, and swapping the operands negates the result. ^
    /// binds looser than + and -, so a ^ b + c means a ^ (b + c); parenthesize.
    /// </summary>
    static public Vector3D operator ^(Vector3D inVector1, Vector3D inVector2)
    {
      return new Vector3D(inVector1.Y * inVector2.Z - inVector1.Z * inVector2.Y,
        inVector1.Z * inVector2.X - inVector1.X * inVector2.Z,
        inVector1.X * inVector2.Y - inVector1.Y * inVector2.X);
    }

    /// <summary>
    /// The vector's norm.
    /// </summary>
    public double Norm
    {
      get
      {
        // Components are squared unscaled, so magnitudes above about 1e154 overflow to infinity.
        return System.Math.Sqrt(X * X + Y * Y + Z * Z);
      }
    }

    /// <summary>
    /// The null vector.
    /// </summary>
    public static readonly Vector3D V0 = new Vector3D(0, 0, 0);
    /// <summary>
    /// The vector of components (1, 0, 0).
    /// </summary>
    public static readonly Vector3D VX = new Vector3D(1, 0, 0);
    /// <summary>
    /// The vector of components (0, 1, 0).
    /// </summary>
    public static readonly Vector3D VY = new Vector3D(0, 1, 0);
    /// <summary>
    /// The vector of components (0, 0, 1).
    /// </summary>
    public static readonly Vector3D VZ = new Vector3D(0, 0, 1);

    [DataMember]
    public double X;
    [DataMember]
    public double Y;
    [DataMember]
    public double Z;
  }
}
