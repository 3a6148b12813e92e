using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents a single security record, relating to a single user account or a single user group.
	/// Represents a decode of one record returned from shpcSQL_ObjectGetActiveSecurity.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 8, 0, 0)]
	public struct PdmSecurityUserOrGroupPermissions
	{
		#region Public Methods

		/// <summary>
		/// Record for a single user account; UserGroupId stays Empty, so IsUserGroup returns false.
		/// A null or empty inUserAccountId is stored as given.
		/// </summary>
		public PdmSecurityUserOrGroupPermissions(string inUserAccountId)
		{
			UserAccountId = inUserAccountId;
			UserGroupId = PdmObjectId.Empty;

			// A struct constructor must assign every field, so a new permission field must be
			// initialised in both constructors, or the code will not compile.
			AdministratePermission = PdmSecurityPermission.Unspecified;
			CreatePermission = PdmSecurityPermission.Unspecified;
			ReadPermission = PdmSecurityPermission.Unspecified;
			ModifyPermission = PdmSecurityPermission.Unspecified;
			ModifyReferencesPermission = PdmSecurityPermission.Unspecified;
			ExportPermission = PdmSecurityPermission.Unspecified;
			ExportForDeliveryPermission = PdmSecurityPermission.Unspecified;
			DeletePermission = PdmSecurityPermission.Unspecified;
			ChangeLifeCycleStatePermission = PdmSecurityPermission.Unspecified;
			PublishToPlmPermission = PdmSecurityPermission.Unspecified;
			PrintPermission = PdmSecurityPermission.Unspecified;
		}

		/// <summary>
		/// Record for a single group; UserAccountId is set to an empty string rather than null.
		/// </summary>
		public PdmSecurityUserOrGroupPermissions(PdmObjectId inUserGroupId)
		{
			UserAccountId = string.Empty;
			UserGroupId = inUserGroupId;

			// Same Unspecified defaults as the account constructor; the two lists must stay in
			// step.
			AdministratePermission = PdmSecurityPermission.Unspecified;
			CreatePermission = PdmSecurityPermission.Unspecified;
			ReadPermission = PdmSecurityPermission.Unspecified;
			ModifyPermission = PdmSecurityPermission.Unspecified;
			ModifyReferencesPermission = PdmSecurityPermission.Unspecified;
			ExportPermission = PdmSecurityPermission.Unspecified;
			ExportForDeliveryPermission = PdmSecurityPermission.Unspecified;
			DeletePermission = PdmSecurityPermission.Unspecified;
			ChangeLifeCycleStatePermission = PdmSecurityPermission.Unspecified;
			PublishToPlmPermission = PdmSecurityPermission.Unspecified;
			PrintPermission = PdmSecurityPermission.Unspecified;
		}

		/// <summary>
		/// Query whether this instance represents a record for a user account id or for a user group id.
		/// Returns true if the latter.
		/// </summary>
		[System.ServiceModel.OperationContract]
		public bool IsUserGroup()
		{
			// Decided only by UserGroupId. A record built from an empty PdmObjectId therefore
			// counts as a user account record, even though its account id is empty too.
			return !UserGroupId.IsEmpty;
		}

		#endregion Public Methods

		#region Public Attributes

		/// <summary>
		/// User account id, as might be returned by shpcSQL_GetUserAccount.
		/// </summary>
		[DataMember]
		public string UserAccountId;

		/// <summary>
		/// User group id, as might be returned by shpcSQL_GetUserGroup.
		/// </summary>
		[DataMember]
		public PdmObjectId UserGroupId;

		/// <summary>
		/// Administer permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission AdministratePermission;

		/// <summary>
		/// Create permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission CreatePermission;

		/// <summary>
		/// Read permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ReadPermission;

		/// <summary>
		/// Modify permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ModifyPermission;

		/// <summary>
		/// Modify references permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ModifyReferencesPermission;

		/// <summary>
		/// Export permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ExportPermission;

		/// <summary>
		/// Export for delivery permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ExportForDeliveryPermission;

		/// <summary>
		/// Delete permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission DeletePermission;

		/// <summary>
		/// Change life cycle state permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission ChangeLifeCycleStatePermission;

		/// <summary>
		/// Publish to PLM permission for the account or group.
		/// </summary>
		[DataMember]
		public PdmSecurityPermission PublishToPlmPermission;

		/// <summary>
		/// Print permission for the account or group
		/// </summary>
		[DataMember]
		public PdmSecurityPermission PrintPermission;

		#endregion Public Attributes
	}
}
