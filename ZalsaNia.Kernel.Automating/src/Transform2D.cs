using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Encapsulates a <i>2D affine transformation</i>, i.e. a 2D translation combined with a rotation, avoiding the use of any reflection (valid if the determinant is exactly 1.0).
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Transform2D
  {
    /// <summary>
    /// Row-major 3x3 matrix: rows (R00 R01 Tx), (R10 R11 Ty), (Px Py Si). The identity keeps the
    /// last row at 0, 0, 1, and every setter below restores it.
    /// </summary>
    public static readonly Transform2D Identity = new Transform2D(1, 0, 0, 0, 1, 0, 0, 0, 1);

    [DataMember]
    public double R00;
    [DataMember]
    public double R01;
    [DataMember]
    public double Tx;
    [DataMember]
    public double R10;
    [DataMember]
    public double R11;
    [DataMember]
    public double Ty;
    [DataMember]
    public double Px;
    [DataMember]
    public double Py;
    [DataMember]
    public double Si;

    public Transform2D(
      double inR00, double inR01, double inTx,
      double inR10, double inR11, double inTy,
      double inPx, double inPy, double inSi
      )
    {
      this.R00 = inR00;
      this.R01 = inR01;
      this.Tx = inTx;
      this.R10 = inR10;
      this.R11 = inR11;
      this.Ty = inTy;
      this.Px = inPx;
      this.Py = inPy;
      this.Si = inSi;
    }

    /// <summary>
    /// Initializes <see langword="this"/> according to the given translation vector.
    /// </summary>
    /// <param name="inVector"> The translation vector. </param>
    public void SetTranslation(Vector2D inVector)
    {
      this.R00 = 1;
      this.R01 = 0;
      this.R10 = 0;
      this.R11 = 1;
      this.Tx = inVector.X;
      this.Ty = inVector.Y;
      this.Px = 0;
      this.Py = 0;
      this.Si = 1;
    }

    /// <summary>
    /// Initializes <see langword="this"/> according to the given center and angle of rotation.
    /// </summary>
    /// <param name="inCenter"> The center of rotation. </param>
    /// <param name="inAngle"> The angle of rotation around the given center (in radians). </param>
    public void SetRotation(Point3D inCenter, double inAngle)
    {
      // Example: center (1,0) and angle π/2 give R = (0,-1; 1,0), Tx = 1, Ty = -1, which maps the
      // center onto itself. Only X and Y of the center are read.
      double lCosA = Math.Cos(inAngle);
      double lSinA = Math.Sin(inAngle);

      this.R00 = lCosA;
      this.R01 = -lSinA;
      this.R10 = lSinA;
      this.R11 = lCosA;
      // T = C - R·C, so the rotation leaves the center fixed.
      this.Tx = inCenter.X - R00 * inCenter.X - R01 * inCenter.Y;
      this.Ty = inCenter.Y - R10 * inCenter.X - R11 * inCenter.Y;
      this.Px = 0;
      this.Py = 0;
      this.Si = 1;
    }
  }
}
