using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic or element smart family.
	/// None:	no reference at all, Type = SmartDocumentType.None, Document = DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Basic: reference to a given family, Type = SmartDocumentType.Basic, Document <> DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Element: reference to an element of another family, Type = SmartDocumentType.Element, Document = DocumentId.Empty, ElementId <> ElementId.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartFamily : SmartDocument
	{
		/// <summary>
		/// Empty body: the base constructor sets the None state. Each public constructor only
		/// forwards the same arguments to SmartDocument, so the state rules there apply unchanged.
		/// It must stay a KnownType of SmartDocument to be sent where that type is declared.
		/// </summary>
		internal SmartFamily()
		{
		}

		/// <summary>
		/// Constructor, creating a Basic smart family with a DependenceReference.
		/// </summary>
		public SmartFamily(DocumentId inDocumentId)
		:	base(inDocumentId)
		{
		}

		/// <summary>
		/// Constructor, creating a Basic smart family with a given reference type.
		/// </summary>
		public SmartFamily(DocumentId inDocumentId, DocumentReferenceType inReferenceType)
		:	base(inDocumentId, inReferenceType)
		{
		}

		/// <summary>
		/// Constructor, creating an Element smart family with a DependenceReference.
		/// </summary>
		public SmartFamily(ElementId inElementId)
		:	base(inElementId)
		{
		}

		/// <summary>
		/// Constructor, creating an Element smart family with a given reference type.
		/// </summary>
		public SmartFamily(ElementId inElementId, DocumentReferenceType inReferenceType)
		:	base(inElementId, inReferenceType)
		{
		}
	}
}
