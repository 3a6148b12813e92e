using System;
using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Define assemblies modification.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6)]
	public interface IAssemblies
	{
		/// <summary>
		/// Determines whether the document is an assembly.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <returns><c>true</c>, if assembly, <c>false</c> otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsAssembly(
			DocumentId inDocumentId);

		/// <summary>
		/// Gets the BOM.
		/// </summary>
		/// <param name="inDocumentId">Document id.</param>
		/// <returns>Return <see cref="BomRoot"/> instance linked to the given document id.</returns>
		[Obsolete("Since v7.12, access to BOM is done using IBoms interface.")]
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		BomRoot GetBom(
			DocumentId inDocumentId);

		/// <summary>
		/// Connects the document with a BOM document.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inBomDocumentId">BOM document identifier.</param>
		/// <param name="inGroupItemsByProperties">Indicates whether the items should be grouped by properties.</param>
		/// <remarks>If an existing BOM is already connected to the document its definition gets replaced by the new one.</remarks>
		[Obsolete("Since v7.12, access to BOM is done using IBoms interface.")]
		[OperationContract]
		[AvailableSinceVersion(7, 11, 300, 9)]
		void LinkBom(
			DocumentId inDocumentId,
			DocumentId inBomDocumentId,
			bool inGroupItemsByProperties);
    
		/// <summary>
		/// Creates a new positioning in assembly.
		/// </summary>
		/// <param name="inDocumentId">Document id.</param>
		/// <returns>Return id of created <see cref="Positioning"/> instance.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId CreatePositioning(
			DocumentId inDocumentId);

		/// <summary>
		/// Gets the inclusion definition document
		/// </summary>
		/// <param name="inElementId">The in element identifier.</param>
		/// <returns>ZalsaNia.Kernel.Automating.DocumentId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		DocumentId GetInclusionDefinitionDocument(
			ElementId inElementId);

		/// <summary>
		/// Gets the occurrence which is the inclusion node in tree.
		/// </summary>
		/// <param name="inElementId">In element identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		ElementId GetInclusionChildOccurrence(
			ElementId inElementId);

		/// <summary>
		/// Creates the inclusion.
		/// </summary>
		/// <param name="inDocumentId">Document id.</param>
		/// <param name="inPositioningId">In positioning identifier.</param>
		/// <param name="inOccurrenceName">Name of the in occurrence.</param>
		/// <param name="inDefinitionId">The in definition identifier.</param>
		/// <param name="inCode">The in code.</param>
		/// <param name="inDriverNames">The in driver names.</param>
		/// <param name="inDriverValues">The in driver values.</param>
		/// <param name="inAutomaticallyFillsRepresentations">Indicates whether the occurrence will automatically fill compatible representations</param>
		/// <param name="inConfigurationId">Identifier of the configuration to provide for variants.</param>
		/// <param name="inRigidGroupId">The in rigid group identifier.</param>
		/// <param name="inIsRigid">return if the Occurence has no Joint</param>
		/// <param name="inInheritsRigidGroups">The in inherits rigid groups.</param>
		/// <param name="inInheritsJoints">The in inherits joints.</param>
		/// <param name="inInheritsForces">The in inherits forces.</param>
		/// <param name="inTransform">The in transform.</param>
		/// <param name="inIsFixed">Indicates either the occurrence is fixed in its positioning or not</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7)]
		ElementId CreateInclusion(
			DocumentId inDocumentId,
			ElementId inPositioningId,
			string inOccurrenceName,
			DocumentId inDefinitionId,
			string inCode,
			List<string> inDriverNames,
			List<SmartObject> inDriverValues,
			bool inAutomaticallyFillsRepresentations,
			ElementId inConfigurationId,
			ElementId inRigidGroupId,
			bool inIsRigid,
			bool inInheritsRigidGroups,
			bool inInheritsJoints,
			bool inInheritsForces,
			Transform3D inTransform,
			bool inIsFixed);
		
		/// <summary>
		/// Get the inclusion Code and Drivers
		/// </summary>
		/// <param name="inElementId">Id of the occurrence</param>
		/// <param name="outCode">code property of the occurrence</param>
		/// <param name="outDriverNames">driver names </param>
		/// <param name="outDriverValues">driver values</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void GetInclusionCodeAndDrivers(ElementId inElementId, out string outCode, out List<string> outDriverNames, out List<SmartObject> outDriverValues);

		/// <summary>
		/// Set the inclusion Code and Drivers
		/// </summary>
		/// <param name="inElementId">Id of the occurrence</param>
		/// <param name="inCode">code property of the occurrence</param>
		/// <param name="inDriverNames">driver names</param>
		/// <param name="inDriverValues">driver values</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void SetInclusionCodeAndDrivers(ElementId inElementId, string inCode, List<string> inDriverNames, List<SmartObject> inDriverValues);

		/// <summary>
		/// Redirects the inclusion without passing by the multi part selection.
		/// </summary>
		/// <param name="inElementId">The occurrence identifier.</param>
		/// <param name="inDefinitionId">The document identifier of the new definition.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void RedirectInclusion(ElementId inElementId, DocumentId inDefinitionId);

		/// <summary>
		/// Redirects the inclusion. Without passing by the multi part selection, but by updating the configuration cache first.
		/// This version does not require the local version of the documents.
		/// </summary>
		/// <param name="inElementId">The occurrence identifier.</param>
		/// <param name="inDefinitionId">The document identifier of the new definition.</param>
		/// <param name="inCode">The code.</param>
		/// <param name="inDriverNames">The driver names.</param>
		/// <param name="inDriverValues">The driver values.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 300, 80)]
		void RedirectInclusionWithCodeAndDrivers(ElementId inElementId, DocumentId inDefinitionId, string inCode, List<string> inDriverNames, List<SmartObject> inDriverValues);

		/// <summary>
		/// Transforms the inclusion.
		/// </summary>
		/// <param name="inElementId">The in element identifier.</param>
		/// <param name="inTransform">The in transform.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void TransformInclusion(ElementId inElementId, Transform3D inTransform);

		/// <summary>
		/// Gets the collisions management.
		/// </summary>
		/// <param name="inDocumentId">The document identifier.</param>
		/// <param name="outRepresentationId">The out representation identifier.</param>
		/// <param name="outFindsIntersections">if set to <c>true</c> [out finds intersections].</param>
		/// <param name="outExcludesThreadingTapping">if set to <c>true</c> [out excludes threading tapping].</param>
		/// <param name="outIsRefreshAuto">if set to <c>true</c> [out is refresh automatic].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void GetCollisionsManagement(DocumentId inDocumentId, out ElementId outRepresentationId, out bool outFindsIntersections, out bool outExcludesThreadingTapping, out bool outIsRefreshAuto);

		/// <summary>
		/// Determines whether the collisions management checks mechanisms.
		/// </summary>
		/// <param name="inDocumentId">The document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		bool IsCollisionsManagementCheckingMechanisms(DocumentId inDocumentId);

		/// <summary>
		/// Sets the collisions management.
		/// </summary>
		/// <param name="inDocumentId">The document identifier.</param>
		/// <param name="inRepresentationId">The representation identifier.</param>
		/// <param name="inFindsIntersections">if set to <c>true</c> [in finds intersections].</param>
		/// <param name="inExcludesThreadingTapping">if set to <c>true</c> [in excludes threading tapping].</param>
		/// <param name="inIsRefreshAuto">if set to <c>true</c> [in is refresh automatic].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void SetCollisionsManagement(DocumentId inDocumentId, ElementId inRepresentationId, bool inFindsIntersections, bool inExcludesThreadingTapping, bool inIsRefreshAuto);

		/// <summary>
		/// Sets whether the collisions management checks mechanisms.
		/// </summary>
		/// <param name="inDocumentId">The document identifier.</param>
		/// <param name="inIsChecking">if set to <c>true</c> [in is checking].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void SetCollisionsManagementCheckingMechanisms(DocumentId inDocumentId, bool inIsChecking);

		/// <summary>
		/// Gets the occurrence publishing.
		/// </summary>
		/// <param name="inOccurrenceId">In occurrence identifier.</param>
		/// <param name="inPublishingId">In publishing identifier.</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		ElementId GetOccurrencePublishing(ElementId inOccurrenceId, ElementId inPublishingId);

		/// <summary>
		/// Inherits the occurrence functions.
		/// </summary>
		/// <param name="inOccurrenceId">In occurrence identifier.</param>
		/// <param name="inFunctionIds">In function ids.</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		ElementId InheritOccurrenceFunctions(ElementId inOccurrenceId, List<ElementId> inFunctionIds);

		/// <summary>
		/// Gets the functions inheriting operation.
		/// </summary>
		/// <param name="inOperationId">In operation identifier.</param>
		/// <param name="outOccurrenceId">out occurrence identifier.</param>
		/// <param name="outFunctionIds">out function ids.</param>
		/// <param name="outChildIds">out child ids.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void GetFunctionsInheritingOperation(ElementId inOperationId, out ElementId outOccurrenceId, out List<ElementId> outFunctionIds, out List<ElementId> outChildIds);

		/// <summary>
		/// Creates the frame on frame constraint.
		/// </summary>
		/// <param name="inPositioningId">In positioning identifier.</param>
		/// <param name="inSourceFrame">The in source frame.</param>
		/// <param name="inDestinationFrame">The in destination frame.</param>
		/// <param name="inOffsetDistance">The in offset distance.</param>
		/// <param name="inIsOffsetReversed">if set to <c>true</c> [in is offset reversed].</param>
		/// <param name="inXRotationAngle">The in x rotation angle.</param>
		/// <param name="inIsXRotationReversed">if set to <c>true</c> [in is x rotation reversed].</param>
		/// <param name="inYRotationAngle">The in y rotation angle.</param>
		/// <param name="inIsYRotationReversed">if set to <c>true</c> [in is y rotation reversed].</param>
		/// <param name="inZRotationAngle">The in z rotation angle.</param>
		/// <param name="inIsZRotationReversed">if set to <c>true</c> [in is z rotation reversed].</param>
		/// <param name="inRotatesZYX">if set to <c>true</c> [in rotates zyx].</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		ElementId CreateFrameOnFrameConstraint(ElementId inPositioningId, SmartFrame3D inSourceFrame, SmartFrame3D inDestinationFrame, SmartReal inOffsetDistance, bool inIsOffsetReversed, SmartReal inXRotationAngle, bool inIsXRotationReversed, SmartReal inYRotationAngle, bool inIsYRotationReversed, SmartReal inZRotationAngle, bool inIsZRotationReversed, bool inRotatesZYX);

		/// <summary>
		/// Creates the frame on frame constraint with x y offsets.
		/// </summary>
		/// <param name="inPositioningId">In positioning identifier.</param>
		/// <param name="inSourceFrame">The in source frame.</param>
		/// <param name="inDestinationFrame">The in destination frame.</param>
		/// <param name="inXOffsetDistance">The in x offset distance.</param>
		/// <param name="inIsXOffsetReversed">if set to <c>true</c> [in is x offset reversed].</param>
		/// <param name="inYOffsetDistance">The in y offset distance.</param>
		/// <param name="inIsYOffsetReversed">if set to <c>true</c> [in is y offset reversed].</param>
		/// <param name="inZOffsetDistance">The in z offset distance.</param>
		/// <param name="inIsZOffsetReversed">if set to <c>true</c> [in is z offset reversed].</param>
		/// <param name="inXRotationAngle">The in x rotation angle.</param>
		/// <param name="inIsXRotationReversed">if set to <c>true</c> [in is x rotation reversed].</param>
		/// <param name="inYRotationAngle">The in y rotation angle.</param>
		/// <param name="inIsYRotationReversed">if set to <c>true</c> [in is y rotation reversed].</param>
		/// <param name="inZRotationAngle">The in z rotation angle.</param>
		/// <param name="inIsZRotationReversed">if set to <c>true</c> [in is z rotation reversed].</param>
		/// <param name="inRotatesZYX">if set to <c>true</c> [in rotates zyx].</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 9)]
		ElementId CreateFrameOnFrameConstraintWithXYOffsets(ElementId inPositioningId, SmartFrame3D inSourceFrame, SmartFrame3D inDestinationFrame, SmartReal inXOffsetDistance, bool inIsXOffsetReversed, SmartReal inYOffsetDistance, bool inIsYOffsetReversed, SmartReal inZOffsetDistance, bool inIsZOffsetReversed, SmartReal inXRotationAngle, bool inIsXRotationReversed, SmartReal inYRotationAngle, bool inIsYRotationReversed, SmartReal inZRotationAngle, bool inIsZRotationReversed, bool inRotatesZYX);

		///<summary>
		///Gets the occurrence list of the entire document for parts.
		///</summary>
		///<returns>Returns list of occurrence element id.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<ElementId> GetParts(DocumentId inDocumentId);

		///<summary>
		///Gets the boolean value if query element is inclusion or not.
		///</summary>
		///<returns>Returns TRUE if passed element Id is inclusion else false.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		bool IsInclusion(ElementId inElementId);

		///<summary>
		///Gets the boolean value if current element is part occurrence or not.
		///</summary>
		///<returns>Returns TRUE if passed element Id is part occurrence else false.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		bool IsPartOccurrence(ElementId inElementId);

		///<summary>
		///Gets the boolean value if current element is assembly occurrence or not.
		///</summary>
		///<returns>Returns TRUE if passed element Id is assembly occurrence else false.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		bool IsAssemblyOccurrence(ElementId inElementId);

		/// <summary>
		/// Gets the boolean value if the current element is a local part or a local assembly
		/// </summary>
		/// <param name="inElementId">The in element identifier.</param>
		/// <returns><c>true</c> if the current element is local and part or assembly</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		bool IsLocalPartOrLocalAssembly(ElementId inElementId);

		///<summary>
		///Gets the Part Occurrence or Assembly occurrence definition document id.
		///</summary>
		///<returns>Returns Part Occurrence or Assembly occurrence definition document id. This document could be part or assembly.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		DocumentId GetOccurrenceDefinition(ElementId inOccurrenceId);

		/// <summary>
		/// Proposed question and answering to locate existing occurrence
		/// </summary>
		/// <returns>occurrence element id.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		UserAnswerType AskOccurrence(UserQuestion inQuestion, bool inAcceptsPositioned, bool inAcceptsInPlace, bool inAcceptsPart, bool inAcceptsAssembly, bool inAcceptsMechanism, ElementId inSuggestion, out ElementId outAnswer);

		///<summary>
		///Creates the copy of existing occurrence to do the  modification.
		///</summary>
		///<returns> Returns DocumentId of the created temporary document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		DocumentId DerivePartForModification(ElementId inOccurrenceId, bool inUseDefaultTemplate);

		/// <summary>
		/// Gets the BOM Index of a node
		/// </summary>
		/// <param name="inNodeId">The in node identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		string GetNodeBomIndex(ElementId inNodeId);

		/// <summary>
		/// Sets the BOM Index of a node
		/// </summary>
		/// <param name="inNodeId">The in node identifier.</param>
		/// <param name="inBomIndex">Value of BOM Index</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void SetNodeBomIndex(ElementId inNodeId, string inBomIndex);

		/// <summary>
		/// Gets the properties of the node.
		/// </summary>
		/// <param name="inNodeId">The in node identifier.</param>
		/// <param name="outDefinitions">The out definitions.</param>
		/// <param name="outProperties">The out properties.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void GetNodeProperties(ElementId inNodeId, out List<PropertyDefinition> outDefinitions, out List<Property> outProperties);

        /// <summary>
		/// Gets the node assembly strict mode.
		/// </summary>
		/// <param name="inDocumentId">The en document identifier.</param>
        [OperationContract]
        [AvailableSinceVersion(7, 13, 300, 220)]
        bool GetAssemblyStrictMode(DocumentId inDocumentId);

		/// <summary>
		/// Gets the node assembly mass management mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool GetAssemblyMassManagement(DocumentId inDocumentId);

		/// <summary>
		/// Gets the node assembly center of mass management mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool GetAssemblyCenterOfMassManagement(DocumentId inDocumentId);

		/// <summary>
		/// Gets the node assembly moment of inertia management mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool GetAssemblyMomentsOfInertiaManagement(DocumentId inDocumentId);

		/// <summary>
		/// Gets the node assembly surface area management mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool GetAssemblySurfaceAreaManagement(DocumentId inDocumentId);

		/// <summary>
		/// Gets the node assembly volume management mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool GetAssemblyVolumeManagement(DocumentId inDocumentId);

		/// <summary>
		/// Sets the assembly strict mode.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsStrict">if set to <c>true</c> [in is strict].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblyStrictMode(DocumentId inDocumentId, bool inIsStrict);

		/// <summary>
		/// Sets the assembly mass management.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsMassManaged">if set to <c>true</c> [in is mass managed].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblyMassManagement(DocumentId inDocumentId, bool inIsMassManaged);

		/// <summary>
		/// Sets the assembly center of mass management.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsCenterOfMassManaged">if set to <c>true</c> [in is center of mass managed].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblyCenterOfMassManagement(DocumentId inDocumentId, bool inIsCenterOfMassManaged);

		/// <summary>
		/// Sets the assembly moments of inertia management.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsInertiaManaged">if set to <c>true</c> [in is inertia managed].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblyMomentsOfInertiaManagement(DocumentId inDocumentId, bool inIsInertiaManaged);

		/// <summary>
		/// Sets the assembly surface area management.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsSurfaceAreaManaged">if set to <c>true</c> [in is surface area managed].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblySurfaceAreaManagement(DocumentId inDocumentId, bool inIsSurfaceAreaManaged);

		/// <summary>
		/// Sets the assembly volume management.
		/// </summary>
		/// <param name="inDocumentId">The in document identifier.</param>
		/// <param name="inIsVolumeManaged">if set to <c>true</c> [in is volume managed].</param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetAssemblyVolumeManagement(DocumentId inDocumentId, bool inIsVolumeManaged);

		/// <summary>
		/// Creates a fixed constraint to an occurrence in an assembly
		/// </summary>
		/// <param name="inOccurrenceId">In occurrence identifier.</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 400, 120)]
		ElementId CreateFixedConstraint(ElementId inOccurrenceId);

		/// <summary>
		/// Determines whether or not an element has a driver with the passed name.
		/// </summary>
		/// <param name="inElementId">The in element identifier.</param>
		/// <param name="inDriverName">Name of the in driver.</param>
		/// <returns>System.Boolean.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		bool HasDriverSubFolderOwner(ElementId inElementId, string inDriverName);

		/// <summary>
		/// Gets the name of the design driver sub folder.
		/// </summary>
		/// <param name="inElementId">The in element identifier.</param>
		/// <param name="inDriverName">Name of the in driver.</param>
		/// <returns>System.String.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		string GetDriverSubFolderName(ElementId inElementId, string inDriverName);

		// Inclusion

		/// <summary>
		/// Creates the inclusion.
		/// </summary>
		/// <param name="inDocumentId">Document id.</param>
		/// <param name="inPositioningId">In positioning identifier.</param>
		/// <param name="inOccurrenceName">Name of the in occurrence.</param>
		/// <param name="inDefinitionId">The in definition identifier.</param>
		/// <param name="inCode">The in code.</param>
		/// <param name="inKernelDriverNames">The in kernel driver names.</param>
		/// <param name="inKernelDriverValues">The in kernel driver values.</param>
		/// <param name="inDesignDriverNames">The in design driver names.</param>
		/// <param name="inDesignDriverValues">The in design driver values.</param>
		/// <param name="inAutomaticallyFillsRepresentations">Indicates whether the occurrence will automatically fill compatible representations</param>
		/// <param name="inConfigurationId">Identifier of the configuration to provide for variants.</param>
		/// <param name="inRigidGroupId">The in rigid group identifier.</param>
		/// <param name="inIsRigid">return if the Occurence has no Joint</param>
		/// <param name="inInheritsRigidGroups">The in inherits rigid groups.</param>
		/// <param name="inInheritsJoints">The in inherits joints.</param>
		/// <param name="inInheritsForces">The in inherits forces.</param>
		/// <param name="inTransform">The in transform.</param>
		/// <param name="inIsFixed">Indicates either the occurrence is fixed in its positioning or not</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ElementId CreateInclusion2(
			DocumentId inDocumentId,
			ElementId inPositioningId,
			string inOccurrenceName,
			DocumentId inDefinitionId,
			string inCode,
			List<string> inKernelDriverNames,
			List<SmartObject> inKernelDriverValues,
			List<string> inDesignDriverNames,
			List<SmartDesignObject> inDesignDriverValues,
			bool inAutomaticallyFillsRepresentations,
			ElementId inConfigurationId,
			ElementId inRigidGroupId,
			bool inIsRigid,
			bool inInheritsRigidGroups,
			bool inInheritsJoints,
			bool inInheritsForces,
			Transform3D inTransform,
			bool inIsFixed);

		/// <summary>
		/// Get the inclusion Code and Drivers
		/// </summary>
		/// <param name="inElementId">Id of the occurrence</param>
		/// <param name="outCode">code property of the occurrence</param>
		/// <param name="outKernelDriverNames">out kernel driver names</param>
		/// <param name="outKernelDriverValues">out kernel driver values</param>
		/// <param name="outDesignDriverNames">out design driver names</param>
		/// <param name="outDesignDriverValues">out design driver values</param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		void GetInclusionCodeAndDrivers2(ElementId inElementId, out string outCode, out List<string> outKernelDriverNames, out List<SmartObject> outKernelDriverValues, out List<string> outDesignDriverNames, out List<SmartDesignObject> outDesignDriverValues);

		/// <summary>
		/// Set the inclusion Code and Drivers
		/// </summary>
		/// <param name="inElementId">Id of the occurrence</param>
		/// <param name="inCode">code property of the occurrence</param>
		/// <param name="inKernelDriverNames">kernel driver names</param>
		/// <param name="inKernelDriverValues">kernel driver values</param>
		/// <param name="inDesignDriverNames">design driver names</param>
		/// <param name="inDesignDriverValues">design driver values</param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		void SetInclusionCodeAndDrivers2(ElementId inElementId, string inCode, List<string> inKernelDriverNames, List<SmartObject> inKernelDriverValues, List<string> inDesignDriverNames, List<SmartDesignObject> inDesignDriverValues);

		/// <summary>
		/// Redirects the inclusion. Without passing by the multi part selection, but by updating the configuration cache first.
		/// This version does not require the local version of the documents.
		/// </summary>
		/// <param name="inElementId">The occurrence identifier.</param>
		/// <param name="inDefinitionId">The document identifier of the new definition.</param>
		/// <param name="inCode">The code.</param>
		/// <param name="inKernelDriverNames">The kernel driver names.</param>
		/// <param name="inKernelDriverValues">The kernel driver values.</param>
		/// <param name="inDesignDriversValues">The design driver names.</param>
		/// <param name="inDesignDriverValues">The design driver values.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 300, 80)]
		void RedirectInclusionWithCodeAndDrivers2(ElementId inElementId, DocumentId inDefinitionId, string inCode, List<string> inKernelDriverNames, List<SmartObject> inKernelDriverValues, List<string> inDesignDriversValues, List<SmartDesignObject> inDesignDriverValues);

		// Disassembly

		/// <summary>
		/// Create a disassembly.
		/// </summary>
		/// <param name="inAssemblyId">Id of the assembly, regular or multibody.</param>
		/// <param name="inInheritsAuxiliaryElements">Indicates if the disassembly includes functions, parameters, external occurrence references and specifications.</param>
		/// <returns>Disassembly id.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 300, 80)]
		ElementId CreateDisassembly(ElementId inAssemblyId, bool inInheritsAuxiliaryElements);
	}
}
