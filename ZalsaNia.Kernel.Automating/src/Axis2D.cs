using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents a 2D axis.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Axis2D
	{
		/// <summary>
		/// Creates an axis given an origin and a direction.
		/// </summary>
		///
		/// <param name="inOrigin"> The origin of the axis. </param>
		///
		/// <param name="inDirection"> The direction of the axis. </param>
		public Axis2D(Point2D inOrigin, Direction2D inDirection)
		{
			Origin = inOrigin;
			Direction = inDirection;
		}

		/// <summary>
		/// The origin of the axis.
		/// </summary>
		[DataMember]
		public Point2D Origin;

		/// <summary>
		/// The direction of the axis.
		/// </summary>
		[DataMember]
		public Direction2D Direction;

		/// <summary>
		/// Shared axes built from Point2D.P0 and the DX and DY directions. Being readonly struct
		/// fields, they cannot be altered through these names; copies are independent.
		/// </summary>
		public static readonly Axis2D OX = new Axis2D(Point2D.P0, Direction2D.DX);
		public static readonly Axis2D OY = new Axis2D(Point2D.P0, Direction2D.DY);
	}
}
