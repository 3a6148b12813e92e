using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Drilling counter sinking
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public class DrillingCounterSinkingPrimitive : DrillingPrimitive
	{
		/// <summary>
		/// Hole Diameter
		/// </summary>
		[DataMember]
		public SmartReal Diameter;

		/// <summary>
		/// Hole Depth
		/// </summary>
		[DataMember]
		public SmartReal Depth;

		/// <summary>
		/// Angle
		/// </summary>
		[DataMember]
		public SmartReal Angle;

		/// <summary>
		/// If true, creates an opposed counter-sinking.
		/// </summary>
		[DataMember]
		public bool IsOpposed;

		/// <summary>
		/// Counter sinking mode.
		/// </summary>
		[DataMember]
		public DrillingCounterSinkingMode Mode;

		/// <summary>
		/// Sets Diameter and Angle mode and values
		/// </summary>
		/// <param name="inDiameter">Diameter</param>
		/// <param name="inAngle">Angle</param>
		public void SetDiameterAngleMode(SmartReal inDiameter, SmartReal inAngle)
		{
			// Each setter changes Mode and only the values that mode names; the remaining field
			// keeps its earlier value, still sent over the wire, so read Mode before trusting any
			// one value.
			Mode = DrillingCounterSinkingMode.DiameterAngle;
			Diameter = inDiameter;
			Angle = inAngle;
		}

		/// <summary>
		/// Sets Diameter and Depth mode and values
		/// </summary>
		/// <param name="inDiameter">Diameter</param>
		/// <param name="inDepth">Depth</param>
		public void SetDiameterDepthMode(SmartReal inDiameter, SmartReal inDepth)
		{
			Mode = DrillingCounterSinkingMode.DiameterDepth;
			Diameter = inDiameter;
			Depth = inDepth;
		}

		/// <summary>
		/// Sets Angle and Depth mode and values
		/// </summary>
		/// <param name="inAngle">Angle</param>
		/// <param name="inDepth">Depth</param>
		public void SetAngleDepthMode(SmartReal inAngle, SmartReal inDepth)
		{
			Mode = DrillingCounterSinkingMode.AngleDepth;
			Angle = inAngle;
			Depth = inDepth;
		}

		/// <summary>
		/// Sets Diameter, Angle and Depth mode and values
		/// </summary>
		/// <param name="inDiameter">Diameter</param>
		/// <param name="inAngle">Angle</param>
		/// <param name="inDepth">Depth</param>
		public void SetDiameterAngleDepthMode(SmartReal inDiameter, SmartReal inAngle, SmartReal inDepth)
		{
			// Only this mode sets all three values; any mismatch between them is not checked here.
			Mode = DrillingCounterSinkingMode.DiameterAngleDepth;
			Diameter = inDiameter;
			Angle = inAngle;
			Depth = inDepth;
		}

		/// <summary>
		/// Primitive type.
		/// </summary>
		public override DrillingPrimitiveType PrimitiveType
		{
			get
			{
				// Fixed per subclass, so it is not a data member and survives serialization only
				// through the concrete type.
				return DrillingPrimitiveType.CounterSinking;
			}
		}

		/// <summary>
		/// Contructor used by setter methods.
		/// </summary>
		public DrillingCounterSinkingPrimitive()
		{
			// Mode starts as None, so the defaults below mean nothing until a setter picks a mode.
			this.Mode = DrillingCounterSinkingMode.None;
			Diameter = new SmartReal(UnitType.Length, 0.01);
			Depth = new SmartReal(UnitType.Length, 0.01);
			// 1.0472 is about pi/3 radians, which is 60 degrees, so the Angle unit is in radians.
			Angle = new SmartReal(UnitType.Angle, 1.0472); // 60°
			IsOpposed = false;
		}

	}
}
