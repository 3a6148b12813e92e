namespace ZalsaNia.Cad.Design.Automating
{
	using System.Runtime.Serialization;
	using ZalsaNia.Kernel.Automating;
	
	/// Manipulates ZalsaNia materials and API aliases in .Net
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class SmartMaterial : SmartDocument
	{
		/// <summary>
		/// Internal, so client programs cannot use it to build a material reference with no
		/// identifier. It passes nothing to SmartDocument, unlike the public constructors.
		/// </summary>
		internal SmartMaterial() { }
		/// Checks if inDocument is a material and references it.
		public SmartMaterial(DocumentId inDocumentId) : base(inDocumentId) { }
		/// Checks if inDocument is a material and references it.
		public SmartMaterial(DocumentId inDocumentId, DocumentReferenceType inReferenceType) : base(inDocumentId, inReferenceType) { }
		/// Checks if inDocument is a material and references it.
		public SmartMaterial(ElementId inElementId) : base(inElementId) { }
		/// Checks if inDocument is a material and references it.
		public SmartMaterial(ElementId inElementId, DocumentReferenceType inReferenceType) : base(inElementId, inReferenceType) { }
	}
}
