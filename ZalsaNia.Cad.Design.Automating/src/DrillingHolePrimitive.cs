using System;
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Hole Drilling
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public class DrillingHolePrimitive : DrillingPrimitive
	{
		/// <summary>
		/// Hole Diameter
		/// </summary>
		[DataMember]
		public SmartReal Diameter;

		/// <summary>
		/// Hole depth
		/// </summary>
		[DataMember]
		public SmartReal Depth;

		/// <summary>
		/// Hole Bottom type
		/// </summary>
		[DataMember]
		public DrillingHolePrimitiveBottomType BottomType;

		/// <summary>
		/// Bottom angle
		/// </summary>
		[DataMember]
		public SmartReal BottomAngle;

		/// <summary>
		/// Taper angle
		/// </summary>
		[DataMember]
		public SmartReal TaperAngle;

		/// <summary>
		/// True if the hole is tapered.
		/// </summary>
		[DataMember]
		public SmartBoolean IsTapered;

		/// <summary>
		/// Constructor for <see cref="BottomType"/> hole of type.
		/// </summary>
		/// <param name="inDiameter">Diameter.</param>
		/// <param name="inDepth">Depth.</param>
		/// <param name="inBottomType">Type of Bottom to build.</param>
		public DrillingHolePrimitive(SmartReal inDiameter, SmartReal inDepth, DrillingHolePrimitiveBottomType inBottomType)
		{
			// PrimitiveDepthType is left at the base default, Blind; BottomAngle and TaperAngle
			// stay null.
			Diameter = inDiameter;
			Depth = inDepth;
			BottomType = inBottomType;
			// Tapering is off by default, so TaperAngle is only read when IsTapered is changed to
			// true.
			IsTapered = new SmartBoolean(false);
		}

		/// <summary>
		/// Constructor to create a through hole with given diameter.
		/// </summary>
		/// <param name="inDiameter">Diameter.</param>
		public DrillingHolePrimitive(SmartReal inDiameter)
		{
			// Depth and BottomType stay unset: Depth is null and BottomType is None, the enum
			// value 0, because a through hole has no bottom.
			Diameter = inDiameter;
			PrimitiveDepthType = DrillingPrimitiveDepthType.Through;
			IsTapered = new SmartBoolean(false);
		}

		/// <summary>
		/// Primitive type.
		/// </summary>
		public override DrillingPrimitiveType PrimitiveType
		{
			get
			{
				return DrillingPrimitiveType.Hole;
			}
		}
	}
}
