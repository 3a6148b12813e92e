using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// <para>
  /// Gives access to classifications defined in a document.
  /// </para>
  /// </summary>
  [ServiceContract]
  [AvailableSinceVersion(7, 10, 0, 0)]
  public interface IClassifications
  {
    /// <summary>
    /// <para>
    /// Gets whether a document is related to classifications.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document to test.</param>
    /// <value>
    /// <para>
    /// True if the specified document is related to classifications.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    Boolean IsClassification
    (
      DocumentId inDocumentId
    );

    /// <summary>
    /// <para>
    /// Finds the maximum number of children nodes of any branch of classification tree.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document to query.</param>
    /// <value>
    /// <para>
    /// The required depth.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    Int32 FindClassificationDepth
    (
      DocumentId inDocumentId
    );

    /// <summary>
    /// <para>
    /// Gets the parameter defining the relationship between a classified document and another as a single criterion.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document to query.</param>
    /// <value>
    /// <para>
    /// The identifier of the multiple parameter involved in any taxonomy relationship.
    /// </para>
    /// <para>
    /// Empty if inDocumentId does not identify any document supporting any classification parameter.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    ElementId GetMultipleClassifyingParameter
    (
      DocumentId inDocumentId
    );

    /// <summary>
    /// <para>
    /// Gets the identifiers of classification levels defined in a document.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document to query.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    List<ElementId> GetLevels
    (
      DocumentId inDocumentId
    );

    /// <summary>
    /// <para>
    /// Creates a new classification level.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document where to store the classification level.</param>
    /// <param name="inDescription"> the new classification level description.</param>
    /// <value>
    /// <para>
    /// The new level identifier.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    ElementId CreateLevel
    (
      DocumentId inDocumentId,
      String inDescription
    );

    /// <summary>
    /// <para>
    /// Deletes a classification level.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the level to delete.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    void DeleteLevel
    (
      ElementId inElementId
    );

    /// <summary>
    /// <para>
    /// Gets the classes available at first level of a taxonomy.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the document to query.</param>
    /// <value>
    /// <para>
    /// The list of first-level classes.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    List<ElementId> GetClasses
    (
      DocumentId inDocumentId
    );

    /// <summary>
    /// <para>
    /// Gets the children of a class.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the parent class of the subclasses to retrieve.</param>
    /// <value>
    /// <para>
    /// The list of subclasses.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    List<ElementId> GetSubclasses
    (
      ElementId inElementId
    );

    /// <summary>
    /// <para>
    /// Creates a class in the classification tree.
    /// </para>
    /// </summary>
    /// <param name="inDocumentId"> The identifier of the classification document to which add the class.</param>
    /// <param name="inDescription"> The description of the new class.</param>
    /// <param name="inCode"> the new class code.</param>
    /// <param name="inComment"> A comment.</param>
    /// <value>
    /// <para>
    /// The first-level class identifier.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    ElementId CreateClass
    (
      DocumentId inDocumentId,
      String inDescription,
      String inCode,
      String inComment
    );

    /// <summary>
    /// <para>
    /// Creates a subclass in the classification tree.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the class where to add the subclass.</param>
    /// <param name="inDescription"> The description of the new subclass.</param>
    /// <param name="inCode"> The new subclass code.</param>
    /// <param name="inComment"> A comment.</param>
    /// <value>
    /// <para>
    /// The new subclass identifier.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    ElementId CreateSubclass
    (
      ElementId inElementId,
      String inDescription,
      String inCode,
      String inComment
    );

    /// <summary>
    /// <para>
    /// Gets the code of a class.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the class to retrieve its code.</param>
    /// <value>
    /// <para>
    /// The current class code.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    String GetClassCode
    (
      ElementId inElementId
    );

    /// <summary>
    /// <para>
    /// Sets the code of a class.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the class to set its code.</param>
    /// <param name="inCode"> The new code.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    void SetClassCode
    (
      ElementId inElementId,
      String inCode
    );

    /// <summary>
    /// <para>
    /// Gets the ERP identifier of a class.
    /// </para>
    /// </summary>
    /// <param name="inElementId"> The identifier of the class to retrieve its ERP identifier.</param>
    /// <value>
    /// <para>
    /// The current ERP class identifier.
    /// </para>
    /// </value>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    String GetClassErpId
    (
      ElementId inElementId
    );

    /// <summary>
    /// Counterpart of GetClassErpId. The class is addressed by an ElementId that already carries
    /// its document, so no DocumentId is passed. ElementId equality compares both document and id,
    /// so an id taken from one document does not address a class in another. The call returns
    /// nothing; read back with GetClassErpId to confirm. The change alters document content, so per
    /// IApplication it belongs between StartModification and EndModification.
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 10, 0, 0)]
    void SetClassErpId
    (
      ElementId inElementId,
      String inErpId
    );
  }
}
