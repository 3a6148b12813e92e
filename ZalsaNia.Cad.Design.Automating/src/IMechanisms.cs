using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Describes WCF services used to handle mechanisms.
	/// </summary>
	/// 
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IMechanisms
	{
		#region Mechanisms management

		/// <summary>
		/// Is document of part type the mechanism document related to the side of an assembly document?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <returns>If document of part type is a mechanism of an assembly document, it returns true.</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsMechanism(DocumentId inDocumentId);

		/// <summary>
		/// Makes mechanism management of a Part document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inInheritsRigidGroups">If true, the part inherits the rigid groups of his parent mechanism.</param>
		/// <param name="inInheritsJoints">If true, the part inherits the joints of his parent mechanism.</param>
		/// <param name="inInheritsForces">If true, the part inherits the forces of his parent mechanism.</param>
		/// 
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR") or if the document does not correspond to a side of an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void MakeMechanism(DocumentId inDocumentId, bool inInheritsRigidGroups, bool inInheritsJoints, bool inInheritsForces);

		/// <summary>
		/// Unmakes mechanism management of a Part document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// 
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void UnmakeMechanism(DocumentId inDocumentId);

		#endregion Mechanisms management

		#region Rigid groups management

		/// <summary>
		/// Gets all the rigid groups of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The element IDs of the rigid groups contained by mechanism. These elements are of rigid group type (TypeName = "ZalsaNia.Cad.Design.RigidGroup4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetRigidGroups(DocumentId inDocumentId);

		/// <summary>
		/// Gets the ground rigid group ID of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The element ID of the ground rigid group of mechanism. This element is of ground rigid group type (TypeName = "ZalsaNia.Cad.Design.GroundRigidGroup4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetGroundRigidGroup(DocumentId inDocumentId);

		/// <summary>
		/// Creates a new rigid group in a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <param name="inConstituentIds">Constituent IDs of rigid group. They are the element IDs of the primitives to associated with. They are of primitive element type.</param>
		/// <param name="inIsInvalidWhenEmpty">If true, the rigid group becomes invalid when constituents list is empty.</param>
		/// <returns>The element ID of the new rigid group. This element is of rigid group type (TypeName = "ZalsaNia.Cad.Design.RigidGroup4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId CreateRigidGroup(DocumentId inDocumentId, List<ElementId> inConstituentIds, bool inIsInvalidWhenEmpty);

		/// <summary>
		/// Gets all the constituent of a rigid group.
		/// </summary>
		/// <param name="inElementId">The ID of element of rigid group type.</param>
		/// <returns>The constituent ids of the rigid group. These are element IDs of primitives that corresponds to the constituents of the rigid group.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		List<ElementId> GetRigidGroupConstituents(ElementId inElementId);

		/// <summary>
		/// Adds a new constituent to the rigid group.
		/// </summary>
		/// <param name="inElementId">The ID of element of rigid group type.</param>
		/// <param name="inConstituentId">The constituent ids of the rigid group. It is an element ID of primitives that corresponds to the constituent of the rigid group.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void AddRigidGroupConstituent(ElementId inElementId, ElementId inConstituentId);

		/// <summary>
		/// Removes a constituent to the rigid group.
		/// </summary>
		/// <param name="inElementId">The ID of element of rigid group type.</param>
		/// <param name="inConstituentId">The constituent ids of the rigid group. It is an element ID of primitives that corresponds to the constituent of the rigid group.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void RemoveRigidGroupConstituent(ElementId inElementId, ElementId inConstituentId);

		#endregion Rigid groups management

		#region Joints management

		/// <summary>
		/// Gets all the joints of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The element IDs of joints of mechanism. These elements are of one of joint types (TypeName = "ZalsaNia.Cad.Design.Joint4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetJoints(DocumentId inDocumentId);

		/// <summary>
		/// Gets the joints folder of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The ID of element of joints folder type.</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="RevisionManagementException">If the document does not have a mechanism behavior.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetJointsFolder(DocumentId inDocumentId);

		/// <summary>
		/// Gets the joint type of the joint.
		/// </summary>
		///
		/// <param name="inElementId">The ID of element of one of joint types.</param>
		/// <returns>The joint type.</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of one of joint types.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		JointType GetJointType(ElementId inElementId);

		/// <summary>
		/// Gets the rigid groups associated with a joint.
		/// </summary>
		///
		/// <param name="inElementId">The ID of element of one of joint types.</param>
		/// <returns>The element IDs of rigid groups associated with joint. These elements are of rigid group type (TypeName = "ZalsaNia.Cad.Design.RigidGroup4").
		///  The first element of returned list corresponds to the first rigid group and the second one to the second rigid group.</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of one of joint types.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetJointRigidGroups(ElementId inElementId);

		/// <summary>
		/// Gets the parameters of a revolute joint.
		/// </summary>
		/// <param name="inElementId">The ID of element of revolute joint type (TypeName = "ZalsaNia.Cad.Design.RevoluteJoint4").</param>
		/// <param name="outFirstRigidGroupId">The element ID of the first rigid group associated with the joint.</param>
		/// <param name="outSecondRigidGroupId">The element ID of the second rigid group associated with the joint.</param>
		/// <param name="outRotationAxis">The rotation axis of the joint.</param>
		/// <param name="outCenterPoint">The rotation center point of the joint.</param>
		/// <param name="outInitialAngle">The initial angle of the joint.</param>
		/// <param name="outMinimumAngle">The minimum angle of the joint.</param>
		/// <param name="outMaximumAngle">The maximum angle of the joint.</param>
		/// <param name="outIsMultiTurns">If true, the joint can rotate several turns: the minimum and maximum angles are not bounded.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of revolute joint type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void GetRevoluteJoint(ElementId inElementId, out ElementId outFirstRigidGroupId, out ElementId outSecondRigidGroupId, out SmartAxis3D outRotationAxis, out SmartPoint3D outCenterPoint, out bool outIsMultiTurns,
			out SmartReal outInitialAngle, out SmartReal outMinimumAngle, out SmartReal outMaximumAngle);

		/// <summary>
		/// Creates a new revolute joint in a mechanism document.
		/// </summary>
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <param name="inFirstRigidGroupId">The element ID of the first rigid group to enter for the new joint.</param>
		/// <param name="inSecondRigidGroupId">The element ID of the second rigid group to enter for the new joint.</param>
		/// <param name="inRotationAxis">The rotation axis to enter for the new joint.</param>
		/// <param name="inCenterPoint">The rotation center point to enter for the new joint.</param>
		/// <param name="inInitialAngle">The initial angle to enter for the new joint.</param>
		/// <param name="inMinimumAngle">The minimum angle to enter for the new joint.</param>
		/// <param name="inMaximumAngle">The maximum angle to enter for the new joint.</param>
		/// <param name="inIsMultiTurns">If true, the joint can rotate several turns: the minimum and maximum angles are not bounded.</param>
		/// <returns>The ID of element of revolute joint type (TypeName = "ZalsaNia.Cad.Design.RevoluteJoint4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism or if the element IDs are not of rigid group type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId CreateRevoluteJoint(DocumentId inDocumentId, ElementId inFirstRigidGroupId, ElementId inSecondRigidGroupId, SmartAxis3D inRotationAxis, SmartPoint3D inCenterPoint, bool inIsMultiTurns,
			SmartReal inInitialAngle, SmartReal inMinimumAngle, SmartReal inMaximumAngle);

		/// <summary>
		/// Gets the parameters of a prismatic joint.
		/// </summary>
		/// <param name="inElementId">The ID of element of prismatic joint type (TypeName = "ZalsaNia.Cad.Design.PrismaticJoint4").</param>
		/// <param name="outFirstRigidGroupId">The element ID of the first rigid group associated with the joint.</param>
		/// <param name="outSecondRigidGroupId">The element ID of the second rigid group associated with the joint.</param>
		/// <param name="outTranslationDirection">The translation direction of the joint.</param>
		/// <param name="outInitialDistance">The initial distance of the joint.</param>
		/// <param name="outMinimumDistance">The minimum distance of the joint.</param>
		/// <param name="outMaximumDistance">The maximum distance of the joint.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of prismatic joint type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void GetPrismaticJoint(ElementId inElementId, out ElementId outFirstRigidGroupId, out ElementId outSecondRigidGroupId, out SmartDirection3D outTranslationDirection,
			out SmartReal outInitialDistance, out SmartReal outMinimumDistance, out SmartReal outMaximumDistance);

		/// <summary>
		/// Creates a new prismatic joint in a mechanism document.
		/// </summary>
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <param name="inFirstRigidGroupId">The element ID of the first rigid group to enter for the new joint.</param>
		/// <param name="inSecondRigidGroupId">The element ID of the second rigid group to enter for the new joint.</param>
		/// <param name="inTranslationDirection">The translation direction to enter for the new joint.</param>
		/// <param name="inInitialDistance">The initial distance to enter for the new joint.</param>
		/// <param name="inMinimumDistance">The minimum distance to enter for the new joint.</param>
		/// <param name="inMaximumDistance">The maximum distance to enter for the new joint.</param>
		/// <returns>The element ID of prismatic joint (TypeName = "ZalsaNia.Cad.Design.PrismaticJoint4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism or if the element IDs are not of rigid group type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId CreatePrismaticJoint(DocumentId inDocumentId, ElementId inFirstRigidGroupId, ElementId inSecondRigidGroupId, SmartDirection3D inTranslationDirection,
			SmartReal inInitialDistance, SmartReal inMinimumDistance, SmartReal inMaximumDistance);

		/// <summary>
		/// Gets the parameters of a cylindrical joint.
		/// </summary>
		/// <param name="inElementId">The ID of element of cylindrical joint type (TypeName = "ZalsaNia.Cad.Design.CylindricalJoint4").</param>
		/// <param name="outFirstRigidGroupId">The element ID of the first rigid group associated with the joint.</param>
		/// <param name="outSecondRigidGroupId">The element ID of the second rigid group associated with the joint.</param>
		/// <param name="outAxis">The both axes of the joint.</param>
		/// <param name="outInitialDistance">The initial distance of the joint.</param>
		/// <param name="outMinimumDistance">The minimum distance of the joint.</param>
		/// <param name="outMaximumDistance">The maximum distance of the joint.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of cylindrical joint type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void GetCylindricalJoint(ElementId inElementId, out ElementId outFirstRigidGroupId, out ElementId outSecondRigidGroupId, out SmartAxis3D outAxis,
			out SmartReal outInitialDistance, out SmartReal outMinimumDistance, out SmartReal outMaximumDistance);

		/// <summary>
		/// Creates a new cylindrical joint in a mechanism document.
		/// </summary>
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <param name="inFirstRigidGroupId">The element ID of the first rigid group to enter for the new joint.</param>
		/// <param name="inSecondRigidGroupId">The element ID of the second rigid group to enter for the new joint.</param>
		/// <param name="inAxis">The both axes to enter for the new joint.</param>
		/// <param name="inInitialDistance">The initial distance to enter for the new joint.</param>
		/// <param name="inMinimumDistance">The minimum distance to enter for the new joint.</param>
		/// <param name="inMaximumDistance">The maximum distance to enter for the new joint.</param>
		/// <returns>The element ID of cylindrical joint (TypeName = "ZalsaNia.Cad.Design.CylindricalJoint4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism or if the element IDs are not of rigid group type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId CreateCylindricalJoint(DocumentId inDocumentId, ElementId inFirstRigidGroupId, ElementId inSecondRigidGroupId, SmartAxis3D inAxis,
			SmartReal inInitialDistance, SmartReal inMinimumDistance, SmartReal inMaximumDistance);

		/// <summary>
		/// Gets the parameters of a spherical joint.
		/// </summary>
		/// <param name="inElementId">The ID of element of spherical joint type (TypeName = "ZalsaNia.Cad.Design.SphericalJoint4").</param>
		/// <param name="outFirstRigidGroupId">The element ID of the first rigid group associated with the joint.</param>
		/// <param name="outSecondRigidGroupId">The element ID of the second rigid group associated with the joint.</param>
		/// <param name="outFirstDirection">The first direction of the joint.</param>
		/// <param name="outSecondDirection">The second direction of the joint.</param>
		/// <param name="outCenterPoint">The rotation center point of the joint.</param>
		/// <param name="outMaximumAngle">The maximum angle of the joint.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of spherical joint type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void GetSphericalJoint(ElementId inElementId, out ElementId outFirstRigidGroupId, out ElementId outSecondRigidGroupId, out SmartPoint3D outCenterPoint,
			out SmartDirection3D outFirstDirection, out SmartDirection3D outSecondDirection, out SmartReal outMaximumAngle);

		/// <summary>
		/// Creates a new spherical joint in a mechanism document.
		/// </summary>
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <param name="inFirstRigidGroupId">The element ID of the first rigid group to enter for the new joint.</param>
		/// <param name="inSecondRigidGroupId">The element ID of the second rigid group to enter for the new joint.</param>
		/// <param name="inCenterPoint">The rotation center point to enter for the new joint.</param>
		/// <param name="inFirstDirection">The first direction to enter for the new joint.</param>
		/// <param name="inSecondDirection">The second direction to enter for the new joint.</param>
		/// <param name="inMaximumAngle">The maximum angle to enter for the new joint.</param>
		/// <returns>The element ID of spherical joint (TypeName = "ZalsaNia.Cad.Design.SphericalJoint4").</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism or if the element IDs are not of rigid group type.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId CreateSphericalJoint(DocumentId inDocumentId, ElementId inFirstRigidGroupId, ElementId inSecondRigidGroupId, SmartPoint3D inCenterPoint,
			SmartDirection3D inFirstDirection, SmartDirection3D inSecondDirection, SmartReal inMaximumAngle);

		#endregion Joints management

		#region Forces management

		/// <summary>
		/// Gets all the forces of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The element IDs of forces of mechanism. These elements are of force type (TypeName = "ZalsaNia.Cad.Design.PhysicalForceFeature4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		List<ElementId> GetForces(DocumentId inDocumentId);

		/// <summary>
		/// Gets the forces folder of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The ID of element of forces folder type.</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="RevisionManagementException">If the document does not have a mechanism behavior.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetForcesFolder(DocumentId inDocumentId);

		#endregion Forces management

		#region Configurations management

		/// <summary>
		/// Gets all the configurations of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The element IDs of configurations of mechanism. These elements are of configuration type (TypeName = "ZalsaNia.Cad.Design.Configuration4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="Kernel.Automating.AutomatingException">If the document is not already a mechanism.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetConfigurations(DocumentId inDocumentId);

		/// <summary>
		/// Gets the current configuration of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The ID of element of configuration type.</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="RevisionManagementException">If the document does not have a mechanism behavior.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetDesignConfiguration(DocumentId inDocumentId);

		/// <summary>
		/// Gets the current mechanism stage of a mechanism document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of part type (storable in a .TopPrt file) that must be already a mechanism.</param>
		/// <returns>The ID of element of mechanism stage type (TypeName = "ZalsaNia.Cad.Design.MechanismStage4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not a part document.</exception>
		/// <exception cref="RevisionManagementException">If the document does not have a mechanism behavior.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId GetMechanismStage(DocumentId inDocumentId);

		#endregion Configurations management
	}
}
