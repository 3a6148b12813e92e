using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct Point3D
  {
    public static readonly Point3D P0 = new Point3D(0, 0, 0);
    public static readonly Point3D PX = new Point3D(1, 0, 0);
    public static readonly Point3D PY = new Point3D(0, 1, 0);
    public static readonly Point3D PZ = new Point3D(0, 0, 1);

    [DataMember]
    public double X;
    [DataMember]
    public double Y;
    [DataMember]
    public double Z;

    public Point3D(double inX, double inY, double inZ)
    {
      X = inX;
      Y = inY;
      Z = inZ;
    }

    public static Point3D operator -(Point3D inPoint, Vector3D inVector)
    {
      return new Point3D(inPoint.X - inVector.X, inPoint.Y - inVector.Y, inPoint.Z - inVector.Z);
    }

    public static Point3D operator *(double inD, Point3D inPoint)
    {
      return new Point3D(inD * inPoint.X, inD * inPoint.Y, inD * inPoint.Z);
    }

    public static Point3D operator *(Point3D inPoint, double inD)
    {
      return new Point3D(inD * inPoint.X, inD * inPoint.Y, inD * inPoint.Z);
    }

    public static Point3D operator /(Point3D inPoint, double inD)
    {
      // inD = 0 gives infinite or NaN coordinates.
      double lInvD = 1 / inD;
      return new Point3D(inPoint.X * lInvD, inPoint.Y * lInvD, inPoint.Z * lInvD);
    }

    /// <summary>
    /// Vector from the first point to the second. Example: (0,0,0) | (1,2,3) is (1,2,3).
    /// </summary>
    public static Vector3D operator |(Point3D inPoint1, Point3D inPoint2)
    {
      return new Vector3D(inPoint2.X - inPoint1.X, inPoint2.Y - inPoint1.Y, inPoint2.Z - inPoint1.Z);
    }

    public static Point3D operator +(Point3D inPoint, Vector3D inVector)
    {
      return new Point3D(inPoint.X + inVector.X, inPoint.Y + inVector.Y, inPoint.Z + inVector.Z);
    }

    /// <summary>
    /// Point sums and scalar products allow affine combinations, such as the midpoint (p1 + p2) *
    /// 0.5.
    /// </summary>
    public static Point3D operator +(Point3D inPoint1, Point3D inPoint2)
    {
      return new Point3D(inPoint1.X + inPoint2.X, inPoint1.Y + inPoint2.Y, inPoint1.Z + inPoint2.Z);
    }

    /// <summary>
    /// <para>
    /// Tests whether the distance between the two points is less than 1E-8.
    /// </para>
    /// </summary>
    /// <param name="inPoint"> The second point for coincidence tests.  </param>
    /// <returns> Whether the given point is within the standard precision of this point.</returns>
    /// <remarks>
    /// <para>
    /// The returned value is non-directional, i.e. if [_p1_.CoincidesWith(_p2_)] is true, [_p2_.CoincidesWith(_p1_)] is also true.
    /// </para>
    /// </remarks>
    public bool CoincidesWith(Point3D inPoint)
    {
      double lX = X - inPoint.X;
      double lY = Y - inPoint.Y;
      double lZ = Z - inPoint.Z;
      // Compares the squared distance with 1E-16 = (1E-8)², which avoids a square root. The test
      // is strict, so a distance of exactly 1E-8 does not coincide.
      return (lX * lX + lY * lY + lZ * lZ) < 1E-16;
    }
  }
}
