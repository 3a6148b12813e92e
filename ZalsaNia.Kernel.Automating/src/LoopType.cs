using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides a list of loop types.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public enum LoopType
	{
		/// <summary>
		/// Unclassified loop type.
		/// </summary>
		[EnumMember]
		Unclassified = -1,

		/// <summary>
		/// This loop is undefined type.
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// This loop classified as outer.
		/// </summary>
		[EnumMember]
		Outer = 1,

		/// <summary>
		/// This loop classified as inner.
		/// </summary>
		[EnumMember]
		Inner = 2,

		/// <summary>
		/// This loop likely classified as outer.
		/// </summary>
		[EnumMember]
		LikelyOuter = 3,

		/// <summary>
		/// This loop likely classified as inner.
		/// </summary>
		[EnumMember]
		LikelyInner = 4,
	}
}
