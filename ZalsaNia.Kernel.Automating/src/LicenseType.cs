using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides a list of license types.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 16, 400, 20)]
	public enum LicenseType
	{
		/// <summary>
		/// Undefined license type
		/// </summary>
		[EnumMember]
		Unknown = -1,

		/// <summary>
		/// Standard locked license
		/// </summary>
		[EnumMember]
		Standalone = 0,

		/// <summary>
		/// Standard Floating license
		/// </summary>
		[EnumMember]
		Floating = 1,

		/// <summary>
		/// ZalsaNia Cloud locked license
		/// </summary>
		[EnumMember]
		ClsStandalone = 2,

		/// <summary>
		/// ZalsaNia Cloud floating license
		/// </summary>
		[EnumMember]
		ClsFloating = 3,

		/// <summary>
		/// ZalsaNia Cloud - user license
		/// </summary>
		[EnumMember]
		ClsUser = 4,
	}
}
