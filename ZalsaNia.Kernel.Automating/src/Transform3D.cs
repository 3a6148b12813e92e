using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Encapsulates a 3D <i>affine transformation</i>, i.e. a 3D translation combined with a rotation, avoiding the use of any reflection (valid if the determinant is exactly 1.0).
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Transform3D
  {
    /// <summary>
    /// Same row-major layout as Transform2D, extended to 4x4: three rotation rows ending in Tx, Ty,
    /// Tz, then the row (Px Py Pz Si).
    /// </summary>
    public static readonly Transform3D Identity = new Transform3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);

    [DataMember]
    public double R00;
    [DataMember]
    public double R01;
    [DataMember]
    public double R02;
    [DataMember]
    public double Tx;
    [DataMember]
    public double R10;
    [DataMember]
    public double R11;
    [DataMember]
    public double R12;
    [DataMember]
    public double Ty;
    [DataMember]
    public double R20;
    [DataMember]
    public double R21;
    [DataMember]
    public double R22;
    [DataMember]
    public double Tz;
    [DataMember]
    public double Px;
    [DataMember]
    public double Py;
    [DataMember]
    public double Pz;
    [DataMember]
    public double Si;

    public Transform3D(
      double inR00, double inR01, double inR02, double inTx,
      double inR10, double inR11, double inR12, double inTy,
      double inR20, double inR21, double inR22, double inTz,
      double inPx, double inPy, double inPz, double inSi)
    {
      this.R00 = inR00;
      this.R01 = inR01;
      this.R02 = inR02;
      this.Tx = inTx;
      this.R10 = inR10;
      this.R11 = inR11;
      this.R12 = inR12;
      this.Ty = inTy;
      this.R20 = inR20;
      this.R21 = inR21;
      this.R22 = inR22;
      this.Tz = inTz;
      this.Px = inPx;
      this.Py = inPy;
      this.Pz = inPz;
      this.Si = inSi;
    }

    /// <summary>
    /// Initializes this <see cref="Transform3D"/> according to the given translation vector.
    /// </summary>
    /// <param name="inVector"> The translation vector. </param>
    public void SetTranslation(Vector3D inVector)
    {
      this.R00 = 1;
      this.R01 = 0;
      this.R02 = 0;
      this.R10 = 0;
      this.R11 = 1;
      this.R12 = 0;
      this.R20 = 0;
      this.R21 = 0;
      this.R22 = 1;
      this.Tx = inVector.X;
      this.Ty = inVector.Y;
      this.Tz = inVector.Z;
      this.Px = 0;
      this.Py = 0;
      this.Pz = 0;
      this.Si = 1;
    }

    /// <summary>
    /// Initializes this <see cref="Transform3D"/> according to the given rotation axis and angle.
    /// </summary>
    /// <param name="inAxis"> The axis of rotation. </param>
    /// <param name="inAngle"> The angle of rotation around the given axis (in radians). </param>
    public void SetRotation(Axis3D inAxis, double inAngle)
    {
      // Rotation about an axis through its origin, using the axis-angle formula. The direction
      // must have unit length, or the matrix scales as well as rotates.
      double lA = inAxis.Direction.X;
      double lB = inAxis.Direction.Y;
      double lC = inAxis.Direction.Z;
      double lCosA = Math.Cos(inAngle);
      // lK = 1 - cos. The products below are each shared by a symmetric pair of matrix terms.
      double lK = 1 - lCosA;
      double lSinA = Math.Sin(inAngle);
      double lAB = lA * lB * lK;
      double lAC = lA * lC * lK;
      double lBC = lB * lC * lK;
      double lAs = lA * lSinA;
      double lBs = lB * lSinA;
      double lCs = lC * lSinA;
      this.R00 = lA * lA * lK + lCosA;
      this.R01 = lAB - lCs;
      this.R02 = lAC + lBs;
      this.R10 = lAB + lCs;
      this.R11 = lB * lB * lK + lCosA;
      this.R12 = lBC - lAs;
      this.R20 = lAC - lBs;
      this.R21 = lBC + lAs;
      this.R22 = lC * lC * lK + lCosA;
      // T = O - R·O keeps the axis origin fixed. Example: axis Z through (1,0,0) and angle π/2
      // give R00 = 0, R01 = -1, R10 = 1, R22 = 1, Tx = 1, Ty = -1, Tz = 0.
      this.Tx = inAxis.Origin.X - R00 * inAxis.Origin.X - R01 * inAxis.Origin.Y - R02 * inAxis.Origin.Z;
      this.Ty = inAxis.Origin.Y - R10 * inAxis.Origin.X - R11 * inAxis.Origin.Y - R12 * inAxis.Origin.Z;
      this.Tz = inAxis.Origin.Z - R20 * inAxis.Origin.X - R21 * inAxis.Origin.Y - R22 * inAxis.Origin.Z;
      this.Px = 0;
      this.Py = 0;
      this.Pz = 0;
      this.Si = 1;
    }
  }
}
