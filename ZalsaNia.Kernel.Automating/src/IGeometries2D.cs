using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This interface is implemented by the service ZalsaNia.Kernel.AutomatingClient.Geometries2DClient and the service ZalsaNia.Kernel.AutomatingClient.Geometries2DSnapshotClient, the latter of which is available since the version 7.15.0.22 of ZalsaNia.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IGeometries2D
	{
		#region Common queries

		/// <summary>
		/// Retrieves the source transformation of an occurrence of a geometry 2D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Transform2D GetOccurrenceSourceTransform(ElementId inElementId);

		/// <summary>
		/// Retrieves the definition transformation of an occurrence of a geometry 2D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Transform2D GetOccurrenceDefinitionTransform(ElementId inElementId);

		/// <summary>
		/// Retrieves the type of a geometry 2D.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		GeometryType GetGeometryType(ElementId inElementId);

		#endregion

		#region Points2D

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
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetAbsoluteOriginPoint(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the definition of a point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Point2D GetPointGeometry(ElementId inElementId);

		/// <summary>
		/// Defines the definition of a point.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetPointGeometry(ElementId inElementId, Point2D inGeometry);

		/// <summary>
		/// Creates a point.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreatePoint(DocumentId inDocumentId, Point2D inGeometry);

		/// <summary>
		/// Creates and publishes a smart point in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published point (see SmartPoint2D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishPoint(DocumentId inDocumentId, string inDescription, SmartPoint2D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart point identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetPointPublishingDefinition(ElementId inElementId, SmartPoint2D inDefinition);

		/// <summary>
		/// Returns the definition of the smart point identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartPoint2D GetPointPublishingDefinition(ElementId inElementId);

		#endregion

		#region Axes2D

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
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetAbsoluteXAxis(DocumentId inDocumentId);

		/// <summary>
		/// Returns the absolute Y axis of a document (Y axis of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetAbsoluteYAxis(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the geometry of an axis.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Axis2D GetAxisGeometry(ElementId inElementId);

		/// <summary>
		/// Retrieves the geometry and extents of a 2D axis. ExtGeometry is a 2D axis with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="outXMin"></param>
		/// <param name="outXMax"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		Axis2D GetAxisGeometryWithExtent(ElementId inElementId, out double outXMin, out double outXMax);

		/// <summary>
		/// Defines the definition of an axis.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetAxisGeometry(ElementId inElementId, Axis2D inGeometry);

		/// <summary>
		/// Defines the definition and extents of a 2D axis. ExtGeometry is a 2D axis with extents.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inXMin"></param>
		/// <param name="inXMax"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void SetAxisGeometryWithExtent(ElementId inElementId, Axis2D inGeometry, double inXMin, double inXMax);

		/// <summary>
		/// Creates an axis.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreateAxis(DocumentId inDocumentId, Axis2D inGeometry);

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
		ElementId CreateAxisWithExtent(DocumentId inDocumentId, Axis2D inGeometry, double inXMin, double inXMax);

		/// <summary>
		/// Creates and publishes a smart axis in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published axis (see SmartAxis2D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishAxis(DocumentId inDocumentId, string inDescription, SmartAxis2D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart axis identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetAxisPublishingDefinition(ElementId inElementId, SmartAxis2D inDefinition);

		/// <summary>
		/// Returns the definition of the smart axis identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartAxis2D GetAxisPublishingDefinition(ElementId inElementId);

		#endregion

		#region Frames2D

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
		/// Returns the absolute frame of a document (frame 2D of the global coordinates system).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetAbsoluteFrame(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the geometry of a frame.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Frame2D GetFrameGeometry(ElementId inElementId);

		/// <summary>
		/// Defines the definition of a frame.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inGeometry"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		void SetFrameGeometry(ElementId inElementId, Frame2D inGeometry);

		/// <summary>
		/// Creates a frame.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inGeometry"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ElementId CreateFrame(DocumentId inDocumentId, Frame2D inGeometry);

		/// <summary>
		/// Creates and publishes a smart frame in the document represented by inDocumentId.
		/// inDefinition expresses the geometry of the published frame (see SmartFrame2D for more details).
		/// Arguments of calculations can be defined using ZalsaNia variables or computed projections.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inDescription"></param>
		/// <param name="inDefinition"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementId PublishFrame(DocumentId inDocumentId, string inDescription, SmartFrame2D inDefinition);

		/// <summary>
		/// Redefines the definition of the smart frame identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inDefinition"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		void SetFramePublishingDefinition(ElementId inElementId, SmartFrame2D inDefinition);

		/// <summary>
		/// Returns the definition of the smart frame identified by inElementId.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		SmartFrame2D GetFramePublishingDefinition(ElementId inElementId);

		#endregion
	}
}
