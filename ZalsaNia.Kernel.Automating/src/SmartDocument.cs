using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic or element smart document.
	/// None:	no reference at all, Type = SmartDocumentType.None, Document = DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Basic: reference to a given document, Type = SmartDocumentType.Basic, Document <> DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Element: reference to an element of another document, Type = SmartDocumentType.Element, Document = DocumentId.Empty, ElementId <> ElementId.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	[KnownType(typeof(SmartTexture))]
	[KnownType(typeof(SmartFamily))]
	public abstract class SmartDocument : SmartObject
	{
		/// <summary>
		/// Builds the None state; the class is abstract, so this runs only through SmartTexture or
		/// SmartFamily. The KnownType entries let the serializer accept those subclasses wherever
		/// SmartDocument is declared.
		/// </summary>
		internal SmartDocument()
		{
			Type = SmartDocumentType.None;
			Document = DocumentId.Empty;
			ElementId = ElementId.Empty;
			// Every constructor that takes no reference type uses DependenceReference, including
			// the None and Element forms.
			ReferenceType = DocumentReferenceType.DependenceReference;
		}

		/// <summary>
		/// Constructor, creating a Basic smart document with a DependenceReference.
		/// </summary>
		public SmartDocument(DocumentId inDocumentId)
		{
			Type = SmartDocumentType.Basic;
			Document = inDocumentId;
			ElementId = ElementId.Empty;
			ReferenceType = DocumentReferenceType.DependenceReference;
		}

		/// <summary>
		/// Constructor, creating a Basic smart document with a given reference type.
		/// </summary>
		public SmartDocument(DocumentId inDocumentId, DocumentReferenceType inReferenceType)
		{
			// No check that inDocumentId is non-empty; an empty id still produces Type Basic.
			Type = SmartDocumentType.Basic;
			Document = inDocumentId;
			ElementId = ElementId.Empty;
			ReferenceType = inReferenceType;
		}

		/// <summary>
		/// Constructor, creating an Element smart document with a DependenceReference.
		/// </summary>
		public SmartDocument(ElementId inElementId)
		{
			Type = SmartDocumentType.Element;
			Document = DocumentId.Empty;
			ElementId = inElementId;
			ReferenceType = DocumentReferenceType.DependenceReference;
		}

		/// <summary>
		/// Constructor, creating an Element smart document with a given reference type.
		/// </summary>
		public SmartDocument(ElementId inElementId, DocumentReferenceType inReferenceType)
		{
			// The given reference type is stored for Element references as well as Basic ones.
			Type = SmartDocumentType.Element;
			Document = DocumentId.Empty;
			ElementId = inElementId;
			ReferenceType = inReferenceType;
		}

		/// <summary>
		/// SmartDocumentType
		/// </summary>
		[DataMember]
		public SmartDocumentType Type;

		/// <summary>
		/// For Basic smart document, the document.
		/// </summary>
		[DataMember]
		public DocumentId Document;

		/// <summary>
		/// For Element smart document, the element
		/// </summary>
		[DataMember]
		public ElementId ElementId;

		/// <summary>
		/// For Basic smart document, the reference type.
		/// </summary>
		[DataMember]
		public DocumentReferenceType ReferenceType;
	}
}
