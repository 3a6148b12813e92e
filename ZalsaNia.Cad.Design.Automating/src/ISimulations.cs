using System.Collections.Generic;
using System.ServiceModel;

using ZalsaNia.Kernel.Automating;
using ZalsaNia.Cad.Design.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	#region Service contracts
	/// <summary>
	/// Remote contract for reading, editing and creating kinematics tasks, scenarios and
	/// simulations; members are marked with the version from which clients may call them, so new
	/// operations should carry their own version rather than change existing signatures.
	/// </summary>
	[AvailableSinceVersion(7, 6, 0, 0)]
	[ServiceContract]
	public interface ISimulations
	{
		#region Methods

			#region Queries

				/// <summary>
				/// Returns the ids of the tasks held by the given document; each id can be passed
				/// to GetTaskType to choose the matching Get or Set task operation.
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				List<ElementId> GetTasks(DocumentId inDocumentId);

				/// <summary>
				/// Tells which task kind an element is, so callers pick the right Get or Set
				/// operation, since those silently return or do nothing on a mismatched kind.
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				TaskType GetTaskType(ElementId inElementId);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a rigid group driving task, returns
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetRigidGroupDrivingTask(ElementId inElementId, out RigidGroupDrivingType outType, out ElementId outRigidGroupId, out SmartFrame3D outDrivingFrame, out List<SmartReal> outTimes, out List<SmartReal> outRotationsX, out List<SmartReal> outRotationsY, out List<SmartReal> outRotationsZ, out List<SmartReal> outTranslationsX, out List<SmartReal> outTranslationsY, out List<SmartReal> outTranslationsZ, out List<bool> outIsCirculars);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a rigid group driving task, does nothing
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetRigidGroupDrivingTask(ElementId inElementId, RigidGroupDrivingType inType, ElementId inRigidGroupId, SmartFrame3D inDrivingFrame, List<SmartReal> inTimes, List<SmartReal> inRotationsX, List<SmartReal> inRotationsY, List<SmartReal> inRotationsZ, List<SmartReal> inTranslationsX, List<SmartReal> inTranslationsY, List<SmartReal> inTranslationsZ, List<bool> inIsCirculars);

				/// <summary>
				/// Returns a new task that need to be inserted in a scenario with AddTask to enable kinematics
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateRigidGroupDrivingTask(DocumentId inDocumentId, RigidGroupDrivingType inType, ElementId inRigidGroupId, SmartFrame3D inDrivingFrame, List<SmartReal> inTimes, List<SmartReal> inRotationsX, List<SmartReal> inRotationsY, List<SmartReal> inRotationsZ, List<SmartReal> inTranslationsX, List<SmartReal> inTranslationsY, List<SmartReal> inTranslationsZ, List<bool> inIsCirculars);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a joints driving task, returns
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetJointsDrivingTask(ElementId inElementId, out JointDrivingType outType, out JointDrivingInterpolationType outInterpolationType, out List<SmartReal> outTimes, out List<ElementId> outJointIds, out List<List<SmartReal>> outValues);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a joints driving task, does nothing
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetJointsDrivingTask(ElementId inElementId, JointDrivingType inType, JointDrivingInterpolationType inInterpolationType, List<SmartReal> inTimes, List<ElementId> inJointIds, List<List<SmartReal>> inValues);

				/// <summary>
				/// Returns a new task that need to be inserted in a scenario with AddTask to enable kinematics
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateJointsDrivingTask(DocumentId inDocumentId, JointDrivingType inType, JointDrivingInterpolationType inInterpolationType, List<SmartReal> inTimes, List<ElementId> inJointIds, List<List<SmartReal>> inValues);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a forces driving task, returns
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetForcesDrivingTask(ElementId inElementId, out ForceDrivingInterpolationType outInterpolationType, out List<SmartReal> outTimes, out List<ElementId> outForceIds, out List<List<SmartReal>> outValues);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a forces driving task, does nothing
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetForcesDrivingTask(ElementId inElementId, ForceDrivingInterpolationType inInterpolationType, List<SmartReal> inTimes, List<ElementId> inForceIds, List<List<SmartReal>> inValues);

				/// <summary>
				/// Returns a new task that need to be inserted in a scenario with AddTask to enable kinematics
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateForcesDrivingTask(DocumentId inDocumentId, ForceDrivingInterpolationType inInterpolationType, List<SmartReal> inTimes, List<ElementId> inForceIds, List<List<SmartReal>> inValues);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a visibility change task, returns
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetVisibilityChangeTask(ElementId inElementId, out bool outIsHiding, out List<ElementId> outRigidGroupIds);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a visibility change task, does nothing
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetVisibilityChangeTask(ElementId inElementId, bool inIsHiding, List<ElementId> inRigidGroupIds);

				/// <summary>
				/// Returns a new task that need to be inserted in a scenario with AddTask
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateVisibilityChangeTask(DocumentId inDocumentId, bool inIsHiding, List<ElementId> inRigidGroupIds);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a grip change task, returns
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetGripChangeTask(ElementId inElementId, out bool outIsGripping, out ElementId outGrippingRigidGroupId, out List<ElementId> outRigidGroupIds);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a grip change task, does nothing
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetGripChangeTask(ElementId inElementId, bool inIsGripping, ElementId inGrippingRigidGroupId, List<ElementId> inRigidGroupIds);

				/// <summary>
				/// Returns a new task that need to be inserted in a scenario with AddTask
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateGripChangeTask(DocumentId inDocumentId, bool inIsGripping, ElementId inGrippingRigidGroupId, List<ElementId> inRigidGroupIds);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a Simulation document, returns an empty list
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				List<ElementId> GetScenarios(DocumentId inDocumentId);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a Simulation document, does nothing further
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void GetScenario(ElementId inElementId, out List<byte> outTrackIds, out List<string> outTrackNames, out List<ElementId> outTaskIds, out List<bool> outTaskIsActives, out List<SmartReal> outTaskStartTimes, out List<byte> outTaskTrackIds);

				/// <summary>
				/// Beware that <paramref name="inDocumentId"/> must not be the same id as an existing scenario
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateScenario(DocumentId inDocumentId, List<byte> inTrackIds, List<string> inTrackNames, List<ElementId> inTaskIds, List<bool> inTaskIsActives, List<SmartReal> inTaskStartTimes, List<byte> inTaskTrackIds);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a Simulation document, returns an empty list
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				List<ElementId> GetSimulations(DocumentId inDocumentId);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a Simulation document, throws an exception
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId GetCurrentSimulation(DocumentId inDocumentId);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a Simulation document, throws an exception
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				void SetCurrentSimulation(DocumentId inDocumentId, ElementId inSimulationId);

				/// <summary>
				/// Beware that <paramref name="inDocumentId"/> must not be the same id as an existing simulation
				/// </summary>
				[AvailableSinceVersion(7, 6, 0, 0)]
				[OperationContract]
				ElementId CreateKinematicsSimulation(DocumentId inDocumentId, ElementId inStartConfigurationId, ElementId inScenarioId, SmartInteger inPositionsPerSecond, SmartInteger inStepsPerPosition, bool inIsRefreshAuto);

			#endregion

		#endregion
	}
	#endregion
}
