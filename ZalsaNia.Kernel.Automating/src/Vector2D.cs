using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// A vector.
  /// A vector is not a direction : it has a magnitude.
  /// You can add and sum vectors, perform their scalar multiplication, and do their vector multiplication.
  /// You can retrieve its norm by Vector2D.Norm.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Vector2D
  {
    public Vector2D(double inX, double inY)
    {
      X = inX;
      Y = inY;
    }

    /// <summary>
    /// The components are passed through unchanged; no normalization happens here.
    /// </summary>
    static public explicit operator Direction2D(Vector2D inVector)
    {
      return new Direction2D(inVector.X, inVector.Y);
    }

    static public Vector2D operator -(Vector2D inVector)
    {
      return new Vector2D(-inVector.X, -inVector.Y);
    }

    static public Vector2D operator -(Vector2D inVector1, Vector2D inVector2)
    {
      return new Vector2D(inVector1.X - inVector2.X, inVector1.Y - inVector2.Y);
    }

    static public Vector2D operator +(Vector2D inVector1, Vector2D inVector2)
    {
      return new Vector2D(inVector1.X + inVector2.X, inVector1.Y + inVector2.Y);
    }

    static public Vector2D operator *(double inD, Vector2D inVector)
    {
      return new Vector2D(inD * inVector.X, inD * inVector.Y);
    }

    static public Vector2D operator *(Vector2D inVector, double inD)
    {
      return new Vector2D(inD * inVector.X, inD * inVector.Y);
    }

    /// <summary>
    /// Dot product, for example (1, 2) * (3, 4) = 3 + 8 = 11.
    /// </summary>
    static public double operator *(Vector2D inVector1, Vector2D inVector2)
    {
      return (inVector1.X) * (inVector2.X) + (inVector1.Y) * (inVector2.Y);
    }

    /// <summary>
    /// Multiplies by the reciprocal. A zero divisor gives infinite or NaN components, not an
    /// exception.
    /// </summary>
    static public Vector2D operator /(Vector2D inVector, double inD)
    {
      double aInvD = 1 / inD;
      return new Vector2D(inVector.X * aInvD, inVector.Y * aInvD);
    }

    /// <summary>
    /// Scalar cross product, the z of the 3D cross: (1, 0) ^ (0, 1) = 1, and swapping the operands
    /// flips the sign. ^ binds looser than + and -, so a ^ b + c means a ^ (b + c).
    /// </summary>
    static public double operator ^(Vector2D inVector1, Vector2D inVector2)
    {
      return inVector1.X * inVector2.Y - inVector1.Y * inVector2.X;
    }

    /// <summary>
    /// The vector's norm.
    /// </summary>
    public double Norm
    {
      get
      {
        // Components are squared unscaled, so magnitudes above about 1e154 overflow to infinity.
        return System.Math.Sqrt(X * X + Y * Y);
      }
    }

    /// <summary>
    /// The null vector.
    /// </summary>
    public static readonly Vector2D V0 = new Vector2D(0, 0);
    /// <summary>
    /// The vector of components (1, 0).
    /// </summary>
    public static readonly Vector2D VX = new Vector2D(1, 0);
    /// <summary>
    /// The vector of components (0, 1).
    /// </summary>
    public static readonly Vector2D VY = new Vector2D(0, 1);

    [DataMember]
    public double X;
    [DataMember]
    public double Y;
  }
}
