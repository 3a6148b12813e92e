using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Type of management of the enclosing box
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 10, 0)]
	public enum EnclosingBoxManagementType {

		/// <summary>
		/// None
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Manual
		/// </summary>
		[EnumMember]
		Manual,

		/// <summary>
		/// Aligned
		/// </summary>
		[EnumMember]
		Aligned,

		/// <summary>
		/// Minimal
		/// </summary>
		[EnumMember]
		Minimal
	}
}
