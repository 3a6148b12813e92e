using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Identifies an element by its document plus an int id, and both take part in equality and
  /// hashing. The private fields are still serialized because they carry DataMember.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct ElementId : IEquatable<ElementId>
  {
    [DataMember]
    private DocumentId documentId;
    [DataMember]
    private int id;

    /// <summary>
    /// Equal to default(ElementId), because the default DocumentId also holds a null identifier.
    /// </summary>
    public static readonly ElementId Empty = new ElementId(DocumentId.Empty, 0);

    /// <summary>
    /// Initializes a new instance of <see cref="ElementId"/>.
    /// </summary>
    /// <param name="inDocumentId"> The document identifier of the element.</param>
    /// <param name="inId"> The identifier of the element.</param>
    public ElementId(DocumentId inDocumentId, int inId)
    {
      this.documentId = inDocumentId;
      this.id = inId;
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public static bool operator ==(ElementId inElementId1, ElementId inElementId2)
    {
      return inElementId1.documentId == inElementId2.documentId &&
             inElementId1.id == inElementId2.id;
    }

    /// <summary>
    /// Inequality operator.
    /// </summary>
    public static bool operator !=(ElementId inElementId1, ElementId inElementId2)
    {
      return inElementId1.documentId != inElementId2.documentId ||
             inElementId1.id != inElementId2.id;
    }

    /// <summary>
    /// Gets the document identifier of the element.
    /// </summary>
    public DocumentId DocumentId
    {
      get
      {
        return documentId;
      }
    }

    /// <summary>
    /// <para>
    /// Gets the identifier of the element.
    /// </para>
    /// </summary>
    public int Id
    {
      get
      {
        return id;
      }
    }

    /// <summary>
    /// Gets a value indicating if the element identifier is empty.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An element identifier is considered as empty if its Id is equal to 0.
    /// </para>
    /// <para>
    /// An element identifier is considered as not empty if its Id is different from 0.
    /// </para>
    /// </remarks>
    public Boolean IsEmpty
    {
      get
      {
        // Only the id is tested. An id of 0 is empty whatever its document, while == Empty also
        // requires an empty document.
        return id == 0;
      }
    }

    public override bool Equals(object inObject)
    {
      return inObject is ElementId && (this == (ElementId)inObject);
    }

    public override int GetHashCode()
    {
      return documentId.GetHashCode() ^ id.GetHashCode();
    }

    public bool Equals(ElementId other)
    {
      return this == other;
    }
  }
}
