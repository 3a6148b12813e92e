using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents a license and its state when it is being checked
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 16, 400, 20)]
	public struct License
	{
		/// <summary>
		/// Creates a License in internal use.
		/// </summary>
		///
		/// <param name="inLicenseGuid"> The guid of the license. </param>
		///
		/// <param name="inLicenseType"> The license type. </param>
		///
		/// <param name="inProvider"> The provider of the license. </param>
		///
		/// <param name="inName"> The name of the license. </param>
		///
		/// <param name="inVersion"> The version of the license. </param>
		///
		/// <param name="inIsActive"> The activity of the license. </param>
		///
		/// <param name="inLicenseUser"> The user of the license. </param>
		///
		/// <param name="inModule"> The module number of the license. </param>
		///
		/// <param name="inGroup"> The group number of the license. </param>
		internal License(Guid inLicenseGuid, LicenseType inLicenseType, string inProvider, string inName, string inVersion, bool inIsActive, string inLicenseUser, uint inModule, uint inGroup)
		: this(inLicenseType, inProvider, inName, inVersion, inIsActive, inLicenseUser, inModule, inGroup)
		{
			// The public constructor runs first and leaves guid as Guid.Empty; this assignment
			// must come after it, or the given guid would be lost.
			guid = inLicenseGuid;
		}

		/// <summary>
		/// Creates a License.
		/// </summary>
		///
		/// <param name="inLicenseType"> The license type. </param>
		///
		/// <param name="inProvider"> The provider of the license. </param>
		///
		/// <param name="inName"> The name of the license. </param>
		///
		/// <param name="inVersion"> The version of the license. </param>
		///
		/// <param name="inIsActive"> The activity of the license. </param>
		///
		/// <param name="inLicenseUser"> The user of the license. </param>
		///
		/// <param name="inModule"> The module number of the license. </param>
		///
		/// <param name="inGroup"> The group number of the license. </param>
		public License(LicenseType inLicenseType, string inProvider, string inName, string inVersion, bool inIsActive, string inLicenseUser, uint inModule, uint inGroup)
		{
			LicenseType = inLicenseType;
			Provider = inProvider;
			Name = inName;
			Version = inVersion;
			IsActive = inIsActive;
			LicenseUser = inLicenseUser;
			Module = inModule;
			Group = inGroup;

			// Status, ExpirationDate and LicensedTo are not constructor parameters. A struct
			// constructor must assign every field, so they start as an empty string, null and an
			// empty string.
			Status = string.Empty;
			ExpirationDate = null;
			LicensedTo = string.Empty;
			// Stays Guid.Empty unless the internal constructor overwrites it.
			guid = Guid.Empty;
		}

		/// <summary>
		/// The license type. For now only concurrent license ("floating") and node-locked license ("node-locked") are the possible keys.
		/// </summary>
		[DataMember]
		public LicenseType LicenseType;

		/// <summary>
		/// The provider of the license.
		/// </summary>
		[DataMember]
		public string Provider;

		/// <summary>
		/// The name of the license.
		/// </summary>
		[DataMember]
		public string Name;

		/// <summary>
		/// The version of the license.
		/// </summary>
		[DataMember]
		public string Version;

		/// <summary>
		/// The status of the license. For now only when the license is OK it is set otherwise the string is empty.
		/// </summary>
		[DataMember]
		public string Status;

		/// <summary>
		/// The expiration date of the license.
		/// </summary>
		[DataMember]
		public DateTime? ExpirationDate;

		/// <summary>
		/// The user of the license.
		/// </summary>
		[DataMember]
		public string LicensedTo;

		/// <summary>
		/// The activity of the license.
		/// </summary>
		[DataMember]
		public bool IsActive;

		/// <summary>
		/// The user of the license.
		/// </summary>
		[DataMember]
		public string LicenseUser;

		/// <summary>
		/// The module of the license;
		/// </summary>
		[DataMember]
		public uint Module;

		/// <summary>
		/// The group of the license;
		/// </summary>
		[DataMember]
		public uint Group;

		/// <summary>
		/// Internal but marked DataMember, so DataContractSerializer carries it in the message,
		/// while code outside this assembly can neither read nor set it.
		/// </summary>
		[DataMember]
		internal Guid guid;
	}
}
