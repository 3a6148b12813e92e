using System;
using ZalsaNia.Kernel.Automating;
using System.Runtime.Serialization;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Describes a link between an element and a document
	/// </summary>
	[DataContract]
	[KnownType(typeof(SmartCoating))]
	[KnownType(typeof(SmartFinishing))]
	[KnownType(typeof(SmartMaterial))]
	[AvailableSinceVersion(7, 17, 0)]
	public abstract class SmartDocument : SmartDesignObject
	{
		/// <summary>
		/// Type of link
		/// </summary>
		[DataMember]
		public SmartDocumentType Type;
		/// <summary>
		/// Document
		/// </summary>
		[DataMember]
		public DocumentId Document;
		/// <summary>
		/// Element
		/// </summary>
		[DataMember]
		public ElementId ElementId;
		/// <summary>
		/// Link description
		/// </summary>
		[DataMember]
		public DocumentReferenceType ReferenceType;
		/// <summary>
		/// Default constructor
		/// </summary>
		internal SmartDocument()
		{
			// Only this internal constructor produces Type None, with both ids empty, so a caller
			// outside the assembly always picks a document or an element.
			Type = SmartDocumentType.None;
			Document = DocumentId.Empty;
			ElementId = ElementId.Empty;
			ReferenceType = DocumentReferenceType.DependenceReference;
		}
		/// <summary>
		/// Constructor for a document
		/// </summary>
		/// <param name="inDocumentId">Document id</param>
		public SmartDocument(DocumentId inDocumentId)
		{
			// A document link leaves ElementId empty; Type tells which of the two ids holds the
			// value.
			Type = SmartDocumentType.Basic;
			Document = inDocumentId;
			ElementId = ElementId.Empty;
			ReferenceType = DocumentReferenceType.DependenceReference;
		}
		/// <summary>
		/// Constructor for a document with a specified reference type
		/// </summary>
		/// <param name="inDocumentId">Document id</param>
		/// <param name="inReferenceType">Reference type</param>
		public SmartDocument(DocumentId inDocumentId, DocumentReferenceType inReferenceType)
		{
			// Same as the document constructor, but the caller picks the reference type instead of
			// DependenceReference.
			Type = SmartDocumentType.Basic;
			Document = inDocumentId;
			ElementId = ElementId.Empty;
			ReferenceType = inReferenceType;
		}
		/// <summary>
		/// Constructor for an element
		/// </summary>
		/// <param name="inElementId">Element id</param>
		public SmartDocument(ElementId inElementId)
		{
			// An element link leaves Document empty; check Type rather than testing both ids.
			Type = SmartDocumentType.Element;
			Document = DocumentId.Empty;
			ElementId = inElementId;
			ReferenceType = DocumentReferenceType.DependenceReference;
		}
		/// <summary>
		/// Constructor for an element with a specified reference type
		/// </summary>
		/// <param name="inElementId">Element id</param>
		/// <param name="inReferenceType">Reference type</param>
		public SmartDocument(ElementId inElementId, DocumentReferenceType inReferenceType)
		{
			Type = SmartDocumentType.Element;
			Document = DocumentId.Empty;
			ElementId = inElementId;
			ReferenceType = inReferenceType;
		}
	}
}
