using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Describes WCF services used to handle parts.
	/// </summary>
	/// 
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IParts
	{
		#region Parts management

		/// <summary>
		/// Is document a Part one?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <returns>If inDocumentId is a part document, it returns true, else it returns false.</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsPart(DocumentId inDocumentId);

		#endregion Parts management

		#region Materials management

		/// <summary>
		/// Is part derived?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns>true if the document is derived; otherwise, false.</returns>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		bool IsDerivedPart(DocumentId inDocumentId);

		/// <summary>
		/// Gets material of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns>The ID of document of material type (storable in a .TopMat file): TypeName = "MAT".</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR"), if it is not storable in a .TopPrt file
		/// or if it is not already a derived document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		DocumentId GetMaterial(DocumentId inDocumentId);

		/// <summary>
		/// Is the material of the part is derived?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns>true if the material of part is derived; otherwise, false.</returns>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		bool IsMaterialDerived(DocumentId inDocumentId);

		/// <summary>
		/// Sets material of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <param name="inMaterialDocumentId">The ID of a document of material type (storable in a .TopMat file).</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR") or if it is not storable in a .TopPrt file.</exception>
		/// <exception cref="UnsuitableDocumentException">If the document is not of material type (TypeName = "MAT") or if it is not storable in a .TopMat file.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		void SetMaterial(DocumentId inDocumentId, DocumentId inMaterialDocumentId);

		#endregion Materials management

		#region Coatings management

		/// <summary>
		/// Gets coating of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns>The ID of document of coating type (storable in a .TopCoa file): TypeName = "COATING".
		/// <para>If coating is not defined, the returned value is a Void document ID.</para></returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR"), if it is not storable in a .TopPrt file
		/// or if it is not already a derived document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		DocumentId GetCoating(DocumentId inDocumentId);

		/// <summary>
		/// Is the coating of the part is derived?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns><para>true if coating is not defined.</para>
		///  <para>true if the coating of part is defined and is derived; otherwise, false.</para></returns>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		bool IsCoatingDerived(DocumentId inDocumentId);

		/// <summary>
		/// Sets coating of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <param name="inCoatingDocumentId">The ID of a document of coating type (storable in a .TopCoa file).
		///  <para>If inCoatingDocumentId is a void document ID, the coating is suppressed.</para></param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR") or if it is not storable in a .TopPrt file.</exception>
		/// <exception cref="UnsuitableDocumentException">If the document is not of coating type (TypeName = "COATING") or if it is not storable in a .TopCoa file.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 6, 301, 40)]
		void SetCoating(DocumentId inDocumentId, DocumentId inCoatingDocumentId);

		#endregion Coatings management

		#region Finishings management

		/// <summary>
		/// Gets finishing of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns>The ID of document of finishing type (storable in a .TopFin file): TypeName = "FINISHING".
		/// <para>If finishing is not defined, the returned value is a Void document ID.</para></returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR"), if it is not storable in a .TopPrt file
		/// or if it is not already a derived document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		DocumentId GetFinishing(DocumentId inDocumentId);

		/// <summary>
		/// Is the finishing of the part is derived?
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <returns><para>true if finishing is not defined.</para>
		///  <para>true if the finishing of part is defined and is derived; otherwise, false.</para></returns>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		bool IsFinishingDerived(DocumentId inDocumentId);

		/// <summary>
		/// Sets finishing of part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type (storable in a .TopPrt file).</param>
		/// <param name="inFinishingDocumentId">The ID of a document of finishing type (storable in a .TopFin file).
		///  <para>If inFinishingDocumentId is a void document ID, the finishing is suppressed.</para></param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR") or if it is not storable in a .TopPrt file.</exception>
		/// <exception cref="UnsuitableDocumentException">If the document is not of finishing type (TypeName = "FINISHING") or if it is not storable in a .TopFin file.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		void SetFinishing(DocumentId inDocumentId, DocumentId inFinishingDocumentId);

		#endregion Finishings management

		#region Enclosing boxes management

		/// <summary>
		/// Gets the enclosing box management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="outType">The enclosing box management type.</param>
		/// <param name="outAlignmentFrame">The alignment frame of enclosing box.</param>
		/// <param name="outBoxFrame">The frame of enclosing box.</param>
		/// <param name="outBoxXSize">The x dimension of enclosing box.</param>
		/// <param name="outBoxYSize">The y dimension of enclosing box.</param>
		/// <param name="outBoxZSize">The z dimension of enclosing box.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void GetEnclosingBoxManagement(DocumentId inDocumentId, out EnclosingBoxManagementType outType, out SmartFrame3D outAlignmentFrame, out SmartFrame3D outBoxFrame,
			out SmartReal outBoxXSize, out SmartReal outBoxYSize, out SmartReal outBoxZSize);

		/// <summary>
		/// Gets the enclosing box frame of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <returns>The ID of feature of feature group type (TypeName = "ZalsaNia.Kernel.DB.Features.FeatureGroup4")
		///  that contains element of smart frame type (TypeName = "ZalsaNia.Kernel.DB.D3.Sketches.SmartFrame3D4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetEnclosingBoxFrame(DocumentId inDocumentId);

		/// <summary>
		/// Gets the enclosing box management parameters of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="outBoxXSize">The element ID of the x dimension of enclosing box.</param>
		/// <param name="outBoxYSize">The element ID of the y dimension of enclosing box.</param>
		/// <param name="outBoxZSize">The element ID of the z dimension of enclosing box.</param>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void GetEnclosingBoxParameters(DocumentId inDocumentId, out ElementId outBoxXSize, out ElementId outBoxYSize, out ElementId outBoxZSize);

		/// <summary>
		/// Sets the enclosing box management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="inType">The enclosing box management type.</param>
		/// <param name="inAlignmentFrame">The alignment frame of enclosing box.</param>
		/// <param name="inBoxFrame">The frame of enclosing box.</param>
		/// <param name="inBoxXSize">The x dimension of enclosing box.</param>
		/// <param name="inBoxYSize">The y dimension of enclosing box.</param>
		/// <param name="inBoxZSize">The z dimension of enclosing box.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void SetEnclosingBoxManagement(DocumentId inDocumentId, EnclosingBoxManagementType inType, SmartFrame3D inAlignmentFrame,
			SmartFrame3D inBoxFrame, SmartReal inBoxXSize, SmartReal inBoxYSize, SmartReal inBoxZSize);

		/// <summary>
		/// Gets the enclosing cylinder management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="outType">The enclosing cylinder management type.</param>
		/// <param name="outCylinderAxis">The first axis of enclosing cylinder.</param>
		/// <param name="outCenteringPoint">The centering point of the second axis of enclosing cylinder.</param>
		/// <param name="outCylinderDiameter">The diameter of enclosing cylinder.</param>
		/// <param name="outCylinderLength">The length of enclosing cylinder.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void GetEnclosingCylinderManagement(DocumentId inDocumentId, out EnclosingCylinderManagementType outType, out SmartAxis3D outCylinderAxis, out SmartPoint3D outCenteringPoint,
			out SmartReal outCylinderDiameter, out SmartReal outCylinderLength);

		/// <summary>
		/// Gets the enclosing cylinder axis of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <returns>The ID of feature of feature group type (TypeName = "ZalsaNia.Kernel.DB.Features.FeatureGroup4")
		///  that contains element of smart axis 3D type (TypeName = "ZalsaNia.Kernel.DB.D3.Sketches.SmartAxis3D4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetEnclosingCylinderAxis(DocumentId inDocumentId);

		/// <summary>
		/// Gets the enclosing cylinder centering point of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <returns>The ID of primitive of point type (TypeName = "ZalsaNia.Kernel.DB.D3.GeometricElements.Point3D4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetEnclosingCylinderCenterPoint(DocumentId inDocumentId);

		/// <summary>
		/// Gets the enclosing cylinder management parameters of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="outCylinderDiameter">The element ID of the diameter of enclosing cylinder.</param>
		/// <param name="outCylinderLength">The element ID of the length of enclosing cylinder.</param>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void GetEnclosingCylinderParameters(DocumentId inDocumentId, out ElementId outCylinderDiameter, out ElementId outCylinderLength);

		/// <summary>
		/// Sets the enclosing cylinder management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of part document.</param>
		/// <param name="inType">The enclosing cylinder management type.</param>
		/// <param name="inCylinderAxis">The first axis of enclosing cylinder.</param>
		/// <param name="inCenteringPoint">The centering point of the second axis of enclosing cylinder.</param>
		/// <param name="inCylinderDiameter">The diameter of enclosing cylinder.</param>
		/// <param name="inCylinderLength">The length of enclosing cylinder.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void SetEnclosingCylinderManagement(DocumentId inDocumentId, EnclosingCylinderManagementType inType, SmartAxis3D inCylinderAxis,
			SmartPoint3D inCenteringPoint, SmartReal inCylinderDiameter, SmartReal inCylinderLength);

		#endregion Enclosing boxes management

		#region Manufacturing features creation

		/// <summary>
		/// Creates a new drilling operation in a part document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inShape">The drilling tool shape of the new drilling operation.</param>
		/// <param name="inFrame">The position of the new drilling operation.</param>
		/// <param name="inDrillingPrimitives">The list of drilling primitives of the new drilling operation.</param>
		/// <param name="inIsInoperative">If true, the drilling operation is inactive.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		/// <exception cref="Kernel.Automating.AutomatingException">If the shape is not valid: it must be the shape of a tool dedicated to drilling operations.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void CreateDrillingOperation(DocumentId inDocumentId, SmartShape inShape, SmartFrame3D inFrame, List<DrillingPrimitive> inDrillingPrimitives, bool inIsInoperative);

		/// <summary>
		/// Creates a new drilling operation with process in a part document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inShape">The drilling tool shape of the new drilling operation.</param>
		/// <param name="inFrame">The position of the new drilling operation.</param>
		/// <param name="inDrillingPrimitives">The list of drilling primitives of the new drilling operation.</param>
		/// <param name="inIsInoperative">If true, the drilling operation is inactive.</param>
		/// <param name="inProcessObjectId">The ID of a process object.</param>
		/// <param name="inValue">The type of the process object.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		/// <exception cref="Kernel.Automating.AutomatingException">If the shape is not valid: it must be the shape of a tool dedicated to drilling operations.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 14, 180, 0)]
		void CreateDrillingOperationWithProcess(DocumentId inDocumentId, SmartShape inShape, SmartFrame3D inFrame, List<DrillingPrimitive> inDrillingPrimitives, bool inIsInoperative,
			PdmObjectId inProcessObjectId, int inValue);

		/// <summary>
		/// Creates a new machining operation in a part document from a machining process.
		/// </summary>
		///
		/// <param name="inObjectId">The ID of a machining process object (with both ID and version ID set).</param>
		/// <param name="inValue">The type of the machining process.</param>
		/// <param name="inFaceIds">The face IDs that define the machining operation.</param>
		///
		/// <remarks>The machining process type and its read-only parameters depend on the list of selected face IDs.</remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		ElementId CreateMachiningProcessOperation(PdmObjectId inObjectId, int inValue, List<ElementItemId> inFaceIds);

		#endregion Manufacturing features creation

		#region Physical properties management

		/// <summary>
		/// Is the refresh automatic of the physical properties of a part manual?
		/// </summary>
		/// 
		/// <param name="inDocumentId">The ID of documnet of part type.</param>
		/// <returns>true if the refresh of the physical properties is automatic; otherwise, false.</returns>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		bool IsPhysicalPropertiesManagementRefreshAuto(DocumentId inDocumentId);

		/// <summary>
		/// Gets the mass management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="outIsMassManaged">If true, the part mass is managed manually.</param>
		/// <param name="outManualMass">The mass value entered by user if inIsMassManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void GetMassPropertyManagement(DocumentId inDocumentId, out bool outIsMassManaged, out SmartReal outManualMass);

		/// <summary>
		/// Gets the center of mass management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="outIsCenterOfMassManaged">If true, the part center of mass is managed manually.</param>
		/// <param name="outManualCenterOfMass">The center of mass value entered by user if inIsCenterOfMassManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void GetCenterOfMassPropertyManagement(DocumentId inDocumentId, out bool outIsCenterOfMassManaged, out SmartPoint3D outManualCenterOfMass);

		/// <summary>
		/// Gets the inertia management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="outIsInertiaManaged">If true, the part inertia moments are managed manually.</param>
		/// <param name="outManualFrame">The frame of the managed inertia moments.</param>
		/// <param name="outManualXMoment">The managed inertia moment along first axis.</param>
		/// <param name="outManualYMoment">The managed inertia moment along second axis.</param>
		/// <param name="outManualZMoment">The managed inertia moment along third axis.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void GetInertiaPropertyManagement(DocumentId inDocumentId, out bool outIsInertiaManaged,
			out SmartFrame3D outManualFrame, out SmartReal outManualXMoment, out SmartReal outManualYMoment, out SmartReal outManualZMoment);

		/// <summary>
		/// Gets the surface area management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="outIsSurfaceManaged">If true, the part surface area is managed manually.</param>
		/// <param name="outManualSurfaceArea">The surface area value entered by user if inIsSurfaceManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void GetSurfaceAreaPropertyManagement(DocumentId inDocumentId, out bool outIsSurfaceManaged, out SmartReal outManualSurfaceArea);

		/// <summary>
		/// Gets the volume management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="outIsVolumeManaged">If true, the part volume is managed manually.</param>
		/// <param name="outManualVolume">The volume value entered by user if inIsVolumeManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void GetVolumePropertyManagement(DocumentId inDocumentId, out bool outIsVolumeManaged, out SmartReal outManualVolume);

		/// <summary>
		/// Sets the refresh automatic of the physical properties of a part.
		/// </summary>
		/// 
		/// <param name="inDocumentId">The ID of documnet of part type.</param>
		/// <param name="inIsRefreshAuto">If true, the physical properties will be recomputed automatically.</param>
		/// 
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetPhysicalPropertiesManagementRefreshAuto(DocumentId inDocumentId, bool inIsRefreshAuto);

		/// <summary>
		/// Sets the mass management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inIsMassManaged">If true, the part mass is managed manually.</param>
		/// <param name="inManualMass">The mass value to enter if inIsMassManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetMassPropertyManagement(DocumentId inDocumentId, bool inIsMassManaged, SmartReal inManualMass);

		/// <summary>
		/// Sets the center of mass management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inIsCenterOfMassManaged">If true, the part center of mass is managed manually.</param>
		/// <param name="inManualCenterOfMass">The center of mass value to enter if inIsCenterOfMassManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetCenterOfMassPropertyManagement(DocumentId inDocumentId, bool inIsCenterOfMassManaged, SmartPoint3D inManualCenterOfMass);

		/// <summary>
		/// Sets the inertia management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inIsInertiaManaged">If true, the part inertia moments are managed manually.</param>
		/// <param name="inManualFrame">The frame of the managed inertia moments.</param>
		/// <param name="inManualXMoment">The managed inertia moment along first axis.</param>
		/// <param name="inManualYMoment">The managed inertia moment along second axis.</param>
		/// <param name="inManualZMoment">The managed inertia moment along third axis.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetInertiaPropertyManagement(DocumentId inDocumentId, bool inIsInertiaManaged,
			SmartFrame3D inManualFrame, SmartReal inManualXMoment, SmartReal inManualYMoment, SmartReal inManualZMoment);

		/// <summary>
		/// Sets the surface area management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inIsSurfaceManaged">If true, the part surface area is managed manually.</param>
		/// <param name="inManualSurfaceArea">The surface area value to enter if inIsSurfaceManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetSurfaceAreaPropertyManagement(DocumentId inDocumentId, bool inIsSurfaceManaged, SmartReal inManualSurfaceArea);

		/// <summary>
		/// Sets the volume management of a part.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of a document of part type.</param>
		/// <param name="inIsVolumeManaged">If true, the part volume is managed manually.</param>
		/// <param name="inManualVolume">The volume value to enter if inIsVolumeManaged is true.</param>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not of part type (TypeName = "PAR").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 13, 300, 220)]
		void SetVolumePropertyManagement(DocumentId inDocumentId, bool inIsVolumeManaged, SmartReal inManualVolume);

		#endregion Physical properties management
	}
}
