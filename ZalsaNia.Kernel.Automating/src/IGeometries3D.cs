using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This interface is implemented by the service ZalsaNia.Kernel.AutomatingClient.Geometries3DClient and the service ZalsaNia.Kernel.AutomatingClient.Geometries3DSnapshotClient, the latter of which is available since the version 7.15.0.22 of ZalsaNia.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IGeometries3D
	{
		#region Common queries

		/// <summary>
		/// Retrieves the source transformation of an occurrence of a geometry 3D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Transform3D GetOccurrenceSourceTransform(ElementId inElementId);

		/// <summary>
		/// Retrieves the definition transformation of an occurrence of a geometry 3D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Transform3D GetOccurrenceDefinitionTransform(ElementId inElementId);

		/// <summary>
		/// Retrieves the type of a geometry 3D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		GeometryType GetGeometryType(ElementId inElementId);

		#endregion

		#region Points3D

		/// <summary>
		/// Similar to GetChildren with the child type set to Point.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetPoints(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the points folder of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetPointsFolder(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute origin point of a document (origin of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetAbsoluteOriginPoint(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the definition of a point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Point3D GetPointGeometry(ElementId inElementId);

		/// <summary>
		/// Defines the definition of a point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetPointGeometry(ElementId inElementId, Point3D inGeometry);

		/// <summary>
		/// Creates a point.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreatePoint(DocumentId inDocumentId, Point3D inGeometry);

		/// <summary>
		/// Creates an offset point.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inOrigin"></param>
		/// <param name="inDirection"></param>
		/// <param name="inDistance"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreateOffsetPoint(DocumentId inDocumentId, SmartPoint3D inOrigin, SmartDirection3D inDirection, SmartReal inDistance);

		/// <summary>
		/// Defines the creation data of an offset point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inOrigin"></param>
		/// <param name="inDirection"></param>
		/// <param name="inDistance"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetOffsetPointCreation(ElementId inElementId, SmartPoint3D inOrigin, SmartDirection3D inDirection, SmartReal inDistance);

		/// <summary>
		/// Retrieves the creation data of an offset point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="outOrigin"></param>
		/// <param name="outDirection"></param>
		/// <param name="outDistance"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void GetOffsetPointCreation(ElementId inElementId, out SmartPoint3D outOrigin, out SmartDirection3D outDirection, out SmartReal outDistance);

		/// <summary>
		/// Creates and publishes a smart point in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published point (see SmartPoint3D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishPoint(DocumentId inDocumentId, string inDescription, SmartPoint3D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart point identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetPointPublishingDefinition(ElementId inElementId, SmartPoint3D inDefinition);

		/// <summary>
		/// Redefines the list of definitions of the smart point identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinitions"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 0)]
		void SetPointPublishingDefinitionList(ElementId inElementId, List<SmartPoint3D> inDefinitions);

		/// <summary>
		/// Returns the definition of the smart point identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartPoint3D GetPointPublishingDefinition(ElementId inElementId);

		#endregion

		#region Axes3D

		/// <summary>
		/// Similar to GetChildren with the child type set to Axis.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetAxes(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the axes folder of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetAxesFolder(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute X axis of a document (X axis of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetAbsoluteXAxis(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute Y axis of a document (Y axis of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetAbsoluteYAxis(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute Z axis of a document (Z axis of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetAbsoluteZAxis(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the geometry of an axis.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Axis3D GetAxisGeometry(ElementId inElementId);

		/// <summary>
		/// Retrieves the geometry and extents of a 3D axis. ExtGeometry is a 3D axis with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="outXMin"></param>
		/// <param name="outXMax"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Axis3D GetAxisGeometryWithExtent(ElementId inElementId, out double outXMin, out double outXMax);

		/// <summary>
		/// Defines the definition of an axis.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetAxisGeometry(ElementId inElementId, Axis3D inGeometry);

		/// <summary>
		/// Defines the definition and extents of a 3D axis. ExtGeometry is a 3D axis with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inXMin"></param>
		/// <param name="inXMax"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void SetAxisGeometryWithExtent(ElementId inElementId, Axis3D inGeometry, double inXMin, double inXMax);

		/// <summary>
		/// Creates an axis.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreateAxis(DocumentId inDocumentId, Axis3D inGeometry);

		/// <summary>
		/// Creates an axis with extents.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inXMin"></param>
		/// <param name="inXMax"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId CreateAxisWithExtent(DocumentId inDocumentId, Axis3D inGeometry, double inXMin, double inXMax);

		/// <summary>
		/// Creates and publishes a smart axis in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published axis (see SmartAxis3D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishAxis(DocumentId inDocumentId, string inDescription, SmartAxis3D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart axis identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetAxisPublishingDefinition(ElementId inElementId, SmartAxis3D inDefinition);

		/// <summary>
		/// Returns the definition of the smart axis identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartAxis3D GetAxisPublishingDefinition(ElementId inElementId);

		#endregion

		#region Planes3D

		/// <summary>
		/// Similar to GetChildren with the child type set to Plane.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetPlanes(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the planes folder of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetPlanesFolder(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute XY plane of a document (XY plane of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		ElementId GetAbsoluteXYPlane(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute XZ plane of a document (XZ plane of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		ElementId GetAbsoluteXZPlane(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute YZ plane of a document (YZ plane of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		ElementId GetAbsoluteYZPlane(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the geometry of a plane.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Plane3D GetPlaneGeometry(ElementId inElementId);

		/// <summary>
		/// Retrieves the geometry and extents of a 3D plane. ExtGeometry is a 3D plane with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="outXMin"></param>
		/// <param name="outXMax"></param>
		/// <param name="outYMin"></param>
		/// <param name="outYMax"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Plane3D GetPlaneGeometryWithExtent(ElementId inElementId, out double outXMin, out double outXMax, out double outYMin, out double outYMax);

		/// <summary>
		/// Defines the definition of a plane.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetPlaneGeometry(ElementId inElementId, Plane3D inGeometry);

		/// <summary>
		/// Defines the definition and extents of a 3D plane. ExtGeometry is a 3D plane with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inXMin"></param>
		/// <param name="inXMax"></param>
		/// <param name="inYMin"></param>
		/// <param name="inYMax"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void SetPlaneGeometryWithExtent(ElementId inElementId, Plane3D inGeometry, double inXMin, double inXMax, double inYMin, double inYMax);

		/// <summary>
		/// Creates a plane.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreatePlane(DocumentId inDocumentId, Plane3D inGeometry);

		/// <summary>
		/// Creates a plane with extents.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inXMin"></param>
		/// <param name="inXMax"></param>
		/// <param name="inYMin"></param>
		/// <param name="inYMax"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId CreatePlaneWithExtent(DocumentId inDocumentId, Plane3D inGeometry, double inXMin, double inXMax, double inYMin, double inYMax);

		/// <summary>
		/// Creates and publishes a smart plane in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published plane (see SmartPlane3D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishPlane(DocumentId inDocumentId, string inDescription, SmartPlane3D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart plane identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetPlanePublishingDefinition(ElementId inElementId, SmartPlane3D inDefinition);

		/// <summary>
		/// Returns the definition of the smart plane identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartPlane3D GetPlanePublishingDefinition(ElementId inElementId);

		#endregion

		#region Frames3D

		/// <summary>
		/// Similar to GetChildren with the child type set to Frame.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetFrames(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the frames folder of a document.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetFramesFolder(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute frame of a document (frame 3D of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId GetAbsoluteFrame(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the geometry of a frame.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Frame3D GetFrameGeometry(ElementId inElementId);

		/// <summary>
		/// Defines the definition of a frame.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetFrameGeometry(ElementId inElementId, Frame3D inGeometry);

		/// <summary>
		/// Creates a frame.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreateFrame(DocumentId inDocumentId, Frame3D inGeometry);

		/// <summary>
		/// Creates a smart frame which would be used locally (in your generative geometry or in the scope of you mechanism)
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inProvidedSmartFrame"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 400, 120)]
		ElementId CreateSmartFrame(DocumentId inDocumentId, SmartFrame3D inProvidedSmartFrame);

		/// <summary>
		/// Creates and publishes a smart frame in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published frame (see SmartFrame3D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishFrame(DocumentId inDocumentId, string inDescription, SmartFrame3D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart frame identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetFramePublishingDefinition(ElementId inElementId, SmartFrame3D inDefinition);

		/// <summary>
		/// Returns the definition of the smart frame identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartFrame3D GetFramePublishingDefinition(ElementId inElementId);

		#endregion

		#region Sections3D

		/// <summary>
		/// Creates and publishes a smart section in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published section (see SmartSection3D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		ElementId PublishSection(DocumentId inDocumentId, string inDescription, SmartSection3D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart section identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		void SetSectionPublishingDefinition(ElementId inElementId, SmartSection3D inDefinition);

		/// <summary>
		/// Returns the definition of the smart section identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		SmartSection3D GetSectionPublishingDefinition(ElementId inElementId);

		#endregion
	}
}
