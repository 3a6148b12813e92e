/*
 * Plane3D places a 2D coordinate system in 3D space as an origin with two in-plane axes. Its
 * ToAbsolute overloads lift 2D points, vectors, directions, axes and frames into 3D by weighting
 * the two axes, like Frame3D without a Z part. There is no ToRelative. Normal combines the two
 * axes and supplies the third axis when a 2D frame is lifted.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Plane3D
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Point3D Origin;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D XDirection;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D YDirection;
		public Plane3D(Point3D inOrigin, Direction3D inXDirection, Direction3D inYDirection)
		{
			this.Origin = inOrigin;
			this.XDirection = inXDirection;
			this.YDirection = inYDirection;
		}
		public Direction3D Normal
		{
			get
			{
				// The axes are combined in X, Y order with Direction3D's ^ operator and the result
				// is explicitly converted; swapping the axes changes the input to this
				// computation.
				return (Direction3D)(this.XDirection ^ this.YDirection);
			}
		}
		public Point3D ToAbsolute(Point2D inPoint)
		{
			return this.Origin + inPoint.X * this.XDirection + inPoint.Y * this.YDirection;
		}
		public Vector3D ToAbsolute(Vector2D inVector)
		{
			return inVector.X * this.XDirection + inVector.Y * this.YDirection;
		}
		public Direction3D ToAbsolute(Direction2D inDirection)
		{
			return (Direction3D)(inDirection.X * this.XDirection + inDirection.Y * this.YDirection);
		}
		public Axis3D ToAbsolute(Axis2D inAxis)
		{
			return new Axis3D(this.ToAbsolute(inAxis.Origin), this.ToAbsolute(inAxis.Direction));
		}
		public Frame3D ToAbsolute(Frame2D inFrame)
		{
			// The lifted frame's Z axis is this plane's Normal, whatever inFrame's own axes are.
			return new Frame3D(this.ToAbsolute(inFrame.Origin), this.ToAbsolute(inFrame.XDirection), this.ToAbsolute(inFrame.YDirection), this.Normal);
		}
		/// <summary>
		/// Each plane keeps its axes in the named order, so OXY and OYX hold the same axes swapped.
		/// </summary>
		public static readonly Plane3D OXY = new Plane3D(Point3D.P0, Direction3D.DX, Direction3D.DY);
		public static readonly Plane3D OXZ = new Plane3D(Point3D.P0, Direction3D.DX, Direction3D.DZ);
		public static readonly Plane3D OYX = new Plane3D(Point3D.P0, Direction3D.DY, Direction3D.DX);
		public static readonly Plane3D OYZ = new Plane3D(Point3D.P0, Direction3D.DY, Direction3D.DZ);
		public static readonly Plane3D OZX = new Plane3D(Point3D.P0, Direction3D.DZ, Direction3D.DX);
		public static readonly Plane3D OZY = new Plane3D(Point3D.P0, Direction3D.DZ, Direction3D.DY);
	}
}
