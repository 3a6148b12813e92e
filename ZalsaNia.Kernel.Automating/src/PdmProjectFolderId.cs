/*
 * Wraps a project folder id string as a serializable value. A null string stands for the empty id,
 * so IsEmpty, Empty and the default struct value all agree.
 */
using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 9, 0, 0)]
	public struct PdmProjectFolderId
	{
		#region Public Methods

		public PdmProjectFolderId(string pdmProjectFolderId)
		{
			// Turns an empty string into null, so "" and null both give an id whose IsEmpty is
			// true.
			this.pdmProjectFolderId = string.IsNullOrEmpty(pdmProjectFolderId) ? null : pdmProjectFolderId;
		}

		#endregion Public Methods

		#region Public Properties

		public string Id { get { return pdmProjectFolderId; } }

		/// <summary>
		/// Indicate if the project folder id is Empty.
		/// </summary>
		public Boolean IsEmpty { get { return pdmProjectFolderId == null; } }

		#endregion Public Properties

		#region Public Fields

		public static readonly PdmProjectFolderId Empty = new PdmProjectFolderId(null);

		#endregion Public Fields

		#region Private Fields

		[DataMember]
		private string pdmProjectFolderId;

		#endregion Private Fields
	}
}
