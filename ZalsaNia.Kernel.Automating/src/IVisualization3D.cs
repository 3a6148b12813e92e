using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides services to manage document normal mode.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 7, 0, 0)]
	public interface IVisualization3D
	{
		/// <summary>
		/// Gets number of views defined in the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>a view count</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		int GetViewCount(DocumentId inDocumentId);
		/// <summary>
		/// Gets identifiers of views defined in the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>a list of identifiers</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<int> GetViews(DocumentId inDocumentId);

		/// <summary>
		/// Gets identifier of active view defined in the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>the identifier of the active view</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		int GetActiveView(DocumentId inDocumentId);
		/// <summary>
		/// Sets of identifier of the active view in document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">identifier of the active view</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void SetActiveView(DocumentId inDocumentId, int inViewId);
		/// <summary>
		/// Gets a view camera definition.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		/// <param name="outEyePosition"></param>
		/// <param name="outLookAtDirection"></param>
		/// <param name="outUpDirection"></param>
		/// <param name="outFieldAngle"></param>
		/// <param name="outFieldRadius"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetViewCamera(DocumentId inDocumentId, int inViewId, out Point3D outEyePosition, out Direction3D outLookAtDirection, out Direction3D outUpDirection, out double outFieldAngle, out double outFieldRadius);
		/// <summary>
		/// Sets a view camera definition.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		/// <param name="inEyePosition"></param>
		/// <param name="inLookAtDirection"></param>
		/// <param name="inUpDirection"></param>
		/// <param name="inFieldAngle"></param>
		/// <param name="inFieldRadius"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void SetViewCamera(DocumentId inDocumentId, int inViewId, Point3D inEyePosition, Direction3D inLookAtDirection, Direction3D inUpDirection, double inFieldAngle, double inFieldRadius);
		/// <summary>
		/// Gets rectangle of the graphic area of a view.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		/// <param name="outXMin"></param>
		/// <param name="outXMax"></param>
		/// <param name="outYMin"></param>
		/// <param name="outYMax"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetViewRectangle(DocumentId inDocumentId, int inViewId, out int outXMin, out int outXMax, out int outYMin, out int outYMax);

		/// <summary>
		/// Zooms in a view to fit all items.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void ZoomToFitView(DocumentId inDocumentId, int inViewId);

		/// <summary>
		/// Gets the render mode of a view.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		/// <returns>a render mode</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		RenderMode GetViewRenderMode(DocumentId inDocumentId, int inViewId);

		/// <summary>
		/// Sets the render mode of a view.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		/// <param name="inRenderMode">the new render mode</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void SetViewRenderMode(DocumentId inDocumentId, int inViewId, RenderMode inRenderMode);

		/// <summary>
		/// Redraws in the graphic area a view.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inViewId">the view identifier</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void RedrawView(DocumentId inDocumentId, int inViewId);

		/// <summary>
		/// List the cameras of the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>a list of cameras</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementId> GetCameras(DocumentId inDocumentId);

		/// <summary>
		/// Gets the standard camera from back.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetBackCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard camera from bottom.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetBottomCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard conical camera.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetConicalCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard camera from front.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetFrontCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard isometric camera.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetIsometricCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard camera from left.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetLeftCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard perspective camera.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetPerspectiveCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard camera from right.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetRightCamera(DocumentId inDocumentId);
		/// <summary>
		/// Gets the standard camera from top.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementId GetTopCamera(DocumentId inDocumentId);

		/// <summary>
		/// Gets camera parameters.
		/// </summary>
		/// <param name="inElementId">the camera</param>
		/// <param name="outEyePosition"></param>
		/// <param name="outLookAtDirection"></param>
		/// <param name="outUpDirection"></param>
		/// <param name="outFieldAngle"></param>
		/// <param name="outFieldRadius"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetCameraDefinition(ElementId inElementId, out Point3D outEyePosition, out Direction3D outLookAtDirection, out Direction3D outUpDirection, out double outFieldAngle, out double outFieldRadius);

		/// <summary>
		/// Sets the definitions of standard cameras.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inHorizontalDirection">the new horizontal direction</param>
		/// <param name="inVerticalDirection">the new vertical direction</param>
		/// <seealso cref="GetBackCamera(DocumentId)"/>
		/// <seealso cref="GetBottomCamera(DocumentId)"/>
		/// <seealso cref="GetConicalCamera(DocumentId)"/>
		/// <seealso cref="GetFrontCamera(DocumentId)"/>
		/// <seealso cref="GetIsometricCamera(DocumentId)"/>
		/// <seealso cref="GetLeftCamera(DocumentId)"/>
		/// <seealso cref="GetPerspectiveCamera(DocumentId)"/>
		/// <seealso cref="GetRightCamera(DocumentId)"/>
		/// <seealso cref="GetTopCamera(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 11, 0, 0)]
		void SetStandardCamerasDefinitions(DocumentId inDocumentId, Direction3D inHorizontalDirection, Direction3D inVerticalDirection);

		/// <summary>
		/// Gets the document preview mode.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>the preview mode</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		PreviewMode GetDocumentPreviewMode(DocumentId inDocumentId);

		/// <summary>
		/// Gets the preview parameters definition.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="outSizeOfPreview">the size</param>
		/// <param name="outPreviewCamera">the camera</param>
		/// <param name="outPreviewRenderMode">the render mode</param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void GetDefaultDocumentPreviewParameters(DocumentId inDocumentId, out int outSizeOfPreview, out ElementId outPreviewCamera, out RenderMode outPreviewRenderMode);

		/// <summary>
		/// Sets the preview parameters.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inSizeOfPreview">the new size</param>
		/// <param name="inPreviewCamera">the new camera</param>
		/// <param name="inPreviewRenderMode">the new render mode</param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetDefaultDocumentPreviewParameters(DocumentId inDocumentId, int inSizeOfPreview, ElementId inPreviewCamera, RenderMode inPreviewRenderMode);
	}
}
