using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This interface is implemented by the service ZalsaNia.Kernel.AutomatingClient.OperationsClient.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IOperations
	{
		#region Common queries

		/// <summary>
		/// Retrieves whether an object is an operation or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsOperation(ElementId inElementId);

		/// <summary>
		/// Retrieves whether an operation will be taken in consideration in the edition process or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsActive(ElementId inElementId);

		/// <summary>
		/// Retrieves whether any of the owner objects of the operation is inactive or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool HasInactiveOwner(ElementId inElementId);

		/// <summary>
        /// Retrieves whether an operation is deactivatable or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool IsDeactivable(ElementId inElementId);

		/// <summary>
        /// Activates the specified operation and all the operations between the operation and the specified operation included.
		/// </summary>
		/// <param name="inElementId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void Activate(ElementId inElementId);

		/// <summary>
        /// Deactivates the operation.
		/// </summary>
		/// <param name="inElementId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void Deactivate(ElementId inElementId);

		/// <summary>
        /// Retrieves the condition of the operation.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		SmartBoolean GetCondition(ElementId inElementId);

		/// <summary>
        /// Defines the condition of the operation.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inCondition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void SetCondition(ElementId inElementId, SmartBoolean inCondition);

		/// <summary>
        /// Retrieves whether an operation is frozen or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool IsFrozen(ElementId inElementId);

		/// <summary>
        /// Retrieves whether any of the owner objects of the operation is frozen or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool HasFrozenOwner(ElementId inElementId);

		/// <summary>
        /// Retrieves whether an operation is freezable or not.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool IsFreezable(ElementId inElementId);

		/// <summary>
        /// Freezes the specified operation and all the operations between the operation and the specified operation included.
		/// </summary>
		/// <param name="inElementId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void Freeze(ElementId inElementId);

		/// <summary>
        /// Unfreezes the specified operation and all the operations between the operation and the specified operation included.
		/// </summary>
		/// <param name="inElementId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void Unfreeze(ElementId inElementId);

		/// <summary>
		/// Retrieves the operations defined in a document (Structural operations, sketches, and other auxiliary operations are not included).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetOperations(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the operations that are below a given one in the model tree.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetChildren(ElementId inElementId);

		/// <summary>
		/// Retrieves the operation that is above a given one in the model tree.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetChild(ElementId inElementId);

		/// <summary>
        /// Move an operation. If inNewOwner is an operation, inIndex is the index of its diretc children.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inOwnerId"></param>
		/// <param name="inIndex"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MoveOperation(ElementId inElementId, ElementId inOwnerId, int inIndex);

		/// <summary>
		/// Retrieves the linear and angular modeling tolerance values (in the document unit).
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="outLinearTolerance"></param>
		/// <param name="outAngularTolerance"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void GetModelingTolerances(ElementId inElementId, out double outLinearTolerance, out double outAngularTolerance);

		/// <summary>
		/// Defines the modeling tolerance values (in the document unit).
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inLinearTolerance"></param>
		/// <param name="inAngularTolerance"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetModelingTolerances(ElementId inElementId, double inLinearTolerance, double inAngularTolerance);

		#endregion

		#region Stages

		/// <summary>
		/// Retrieves the stages in a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		List<ElementId> GetStages(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the initial stage of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetInitialStage(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the final stage of a document (corresponding to the last modeling operation or the last drawing operation).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetFinalStage(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the modeling stage of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetModelingStage(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the definition stage of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetDefinitionStage(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the working stage of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetWorkingStage(DocumentId inDocumentId);

		/// <summary>
		/// Defines the working stage of a document.
		/// </summary>
		/// <param name="inOperationId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetWorkingStage(ElementId inOperationId);

		/// <summary>
		/// Retrieves the insertion operation of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetInsertionOperation(DocumentId inDocumentId);

		/// <summary>
		/// Defines the insertion operation of a document.
		/// </summary>
		/// <param name="inOperationId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetInsertionOperation(ElementId inOperationId);

		/// <summary>
		/// Undefines the insertion operation of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void ResetInsertionOperation(DocumentId inDocumentId);

		#endregion
	}
}
