/*
 * Point2D is a mutable pair of double coordinates. It has operators to translate by a Vector2D,
 * scale, add points and take the vector between two points, and it tests for coincidence within
 * the host's linear tolerance.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Point2D
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double X;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Y;
		public Point2D(double inX, double inY)
		{
			this.X = inX;
			this.Y = inY;
		}
		public static Point2D operator - (Point2D inPoint, Vector2D inVector)
		{
			return new Point2D(inPoint.X - inVector.X, inPoint.Y - inVector.Y);
		}
		public static Point2D operator * (double inD, Point2D inPoint)
		{
			return new Point2D(inD * inPoint.X, inD * inPoint.Y);
		}
		public static Point2D operator * (Point2D inPoint, double inD)
		{
			return new Point2D(inD * inPoint.X, inD * inPoint.Y);
		}
		public static Point2D operator / (Point2D inPoint, double inD)
		{
			// The reciprocal is computed once and then multiplied in: (2,4)/0.5 gives aD_1 = 2 and
			// (4,8). A zero divisor gives an infinite reciprocal, so nonzero coordinates become
			// infinite and zero coordinates NaN.
			double aD_1 = 1.0 / inD;
			return new Point2D(inPoint.X * aD_1, inPoint.Y * aD_1);
		}
		public static Vector2D operator | (Point2D inPoint1, Point2D inPoint2)
		{
			// The vector points from the first operand to the second: (1,1) | (4,5) gives (3,4).
			return new Vector2D(inPoint2.X - inPoint1.X, inPoint2.Y - inPoint1.Y);
		}
		public static Point2D operator + (Point2D inPoint, Vector2D inVector)
		{
			return new Point2D(inPoint.X + inVector.X, inPoint.Y + inVector.Y);
		}
		public static Point2D operator + (Point2D inPoint1, Point2D inPoint2)
		{
			return new Point2D(inPoint1.X + inPoint2.X, inPoint1.Y + inPoint2.Y);
		}
		public bool CoincidesWith(Point2D inPoint)
		{
			double aDX = this.X - inPoint.X;
			double aDY = this.Y - inPoint.Y;
			// The squared distance is compared with the squared LinearPrecision (1e-16), which
			// avoids a square root; points 1e-9 apart coincide, and the comparison is strict.
			return aDX * aDX + aDY * aDY < ZalsaNiaHost.LinearPrecision * ZalsaNiaHost.LinearPrecision;
		}
		public static readonly Point2D P0 = new Point2D(0.0, 0.0);
		public static readonly Point2D PX = new Point2D(1.0, 0.0);
		public static readonly Point2D PY = new Point2D(0.0, 1.0);
	}
}
