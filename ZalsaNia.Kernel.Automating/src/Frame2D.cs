/*
 * Frame2D holds a 2D coordinate frame as an origin point and two direction axes, and converts
 * geometry between frame-local and absolute coordinates. ToAbsolute builds an absolute value as
 * the origin plus the axes weighted by the local coordinates. The Axis2D and Frame2D overloads
 * reuse the point and direction overloads part by part, so nested frames compose. ToRelative goes
 * the other way by multiplying an offset by each axis in turn. Vectors and directions ignore
 * Origin in both directions; only points are shifted.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Frame2D
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Point2D Origin;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction2D XDirection;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction2D YDirection;
		public Frame2D(Point2D inOrigin, Direction2D inXDirection, Direction2D inYDirection)
		{
			this.Origin = inOrigin;
			this.XDirection = inXDirection;
			this.YDirection = inYDirection;
		}
		public Point2D ToAbsolute(Point2D inPoint)
		{
			// Local (2,3) becomes Origin + 2·XDirection + 3·YDirection; the vector and direction
			// overloads below compute the same weighted sum without Origin.
			return this.Origin + inPoint.X * this.XDirection + inPoint.Y * this.YDirection;
		}
		public Vector2D ToAbsolute(Vector2D inVector)
		{
			return inVector.X * this.XDirection + inVector.Y * this.YDirection;
		}
		public Direction2D ToAbsolute(Direction2D inDirection)
		{
			// The weighted sum is a vector value, so it is explicitly converted back to
			// Direction2D.
			return (Direction2D)(inDirection.X * this.XDirection + inDirection.Y * this.YDirection);
		}
		public Axis2D ToAbsolute(Axis2D inAxis)
		{
			return new Axis2D(this.ToAbsolute(inAxis.Origin), this.ToAbsolute(inAxis.Direction));
		}
		public Frame2D ToAbsolute(Frame2D inFrame)
		{
			return new Frame2D(this.ToAbsolute(inFrame.Origin), this.ToAbsolute(inFrame.XDirection), this.ToAbsolute(inFrame.YDirection));
		}
		public Point2D ToRelative(Point2D inPoint)
		{
			// Point2D's | operator yields inPoint minus Origin, so for Origin (1,1) and inPoint
			// (3,4) the offset is (2,3) before it meets the axes.
			Vector2D aVector = this.Origin | inPoint;
			// Each coordinate is computed from one axis alone; no inverse of the
			// XDirection/YDirection pair is formed.
			return new Point2D(aVector * (Vector2D)this.XDirection, aVector * (Vector2D)this.YDirection);
		}
		public Vector2D ToRelative(Vector2D inVector)
		{
			return new Vector2D(inVector * (Vector2D)this.XDirection, inVector * (Vector2D)this.YDirection);
		}
		public Direction2D ToRelative(Direction2D inDirection)
		{
			return new Direction2D(inDirection * this.XDirection, inDirection * this.YDirection);
		}
		public Axis2D ToRelative(Axis2D inAxis)
		{
			return new Axis2D(this.ToRelative(inAxis.Origin), this.ToRelative(inAxis.Direction));
		}
		public Frame2D ToRelative(Frame2D inFrame)
		{
			return new Frame2D(this.ToRelative(inFrame.Origin), this.ToRelative(inFrame.XDirection), this.ToRelative(inFrame.YDirection));
		}
		public static readonly Frame2D OXY = new Frame2D(Point2D.P0, Direction2D.DX, Direction2D.DY);
	}
}
