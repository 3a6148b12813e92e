using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
    ///  Pdm security service
    /// </summary>
    [ServiceContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public interface IPdmSecurity
    {
        /// <summary>
        ///  Get if the security is active.
        /// </summary>
        /// <returns> Return true if active else it returns false. </returns>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        bool IsSecurityActive();

        /// <summary>
        ///  Activate the security in PDM.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 12, 0, 0)]
        void ActivateSecurity();

        /// <summary>
        ///  Deactivate the security in PDM.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 12, 0, 0)]
        void DeactivateSecurity();

        /// <summary>
        ///  Check if a project is in security mode.
        /// </summary>
        /// <returns> Return true if active else it returns false. </returns>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        bool IsProjectSecurityActive(PdmObjectId inProjectId);

        /// <summary>
        ///  Activate the security mode for the given project (including doc).
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        void ActivateProjectSecurity(PdmObjectId inProjectId);

        /// <summary>
        ///  Deactivate the security mode for the given project (including doc).
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        void DeactivateProjectSecurity(PdmObjectId inProjectId);
        
        /// <summary>
        ///  Retrieve the list of permissions attached to an object.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        List<PdmSecurityUserOrGroupPermissions> GetPermissions(PdmObjectId inObjectId);

        /// <summary>
        ///  Set the list of permissions attached to an object.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 8, 302, 60)]
        void SetPermissions(PdmObjectId inObjectId, List<PdmSecurityUserOrGroupPermissions> inPermissions);

        /// <summary>
        ///  Test the given object for the given right.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 10, 0, 0)]
        bool HasRight(PdmObjectId inObjectId, PdmRight inRight);
    }

    /// <summary>
    ///  Pdm workflow service
    /// </summary>
    [ServiceContract]
    [AvailableSinceVersion(7, 7, 201, 140)]
    public interface IPdmWorkflow
    {
        /// <summary>
        ///  Test if the given project has a workflow activated.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 7, 201, 140)]
        bool HasWorkflow(PdmObjectId inProjectId);

        /// <summary>
        ///  Get the possible workflow actions for the given version.
        /// </summary>
        /// <param name="inMajorRevisionId"> The version. </param>
        /// <param name="outActionIds"> The list of possible action ids. </param>
        /// <param name="outActionNames"> The list of possible action names. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 7, 201, 140)]
        void GetPossibleActions(PdmMajorRevisionId inMajorRevisionId, out List<PdmObjectId> outActionIds, out List<string> outActionNames);

        /// <summary>
        ///  Start the given action on the current state of the given version.
        /// </summary>
        /// <param name="inMajorRevisionId"> The version. </param>
        /// <param name="inWorkflowActionId"> The workflow action id. This action must belongs to the workflow associated to the version. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 7, 201, 140)]
        void StartAction(PdmMajorRevisionId inMajorRevisionId, PdmObjectId inWorkflowActionId);

        /// <summary>
        ///  Cancel the action in progress.
        /// </summary>
        /// <param name="inMajorRevisionId"> The version. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 248, 0)]
        void CancelAction(PdmMajorRevisionId inMajorRevisionId);

        /// <summary>
        ///  Approve the action in progress.
        /// </summary>
        /// <param name="inMajorRevisionId"> The version. </param>
        /// <param name="inComment"> Comment associated to the approval. </param>
        /// <param name="inEmailAddresses"> The email addresses to notify. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 248, 0)]
        void ApproveAction(PdmMajorRevisionId inMajorRevisionId, string inComment, List<string> inEmailAddresses);

        /// <summary>
        ///  Refuse the action in progress.
        /// </summary>
        /// <param name="inMajorRevisionId"> The version. </param>
        /// <param name="inComment"> Comment associated to the refusal. </param>
        /// <param name="inEmailAddresses"> The email addresses to notify. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 248, 0)]
        void RefuseAction(PdmMajorRevisionId inMajorRevisionId, string inComment, List<string> inEmailAddresses);

        /// <summary>
        ///  Get the workflow action state for the given version, associated to every none root action of the workflow associated to the version.
        /// </summary>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 248, 0)]
        void GetWorkflowActionStates(PdmMajorRevisionId inMajorRevisionId, out List<PdmObjectId> outWorkflowActionIds, out List<WorkflowActionState> outWorkflowActionStates);

        /// <summary>
        ///  Get workflow pending request of the logged in user.
        /// </summary>
        /// <returns> The workflow pending request list. </returns>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 248, 0)]
        List<PdmMajorRevisionId> GetPendingRequests();
    }
}
