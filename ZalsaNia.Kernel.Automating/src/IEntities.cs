using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Interface of the Entities service
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6)]
	public interface IEntities
	{
		/// <summary>
		/// Gets a value indicating whether the specified element is an entity.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is an entity, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsEntity(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element is a folder.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is a folder, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		bool IsFolder(ElementId inElementId);

		/// <summary>
		/// Creates a folder in the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element in which to create the folder.</param>
		/// <returns>The id of the created folder.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		ElementId CreateFolder(ElementId inElementId);

		/// <summary>
		/// Moves an element.
		/// </summary>
		/// <param name="inElementId">The id of the element to move.</param>
		/// <param name="inOwnerId">The id of the new owner of the element</param>
		/// <param name="inIndex">The index of the element in the new owner.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void MoveEntity(ElementId inElementId, ElementId inOwnerId, int inIndex);

		/// <summary>
		/// Gets a value indicating whether the specified entity is an occurrence.
		/// </summary>
		/// <param name="inElementId">The id of the entity to test.</param>
		/// <returns>A boolean true if the entity is an occurrence, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsOccurrence(ElementId inElementId);

		/// <summary>
		/// Gets the source of the specified occurrence if it is one.
		/// </summary>
		/// <param name="inElementId">The id of the occurrence whose source is desired.</param>
		/// <returns>The source of the occurrence if it is one, invalid id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId GetOccurrenceSource(ElementId inElementId);

		/// <summary>
		/// Gets the definition of the specified occurrence.
		/// </summary>
		/// <param name="inElementId">The id of the occurrence whose definition is desired.</param>
		/// <returns>The part of the document which is the definition of the occurrence.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId GetOccurrenceDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the publications of the specified document
		/// </summary>
		/// <param name="inDocumentId">The id of document to get the publications from.</param>
		/// <returns>The publications of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<ElementId> GetPublishings(DocumentId inDocumentId);

		/// <summary>
		/// Gets the functions of the specified document
		/// </summary>
		/// <param name="inDocumentId">The id of document to get the functions from.</param>
		/// <returns>The functions of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<ElementId> GetFunctions(DocumentId inDocumentId);

		/// <summary>
		/// Gets the definition of the specified function.
		/// </summary>
		/// <param name="inElementId">The id of the function whose definition is desired.</param>
		/// <returns>The document which is the definition of the function.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		DocumentId GetFunctionDefinition(ElementId inElementId);


		/// <summary>
		/// Gets the publications of the specified function.
		/// </summary>
		/// <param name="inElementId">The id of the function.</param>
		/// <returns>The publications of the specified function.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<ElementId> GetFunctionPublishings(ElementId inElementId);

		/// <summary>
		/// Provides a function in a document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document in which to provide the function.</param>
		/// <param name="inFunctionId">The id of the function to provide.</param>
		/// <param name="inOccurrenceName">The name of the provided function occurrence if not empty.</param>
		/// <returns>The occurrence of the provided function.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		ElementId ProvideFunction(DocumentId inDocumentId, DocumentId inFunctionId, string inOccurrenceName);

		/// <summary>
		/// Gets the function occurrence name of the specified occurrence.
		/// </summary>
		/// <param name="inElementId">The id of the function occurrence whose name is desired.</param>
		/// <returns>The function occurrence name.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		String GetFunctionOccurrenceName(ElementId inElementId);

		/// <summary>
		/// Sets the function occurrence name of the specified occurrence.
		/// </summary>
		/// <param name="inElementId">The id of the function occurrence whose name is to be set.</param>
		/// <param name="inOccurrenceName">The new function occurrence name.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void SetFunctionOccurrenceName(ElementId inElementId, string inOccurrenceName);

		/// <summary>
		/// Gets whether the specified element is basifiable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is basifiable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 200)]
		bool IsBasifiable(ElementId inElementId);

		/// <summary>
		/// Inserts the specified elements as base elements.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 200)]
		void Basify(ElementId inElementId);

		/// <summary>
		/// Inserts seveal specified elements as base elements.
		/// </summary>
		/// <param name="inElementIds">The ids of the elements.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 200)]
		void BasifySeveral(List<ElementId> inElementIds);

		/// <summary>
		/// Gets the classifyings of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to analyse.</param>
		/// <returns>The classifyings of the document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		List<ElementId> GetClassifyings(DocumentId inDocumentId);

		/// <summary>
		/// Creates a classifying from a class.
		/// </summary>
		/// <param name="inDocumentId">The id of the document in which to create the classifying.</param>
		/// <param name="inClassId">The id of the class from which to create the classifying.</param>
		/// <returns>The id of the created classifying, the empty id if the class is unknown in the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		ElementId CreateClassifying(DocumentId inDocumentId, ElementId inClassId);

		/// <summary>
		/// Gets the class of a classifying.
		/// </summary>
		/// <param name="inElementId">The id of the classifying.</param>
		/// <returns>The class of the specified classifying if known in the corresponding document, the empty id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		ElementId GetClassifyingClass(ElementId inElementId);

		/// <summary>
		/// Sets the class of a classifying.
		/// </summary>
		/// <param name="inElementId">The id of the classifying.</param>
		/// <param name="inClassId">The new class of the classifying.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void SetClassifyingClass(ElementId inElementId, ElementId inClassId);

		/// <summary>
		/// Gets the sets of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose sets are desired.</param>
		/// <returns>The sets of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		List<ElementId> GetSets(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified entity is a set definition.
		/// </summary>
		/// <param name="inElementId">The id of the entity to test.</param>
		/// <returns>A boolean true if the entity is a set definition, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsSetDefinition(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element is a shortcut.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is a shortcut, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsShortcut(ElementId inElementId);

		/// <summary>
		/// Gets the target of the specified shortcut if it is one.
		/// </summary>
		/// <param name="inElementId">The id of the shortcut whose target is desired.</param>
		/// <returns>The target of the shortcut if it is one, invalid id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		ElementId GetShortcutTarget(ElementId inElementId);

		/// <summary>
		/// Transforms an occurrence (changing its placement matrix).
		/// </summary>
		/// <param name="inElementId">The id of the occurrence to transform.</param>
		/// <param name="inTransform">The transformation to apply to the occurrence placement.</param>
		/// <returns>The transformed occurrence.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300)]
		ElementId Transform(ElementId inElementId, Transform3D inTransform);

		/// <summary>
		/// Creates a batch of occurrences.
		/// </summary>
		/// <param name="inDocumentId">The id of the document in which to create the batch.</param>
		/// <param name="inTargetIds">The ids of the occurrences which compose the batch.</param>
		/// <returns>The created batch.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 120)]
		ElementId CreateSet(DocumentId inDocumentId, List<ElementId> inTargetIds);

		/// <summary>
		/// Gets the current batch of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose current batch is desired.</param>
		/// <returns>The current batch of the document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		ElementId GetCurrentSet(DocumentId inDocumentId);

		/// <summary>
		/// Sets the current batch in the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose current batch is to set.</param>
		/// <param name="inElementId">The id of the set, the empty id if no target has to be the current batch.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetCurrentSet(DocumentId inDocumentId, ElementId inElementId);

		/// <summary>
		/// Adds targets to the specified batch.
		/// </summary>
		/// <param name="inElementId">The id of the set to complete.</param>
		/// <param name="inTargetIds">The ids of the components to add.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void AddSetTargets(ElementId inElementId, List<ElementId> inTargetIds);

		/// <summary>
		/// Removes targets from the specified batch.
		/// </summary>
		/// <param name="inElementId">The id of the set to reduce.</param>
		/// <param name="inTargetIds">The ids of the components to remove.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void RemoveSetTargets(ElementId inElementId, List<ElementId> inTargetIds);
	}
}
