namespace ZalsaNia.Cad.Design.Automating
{
	using System.Runtime.Serialization;
	using ZalsaNia.Kernel.Automating;
	
	/// Manipulates ZalsaNia coatings and API aliases in .Net
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartCoating : SmartDocument
	{
		/// <summary>
		/// Internal, so client programs cannot use it to build a coating reference with no
		/// identifier. It passes nothing to SmartDocument, unlike the public constructors.
		/// </summary>
		internal SmartCoating() { }
		/// Checks if inDocument is a coating and references it.
		public SmartCoating(DocumentId inDocumentId) : base(inDocumentId) { }
		/// Checks if inDocument is a coating and references it.
		public SmartCoating(DocumentId inDocumentId, DocumentReferenceType inReferenceType) : base(inDocumentId, inReferenceType) { }
		/// Checks if inDocument is a coating and references it.
		public SmartCoating(ElementId inElementId) : base(inElementId) { }
		/// Checks if inDocument is a coating and references it.
		public SmartCoating(ElementId inElementId, DocumentReferenceType inReferenceType) : base(inElementId, inReferenceType) { }
	}
}
