/*
 * Frame3D is the 3D counterpart of Frame2D: an origin and three direction axes with conversions
 * between frame-local and absolute coordinates. ToAbsolute weights the three axes by the local
 * coordinates and adds Origin only for points. ToRelative multiplies each value by every axis to
 * get its local coordinates. Compound values such as axes, planes and whole frames are converted
 * by sending their origin through the point overload and their axes through the direction
 * overload. Because of this, frames nest.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Frame3D
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Point3D Origin;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D XDirection;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D YDirection;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D ZDirection;
		public Frame3D(Point3D inOrigin, Direction3D inXDirection, Direction3D inYDirection, Direction3D inZDirection)
		{
			this.Origin = inOrigin;
			this.XDirection = inXDirection;
			this.YDirection = inYDirection;
			this.ZDirection = inZDirection;
		}
		public Point3D ToAbsolute(Point3D inPoint)
		{
			return this.Origin + inPoint.X * this.XDirection + inPoint.Y * this.YDirection + inPoint.Z * this.ZDirection;
		}
		public Vector3D ToAbsolute(Vector3D inVector)
		{
			return inVector.X * this.XDirection + inVector.Y * this.YDirection + inVector.Z * this.ZDirection;
		}
		public Direction3D ToAbsolute(Direction3D inDirection)
		{
			// The weighted sum is a vector value and is explicitly converted back to Direction3D.
			return (Direction3D)(inDirection.X * this.XDirection + inDirection.Y * this.YDirection + inDirection.Z * this.ZDirection);
		}
		public Axis3D ToAbsolute(Axis3D inAxis)
		{
			return new Axis3D(this.ToAbsolute(inAxis.Origin), this.ToAbsolute(inAxis.Direction));
		}
		public Plane3D ToAbsolute(Plane3D inPlane)
		{
			// A plane's origin is mapped as a point and both of its axes as directions, so it
			// stays a Plane3D with its in-plane axes intact.
			return new Plane3D(this.ToAbsolute(inPlane.Origin), this.ToAbsolute(inPlane.XDirection), this.ToAbsolute(inPlane.YDirection));
		}
		public Frame3D ToAbsolute(Frame3D inFrame)
		{
			return new Frame3D(this.ToAbsolute(inFrame.Origin), this.ToAbsolute(inFrame.XDirection), this.ToAbsolute(inFrame.YDirection), this.ToAbsolute(inFrame.ZDirection));
		}
		public Point3D ToRelative(Point3D inPoint)
		{
			// Origin and inPoint are combined with Point3D's | operator, as the 2D frame does, and
			// the result is multiplied by each axis after a cast to Vector3D.
			Vector3D aVector = this.Origin | inPoint;
			return new Point3D(aVector * (Vector3D)this.XDirection, aVector * (Vector3D)this.YDirection, aVector * (Vector3D)this.ZDirection);
		}
		public Vector3D ToRelative(Vector3D inVector)
		{
			return new Vector3D(inVector * (Vector3D)this.XDirection, inVector * (Vector3D)this.YDirection, inVector * (Vector3D)this.ZDirection);
		}
		public Direction3D ToRelative(Direction3D inDirection)
		{
			// Directions are multiplied by the axes directly, without the Vector3D cast used for
			// points and vectors.
			return new Direction3D(inDirection * this.XDirection, inDirection * this.YDirection, inDirection * this.ZDirection);
		}
		public Axis3D ToRelative(Axis3D inAxis)
		{
			return new Axis3D(this.ToRelative(inAxis.Origin), this.ToRelative(inAxis.Direction));
		}
		public Plane3D ToRelative(Plane3D inPlane)
		{
			return new Plane3D(this.ToRelative(inPlane.Origin), this.ToRelative(inPlane.XDirection), this.ToRelative(inPlane.YDirection));
		}
		public Frame3D ToRelative(Frame3D inFrame)
		{
			return new Frame3D(this.ToRelative(inFrame.Origin), this.ToRelative(inFrame.XDirection), this.ToRelative(inFrame.YDirection), this.ToRelative(inFrame.ZDirection));
		}
		/// <summary>
		/// Frame at the zero point with the DX, DY and DZ directions as its axes.
		/// </summary>
		public static readonly Frame3D OXYZ = new Frame3D(Point3D.P0, Direction3D.DX, Direction3D.DY, Direction3D.DZ);
	}
}
