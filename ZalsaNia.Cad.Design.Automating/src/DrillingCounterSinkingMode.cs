using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Counter sinking mode.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public enum DrillingCounterSinkingMode
	{
		/// <summary>
		/// Unclassified value (can be used when value is not supported by this version of the server)
		/// </summary>
		[EnumMember]
		Unclassified = -1,

		/// <summary>
		/// No major parameter. Neither diameter nor angle.
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Diameter and angle.
		/// </summary>
		[EnumMember]
		DiameterAngle,

		/// <summary>
		/// Diameter and depth.
		/// </summary>
		[EnumMember]
		DiameterDepth,

		/// <summary>
		/// Angle and depth.
		/// </summary>
		[EnumMember]
		AngleDepth,

		/// <summary>
		/// Angle, diameter and depth.
		/// </summary>
		[EnumMember]
		DiameterAngleDepth,
	}
}
