namespace ZalsaNia.Cad.Design.Automating
{
	using System.Runtime.Serialization;
	using ZalsaNia.Kernel.Automating;
	
	/// Manipulates ZalsaNia finishings and API aliases in .Net
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartFinishing : SmartDocument
	{
		/// <summary>
		/// Internal, so client programs cannot use it to build a finishing reference with no
		/// identifier. DataContractSerializer runs no constructor when reading, so it bypasses this
		/// one too.
		/// </summary>
		internal SmartFinishing() { }
		/// Checks if inDocument is a finishing and references it.
		public SmartFinishing(DocumentId inDocumentId) : base(inDocumentId) { }
		/// Checks if inDocument is a finishing and references it.
		public SmartFinishing(DocumentId inDocumentId, DocumentReferenceType inReferenceType) : base(inDocumentId, inReferenceType) { }
		/// Checks if inDocument is a finishing and references it.
		public SmartFinishing(ElementId inElementId) : base(inElementId) { }
		/// Checks if inDocument is a finishing and references it.
		public SmartFinishing(ElementId inElementId, DocumentReferenceType inReferenceType) : base(inElementId, inReferenceType) { }
	}
}
