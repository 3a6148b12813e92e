using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Hole bottom type.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public enum DrillingHolePrimitiveBottomType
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
		/// Conical.
		/// </summary>
		[EnumMember]
		Cone,

		/// <summary>
		/// Flat.
		/// </summary>
		[EnumMember]
		Flat,

		/// <summary>
		/// Spherical.
		/// </summary>
		[EnumMember]
		Sphere
	}
}
