using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents a 3D axis.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Axis3D
	{
		/// <summary>
		/// Creates an axis given an origin and a direction.
		/// </summary>
		///
		/// <param name="inOrigin"> The origin of the axis. </param>
		///
		/// <param name="inDirection"> The direction of the axis. </param>
		public Axis3D(Point3D inOrigin, Direction3D inDirection)
		{
			Origin = inOrigin;
			Direction = inDirection;
		}

		/// <summary>
		/// The origin of the axis.
		/// </summary>
		[DataMember]
		public Point3D Origin;

		/// <summary>
		/// The direction of the axis.
		/// </summary>
		[DataMember]
		public Direction3D Direction;

		/// <summary>
		/// Shared axes built from Point3D.P0 and the DX, DY and DZ directions. As readonly struct
		/// fields their members cannot be assigned in place, and a copy taken from them changes
		/// independently.
		/// </summary>
		public static readonly Axis3D OX = new Axis3D(Point3D.P0, Direction3D.DX);
		public static readonly Axis3D OY = new Axis3D(Point3D.P0, Direction3D.DY);
		public static readonly Axis3D OZ = new Axis3D(Point3D.P0, Direction3D.DZ);
	}
}
