using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Drilling primitive depth type.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public enum DrillingPrimitiveDepthType
	{
		/// <summary>
		/// Unclassified value (can be used when value is not supported by this version of the server)
		/// </summary>
		[EnumMember]
		Unclassified = -1,

		/// <summary>
		/// None.
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Blind.
		/// </summary>
		[EnumMember]
		Blind,

		/// <summary>
		/// Through.
		/// </summary>
		[EnumMember]
		Through,

		/// <summary>
		/// Through all.
		/// </summary>
		[EnumMember]
		ThroughAll,

		/// <summary>
		/// Up to point.
		/// </summary>
		[EnumMember]
		UpToPoint,

		/// <summary>
		/// Values follow on from UpToPoint, so UpToPlane is 5 and UpToSurface is 6; inserting a
		/// member earlier would shift these numbers.
		/// </summary>
		[EnumMember]
		UpToPlane,

		[EnumMember]
		UpToSurface
	}
}
