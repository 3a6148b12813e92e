using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
	public struct DocumentId : IEquatable<DocumentId>
	{
		[DataMember]
		private string pdmDocumentId;

    public static readonly DocumentId Empty = new DocumentId(null);

		/// <summary>
		/// Initializes a new instance of <see cref="DocumentId"/>.
		/// </summary>
		/// <param name="inPdmDocumentId"> The document identifier of the document in PDM database.</param>
		public DocumentId(String inPdmDocumentId)
		{
      // Empty strings are stored as null, so "" and null compare equal, hash to 0 and both report
      // IsEmpty. default(DocumentId) therefore equals Empty.
      pdmDocumentId = String.IsNullOrEmpty(inPdmDocumentId) ? null : inPdmDocumentId;
		}
		/// <summary>
		/// Equality operator.
		/// </summary>
		public static bool operator ==(DocumentId inDocumentId1, DocumentId inDocumentId2)
		{
			// String == is ordinal and case-sensitive, and null equals only null.
			return inDocumentId1.pdmDocumentId == inDocumentId2.pdmDocumentId;
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		public static bool operator !=(DocumentId inDocumentId1, DocumentId inDocumentId2)
		{
			return inDocumentId1.pdmDocumentId != inDocumentId2.pdmDocumentId;
		}

    /// <summary>
    /// <para>
    /// Gets the document identifier of the document in PDM database.
    /// </para>
    /// <para>
    /// A document created as result of an import of a Pdm Document will have the document identifier of the Pdm Document else this value will be null.
    /// </para>
    /// </summary>
    public string PdmDocumentId
    {
      get
      {
        return pdmDocumentId;
      }
    }

		/// <summary>
		/// Gets a value indicating if the document identifier is empty.
     /// </summary>
     /// <remarks>
     /// <para>
     /// A document is not considered as empty if it has a non-null PDM document identifier.
     /// </para>
     /// </remarks>
		public bool IsEmpty
		{
			get
			{
        return pdmDocumentId == null;
			}
		}

		public override bool Equals(object inObject)
		{
			return inObject is DocumentId && (this == (DocumentId)inObject);
		}

		public override int GetHashCode()
		{
			// Null hashes to 0, consistent with == treating every null identifier as equal.
			return pdmDocumentId == null ? 0 : pdmDocumentId.GetHashCode();
		}

		public bool Equals(DocumentId other)
		{
			return this == other;
		}
	}
}
