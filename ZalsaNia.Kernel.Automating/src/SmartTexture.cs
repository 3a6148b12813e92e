using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic or element smart texture.
	/// None:	no reference at all, Type = SmartDocumentType.None, Document = DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Basic: reference to a given texture, Type = SmartDocumentType.Basic, Document <> DocumentId.Empty, ElementId = ElementId.Empty
	/// or
	///	Element: reference to an element of another texture, Type = SmartDocumentType.Element, Document = DocumentId.Empty, ElementId <> ElementId.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartTexture : SmartDocument
	{
		/// <summary>
		/// Empty body: SmartDocument sets the None state. Every public constructor here only
		/// forwards its arguments to the matching SmartDocument constructor, so the Basic and
		/// Element rules and the DependenceReference default come from there. It must stay listed
		/// as a KnownType of SmartDocument.
		/// </summary>
		internal SmartTexture()
		{
		}

		/// <summary>
		/// Constructor, creating a Basic smart texture with a DependenceReference.
		/// </summary>
		public SmartTexture(DocumentId inDocumentId)
		:	base(inDocumentId)
		{
		}

		/// <summary>
		/// Constructor, creating a Basic smart texture with a given reference type.
		/// </summary>
		public SmartTexture(DocumentId inDocumentId, DocumentReferenceType inReferenceType)
		:	base(inDocumentId, inReferenceType)
		{
		}

		/// <summary>
		/// Constructor, creating an Element smart texture with a DependenceReference.
		/// </summary>
		public SmartTexture(ElementId inElementId)
		:	base(inElementId)
		{
		}

		/// <summary>
		/// Constructor, creating an Element smart texture with a given reference type.
		/// </summary>
		public SmartTexture(ElementId inElementId, DocumentReferenceType inReferenceType)
		:	base(inElementId, inReferenceType)
		{
		}
	}
}
