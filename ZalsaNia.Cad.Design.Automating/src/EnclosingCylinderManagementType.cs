using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Type of management of the enclosing cylinder
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 10, 0)]
	public enum EnclosingCylinderManagementType {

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
		/// Axial
		/// </summary>
		[EnumMember]
		Axial
	}
}
