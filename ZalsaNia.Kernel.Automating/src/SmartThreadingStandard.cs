/*
 * A serializable SmartDocument subtype that adds no state: each public constructor passes a
 * document or element identifier, optionally with a reference type, straight to the base class.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  [DataContract, AvailableSinceVersion(7, 18, 0, 0)]
  public class SmartThreadingStandard : SmartDocument
  {
    /// <summary>
    /// Internal, so code outside this assembly must pass an identifier.
    /// </summary>
    internal SmartThreadingStandard()
    {
     
    }
    
    public SmartThreadingStandard(DocumentId inDocumentId) : base(inDocumentId)
    {
    }

    public SmartThreadingStandard(DocumentId inDocumentId, DocumentReferenceType inReferenceType) : base(inDocumentId, inReferenceType)
    {
    }

    public SmartThreadingStandard(ElementId inElementId) : base(inElementId)
    {
    }

    public SmartThreadingStandard(ElementId inElementId, DocumentReferenceType inReferenceType) : base(inElementId, inReferenceType)
    {
    }
  }
}
