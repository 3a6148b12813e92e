using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Drilling spot facing primitive.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public class DrillingSpotFacingPrimitive : DrillingPrimitive
	{
		/// <summary>
		/// Diameter.
		/// </summary>
		[DataMember]
		public SmartReal Diameter;

		/// <summary>
		/// Depth.
		/// </summary>
		[DataMember]
		public SmartReal Depth;

		/// <summary>
		/// If true, creates an opposed spot facing.
		/// </summary>
		[DataMember]
		public bool IsOpposed;

		/// <summary>
		/// Primitive type.
		/// </summary>
		public override DrillingPrimitiveType PrimitiveType
		{
			get
			{
				return DrillingPrimitiveType.SpotFacing;
			}
		}
		/// <summary>
		/// Initiailzes a new instance of the <see cref="DrillingSpotFacingPrimitive"/> class.
		/// </summary>
		/// <param name="inDiameter">Diameter.</param>
		/// <param name="inDepth">Depth.</param>
		/// <param name="inIsOpposed">If true, creates an opposed spot facing.</param>
		public DrillingSpotFacingPrimitive(SmartReal inDiameter, SmartReal inDepth, bool inIsOpposed)
		{
			// PrimitiveDepthType stays at the base default, Blind.
			Diameter = inDiameter;
			Depth = inDepth;
			IsOpposed = inIsOpposed;
		}
	}
}
