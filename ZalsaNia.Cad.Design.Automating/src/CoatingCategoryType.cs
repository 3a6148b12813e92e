using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Coating category type
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 16, 0)]
	public enum CoatingCategoryType
	{
		/// <summary>
		/// None
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Unclassified
		/// </summary>
		[EnumMember]
		Unclassified,

		/// <summary>
		/// Paint
		/// </summary>
		[EnumMember]
		Paint,

		/// <summary>
		/// Plating
		/// </summary>
		[EnumMember]
		Plating,

		/// <summary>
		/// Conversion
		/// </summary>
		[EnumMember]
		Conversion,

		/// <summary>
		/// Finish
		/// </summary>
		[EnumMember]
		Finish
	}
}
