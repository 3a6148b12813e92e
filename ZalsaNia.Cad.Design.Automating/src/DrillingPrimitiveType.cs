using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Drilling primitive type.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public enum DrillingPrimitiveType
	{
		/// <summary>
		/// Unclassified value (can be used when value is not supported by this version of the server)
		/// </summary>
		[EnumMember]
		Unclassified = -1,

		/// <summary>
		/// None
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Counter sinking.
		/// </summary>
		[EnumMember]
		CounterSinking,

		/// <summary>
		/// Hole.
		/// </summary>
		[EnumMember]
		Hole,

		/// <summary>
		/// Spot facing.
		/// </summary>
		[EnumMember]
		SpotFacing,

		/// <summary>
		/// Tapped hole.
		/// </summary>
		[EnumMember]
		TappedHole,
	}
}
