using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
	///  Shape edition service
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IShapes
	{
		/// <summary>
		///  Return the list of shapes present in a document.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document. </param>
		/// <returns> The list of shape element ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetShapes(DocumentId inDocumentId);

		/// <summary>
		///  Get the folder containing all shapes in a document
		/// </summary>
		/// <param name="inDocumentId"> The id of the document. </param>
		/// <returns> Returns the folder containing all shapes </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetShapesFolder(DocumentId inDocumentId);

		/// <summary>
		///  Return the type of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The type of the given element. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		ShapeType GetShapeType(ElementId inElementId);

        /// <summary>
        ///  Get the volume of a shape element.
        /// </summary>
        /// <param name="inElementId"> The element id of the shape. </param>
        /// <returns> The volume. </returns>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 0, 0)]
        double GetShapeVolume(ElementId inElementId);

        /// <summary>
        ///  Return the number of faces of a shape element.
        /// </summary>
        /// <param name="inElementId"> The element id of the shape. </param>
        /// <returns> The number of faces. </returns>
        [OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetFaceCount(ElementId inElementId);

		/// <summary>
		///  Return the list of the faces ids of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The list of faces. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetFaces(ElementId inElementId);

		/// <summary>
		///  Search the closest face of the shape element (if any) with a given ray. <br />
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inAxis"> Ray axis. </param>
		/// <param name="inUsesHalfAxis"> Indicates if the kernel has to take into account the half axis or the whole axis. </param>
		/// <param name="inUsesApproximation"> Indicates if the kernel has to take into account the precision. </param>
		/// <param name="outIntersection"> Intersection point between the ray and the face. </param>
		/// <returns> The item id of the face if any, else null. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		ElementItemId SearchFaceWithRay(ElementId inElementId, Axis3D inAxis, bool inUsesHalfAxis, bool inUsesApproximation, out Point3D outIntersection);

		/// <summary>
		///  Return the color of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The color of the face. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 0, 0)]
		Color GetFaceColor(ElementItemId inFaceId);

        /// <summary>
        /// Return the machining process of a given face item
        /// </summary>
        /// <param name="inFaceId">Face item for which we want to get the machining process</param>
        /// <param name="outValue">Value of the machining surface if it exists</param>
        /// <returns>The resulting machining process document identifier</returns>
        [OperationContract]
        [AvailableSinceVersion(7, 12, 0, 0)]
        PdmObjectId GetFaceMachiningProcess(ElementItemId inFaceId, out int outValue);

        /// <summary>
        ///  Return the reverse state of a face.
        /// </summary>
        /// <param name="inFaceId"> The item id of the face. </param>
        /// <returns> The state of the face. </returns>
        [OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsFaceReversed(ElementItemId inFaceId);

		/// <summary>
		///  Return the range (U and V) of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="outUMin"> The parametric minimal value for the U component. </param>
		/// <param name="outUMax"> The parametric maximal value for the U component. </param>
		/// <param name="outVMin"> The parametric minimal value for the V component. </param>
		/// <param name="outVMax"> The parametric maximal value for the V component. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetFaceRange(ElementItemId inFaceId, out double outUMin, out double outUMax, out double outVMin, out double outVMax);

		/// <summary>
		///  Return parameter information of the given face's Surface.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="outIsUPeriodic"> Returns whether the parameter <b>U</b> of the Face's Surface is defined over a periodic domain of definition. </param>
		/// <param name="outUMin"> Returns the <b>minimum value</b> of the parameter <b>U</b> of the Face's Surface </param>
		/// <param name="outUMax"> Returns the <b>maximum value</b> of the parameter <b>U</b> of the Face's Surface </param>
		/// <param name="outIsVPeriodic"> Returns whether the parameter <b>V</b> of the Face's Surface is defined over a periodic domain of definition. </param>
		/// <param name="outVMin"> Returns the <b>minimum value</b> of the parameter <b>V</b> of the Face's Surface </param>
		/// <param name="outVMax"> Returns the <b>maximum value</b> of the parameter <b>V</b> of the Face's Surface </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		void GetFaceSurfaceRange(ElementItemId inFaceId, out bool outIsUPeriodic, out double outUMin, out double outUMax, out bool outIsVPeriodic, out double outVMin, out double outVMax);
		
		/// <summary>
		///  Return surface parameters <b>U</b> and <b>V</b> of the Surface of the Face defined by the given face and the projection of the given point onto this surface.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="inPoint"> The received point. </param>
		/// <param name="outU"> Returns the parameter <b>U</b> of the projection of <paramref name="inPoint" /> onto the face. </param>
		/// <param name="outV"> Returns the parameter <b>V</b> of the projection of <paramref name="inPoint" /> onto the face. </param>
		/// <returns> Returns the projection of <paramref name="inPoint" /> onto the face. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		Point3D GetFaceSurfaceParameters(ElementItemId inFaceId, Point3D inPoint, out double outU, out double outV);

		/// <summary>
		///  Return the 3D point of a face at given U,V conditions.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="inU"> The parameter U of the face. </param>
		/// <param name="inV"> The parameter V of the face. </param>
		/// <returns> The 3D point. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point3D GetFacePoint(ElementItemId inFaceId, double inU, double inV);

		/// <summary>
		///  Return the 3D normal of a face at given U,V conditions.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="inU"> The parameter U of the face. </param>
		/// <param name="inV"> The parameter V of the face. </param>
		/// <returns> The normal. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Direction3D GetFaceNormal(ElementItemId inFaceId, double inU, double inV);

		/// <summary>
		///  Return the surface type of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The type. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		SurfaceType GetFaceSurfaceType(ElementItemId inFaceId);

		/// <summary>
		///  Return the 3D plane of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="outPlane"> The plane. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetFacePlaneSurface(ElementItemId inFaceId, out Plane3D outPlane);

		/// <summary>
		///  Return the cylinder underlying surface of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="outFrame"> The underlying 3D frame of the cylinder surface. </param>
		/// <param name="outRadius"> The radius of the surface. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetFaceCylinderSurface(ElementItemId inFaceId, out Frame3D outFrame, out double outRadius);

		/// <summary>
		///  Return the radius of the cylinder of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The radius. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		double GetFaceCylinderRadius(ElementItemId inFaceId);

		/// <summary>
		///  Return the direction (main revolution axis) of the cylinder of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The direction. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		Direction3D GetFaceCylinderDirection(ElementItemId inFaceId);

		/// <summary>
		///  Return the length of the cylinder of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The length. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		double GetFaceCylinderLength(ElementItemId inFaceId);

        /// <summary>
        ///  Analyzes a shape item to get its geometric properties.
        /// </summary>
        /// <param name="inItemId"> The item to analyze. </param>
        /// <param name="inDecimalDigits"> The number of displayed decimal digits. </param>
        /// <param name="outNames"> Names of viewed parameters. </param>
        /// <param name="outResults"> Results of the analysis. </param>
        [OperationContract]
        [AvailableSinceVersion(7, 14, 0, 0)]
        void MakeShapeItemGeometryAnalysis(ElementItemId inItemId, int inDecimalDigits, out List<string> outNames, out List<string> outResults);

		/// <summary>
		///  Return the sphere underlying surface of a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <param name="outFrame"> The underlying 3D frame of the sphere surface. </param>
		/// <param name="outRadius"> The radius of the surface. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetFaceSphereSurface(ElementItemId inFaceId, out Frame3D outFrame, out double outRadius);

		/// <summary>
		///  Return the list of edges composing a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The list of edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetFaceEdges(ElementItemId inFaceId);

		/// <summary>
		///  Return the list of vertices composing a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The list of vertex ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetFaceVertices(ElementItemId inFaceId);

		/// <summary>
		///  Return the list of loops defined in a face.
		/// </summary>
		/// <param name="inFaceId"> The item id of the face. </param>
		/// <returns> The list of loop ids (used in <see cref="GetLoopType" />, <see cref="GetLoopEdges" />). </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<int> GetFaceLoops(ElementItemId inFaceId);

		/// <summary>
		///  Return the area of a shape face.
		/// </summary>
		/// <param name="inFaceId"> The face id of the shape. </param>
		/// <returns> The area. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		double GetFaceArea(ElementItemId inFaceId);

		/// <summary>
		///  Return the ids of all faces that are connected to the given one.
		/// </summary>
		/// <param name="inFaceId"> The face. </param>
		/// <returns> The list of connected face ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		List<ElementItemId> GetFaceConnectedFaces(ElementItemId inFaceId);

		/// <summary>
		///  Computes the enclosing coordinates of the given face.
		/// </summary>
		/// <param name="inFaceId"> The face to handle. </param>
		/// <param name="outXmin"> The "x" min. </param>
		/// <param name="outXmax"> The "x" max. </param>
		/// <param name="outYmin"> The "y" min. </param>
		/// <param name="outYmax"> The "y" max. </param>
		/// <param name="outZmin"> The "z" min. </param>
		/// <param name="outZmax"> The "z" max. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		void GetFaceEnclosingCoordinates(ElementItemId inFaceId, out double outXmin, out double outXmax, out double outYmin, out double outYmax, out double outZmin, out double outZmax);

		/// <summary>
		///  Computes the enclosing coordinates of the given face.
		/// </summary>
		/// <param name="inFaceId"> The face to handle. </param>
		/// <param name="inFrame"> The frame to take into account. </param>
		/// <param name="outXmin"> The "x" min. </param>
		/// <param name="outXmax"> The "x" max. </param>
		/// <param name="outYmin"> The "y" min. </param>
		/// <param name="outYmax"> The "y" max. </param>
		/// <param name="outZmin"> The "z" min. </param>
		/// <param name="outZmax"> The "z" max. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void GetFaceEnclosingCoordinatesWithGivenFrame(ElementItemId inFaceId, Frame3D inFrame, out double outXmin, out double outXmax, out double outYmin, out double outYmax, out double outZmin, out double outZmax);

		/// <summary>
		///  Create a new operation which colors some faces of the input shape.
		/// </summary>
		/// <param name="inFaceIds"> The faces to color. </param>
		/// <param name="inColor"> The new color. </param>
		/// <returns> The new coloring operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		ElementId CreateColoringOperation(List<ElementItemId> inFaceIds, Color inColor);

		/// <summary>
		///  Return the type of a face loop.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inLoopId"> The id of the loop (see <see cref="GetFaceLoops" />). </param>
		/// <returns> The type. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		LoopType GetLoopType(ElementId inElementId, int inLoopId);

		/// <summary>
		///  Return the list of face edge ids attached to a loop.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inLoopId"> The id of the loop (see <see cref="GetFaceLoops" />). </param>
		/// <returns> The list of edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetLoopEdges(ElementId inElementId, int inLoopId);

		/// <summary>
		///  Return the number of edges in a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The number of edges. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetEdgeCount(ElementId inElementId);

		/// <summary>
		///  Return the list of edges of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The list of edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetEdges(ElementId inElementId);

		/// <summary>
		///  Return the list of smooth edges of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inAngle"> Angular tolerance used to consider smooth edges (in degrees). </param>
		/// <returns> The list of edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSmoothEdges(ElementId inElementId, double inAngle);

		/// <summary>
		///  Return the list of sharp edges of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inAngle"> Angular tolerance used to consider sharp edges (in degrees). </param>
		/// <returns> The list of edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSharpEdges(ElementId inElementId, double inAngle);

		/// <summary>
		///  Return the list of boundary edges of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The list of boundary edge ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<List<ElementItemId>> GetBoundaryEdges(ElementId inElementId);

		/// <summary>
		///  Return the reverse state of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <returns> The state of the edge. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsEdgeReversed(ElementItemId inEdgeId);

		/// <summary>
		///  Return the regularity state of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="inAngle"> Angular tolerance used to consider smooth edges (in degrees). </param>
		/// <returns> The regularity state of the edge. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsEdgeSmooth(ElementItemId inEdgeId, double inAngle);

		/// <summary>
		///  Computes the edge range of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="outTMin"> Minimum value. </param>
		/// <param name="outTMax"> Maximum value. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetEdgeRange(ElementItemId inEdgeId, out double outTMin, out double outTMax);

		/// <summary>
		///  Return parameter information of the given edge's Curve.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="outIsPeriodic"> Returns whether the parameter of the Edge's Curve is defined over a periodic domain of definition. </param>
		/// <param name="outTMin"> The edge range: minimum value. </param>
		/// <param name="outTMax"> The edge range: maximum value. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		void GetEdgeCurveRange(ElementItemId inEdgeId, out bool outIsPeriodic, out double outTMin, out double outTMax);
		
		/// <summary>
		///  Return the parameter <b>T</b> of the given edge and the value of the projection of the given point onto this edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="inPoint"> The received point. </param>
		/// <param name="outT"> Returns the parameter <b>T</b> of the projection of <paramref name="inPoint" /> onto the edge. </param>
		/// <returns> Returns the value of the projection of <paramref name="inPoint" /> onto the edge. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		Point3D GetEdgeCurveParameter(ElementItemId inEdgeId, Point3D inPoint, out double outT);

		/// <summary>
		///  Return the 3D point at parameter T.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="inT"> The parameter value. </param>
		/// <returns> The point. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point3D GetEdgePoint(ElementItemId inEdgeId, double inT);

		/// <summary>
		///  Return the 3D tangent at parameter T.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="inT"> The parameter value. </param>
		/// <returns> The tangent. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Direction3D GetEdgeTangent(ElementItemId inEdgeId, double inT);

		/// <summary>
		///  Return the 3D normal at parameter T.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="inT"> The parameter value. </param>
		/// <returns> The normal. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Direction3D GetEdgeNormal(ElementItemId inEdgeId, double inT);

		/// <summary>
		///  Return the length of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <returns> The length. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		double GetEdgeLength(ElementItemId inEdgeId);

		/// <summary>
		///  Return the underlining curve type of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <returns> The type. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		CurveType GetEdgeCurveType(ElementItemId inEdgeId);

		/// <summary>
		///  Return the 3D line of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="outAxis"> The axis. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetEdgeLineCurve(ElementItemId inEdgeId, out Axis3D outAxis);

		/// <summary>
		///  Return the 3D circle of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="outPlane"> The plane of the circle. </param>
		/// <param name="outRadius"> The radius of the circle. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetEdgeCircleCurve(ElementItemId inEdgeId, out Plane3D outPlane, out double outRadius);

		/// <summary>
		///  Return the vertices of an edge.
		/// </summary>
		/// <param name="inEdgeId"> The item id of the edge. </param>
		/// <param name="outStartVertexId"> The item id of the start vertex of the edge. </param>
		/// <param name="outEndVertexId"> The item id of the end vertex of the edge. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetEdgeVertices(ElementItemId inEdgeId, out ElementItemId outStartVertexId, out ElementItemId outEndVertexId);

		/// <summary>
		///  Return the number of vertices of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The number of vertices. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetVertexCount(ElementId inElementId);

		/// <summary>
		///  Return the list of vertices of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The list of vertex ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetVertices(ElementId inElementId);

		/// <summary>
		///  Return the 3D point of a vertex.
		/// </summary>
		/// <param name="inVertexId"> The item id of the vertex. </param>
		/// <returns> The point. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point3D GetVertexPoint(ElementItemId inVertexId);

		/// <summary>
		///  Create a new operation which builds a shape by extrusion along a direction.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document where the operation will be created. </param>
		/// <param name="inSection"> The section to extrude, or its id if the section already exists in the document. </param>
		/// <param name="inDirection"> The extrusion direction. </param>
		/// <param name="inLength"> Length to extrude. </param>
		/// <param name="inDraftAngle"> Draft angle. </param>
		/// <param name="inIsCentered"> Indicates whether result must be centered about an input plane. </param>
		/// <param name="inIsSurface"> Indicates whether the result should be a surface. </param>
		/// <returns> The new extrusion operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId CreateExtrudedShape(DocumentId inDocumentId, SmartSection3D inSection, SmartDirection3D inDirection, SmartReal inLength, SmartReal inDraftAngle, bool inIsCentered, bool inIsSurface);

		/// <summary>
		///  Create a new operation which builds a shape by revolution around an axis.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document where the operation will be created. </param>
		/// <param name="inSection"> The section to revolve, or its id if the section already exists in the document. </param>
		/// <param name="inAxis"> The revolution axis. </param>
		/// <param name="inAngle"> Angle to revolve. </param>
		/// <param name="inIsCentered"> Indicates whether result must be centered about an input plane. </param>
		/// <param name="inIsSurface"> Indicates whether the result should be a surface. </param>
		/// <returns> The new revolution operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId CreateRevolvedShape(DocumentId inDocumentId, SmartSection3D inSection, SmartAxis3D inAxis, SmartReal inAngle, bool inIsCentered, bool inIsSurface);

		/// <summary>
		///  Create a new operation which builds a shape by lofting between profiles.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document where the operation will be created. </param>
		/// <param name="inIsPeriodic"> Indicates whether the shape should be closed by the first and last profiles. </param>
		/// <param name="inStartPoint"> Start point or its id if the point already exists in the document. </param>
		/// <param name="inLoftedProfiles"> Ordered profiles of the shape to build. </param>
		/// <param name="inLoftedProfilesOrigins"> Origins of the lofted profiles. Must have the same number of elements as <paramref name="inLoftedProfiles" />. </param>
		/// <param name="inEndPoint"> End point or its id if the point already exists in the document. </param>
		/// <param name="inLoftedProfilesSynchronization"> How the lofted profiles must be synchronized. </param>
		/// <param name="inGuideProfiles"> Optional guide profiles defining the shape to build. </param>
		/// <param name="inGuideProfilesSynchronization"> How the guide profiles must be synchronized. </param>
		/// <param name="inIntersectionTolerance"> Minimum proximity of elements of the shape. </param>
		/// <param name="inFacesDivision"> How the number of faces of the loft is determined. </param>
		/// <param name="inMatchesSegmentToSegment"> Indicates whether the faces must connect each segment of a profile to a segment of the next profile. </param>
		/// <param name="inSimplifiesGeometry"> Indicates whether the geometry should be simplified. </param>
		/// <param name="inIsSurface"> Indicates whether the result should be a surface. </param>
		/// <returns> The new loft operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 301, 180)]
		ElementId CreateLoftedShape(DocumentId inDocumentId, bool inIsPeriodic, SmartPoint3D inStartPoint, List<SmartProfile3D> inLoftedProfiles, List<SmartPoint3D> inLoftedProfilesOrigins, SmartPoint3D inEndPoint, CurveParametricApproximationType inLoftedProfilesSynchronization, List<SmartProfile3D> inGuideProfiles, CurveParametricApproximationType inGuideProfilesSynchronization, SmartReal inIntersectionTolerance, FacesDivisionType inFacesDivision, bool inMatchesSegmentToSegment, bool inSimplifiesGeometry, bool inIsSurface);

		/// <summary>
		///  Publish a smart shape definition.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document. </param>
		/// <param name="inDescription"> The description of the shape. </param>
		/// <param name="inDefinition"> The geometric definition of the shape. </param>
		/// <returns> The new shape id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		ElementId PublishShape(DocumentId inDocumentId, string inDescription, SmartShape inDefinition);

		/// <summary>
		///  Set the definition of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <param name="inDefinition"> The geometric definition of the shape. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		void SetShapePublishingDefinition(ElementId inElementId, SmartShape inDefinition);

		/// <summary>
		///  Get the definition of a shape element.
		/// </summary>
		/// <param name="inElementId"> The element id of the shape. </param>
		/// <returns> The geometric definition of the shape. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 302, 80)]
		SmartShape GetShapePublishingDefinition(ElementId inElementId);
        
        /// <summary>
        ///  Find the point of the shape nearest to a given point.
        /// </summary>
        /// <param name="inElementId"> The element id of the shape. </param>
        /// <param name="inPoint"> The point to project onto the shape. </param>
        /// <param name="outItemId"> The face, edge or vertex the nearest point belongs to. </param>
        /// <param name="outU"> The parameter U of the nearest point on its item. </param>
        /// <param name="outV"> The parameter V of the nearest point on its item. </param>
        /// <param name="outIsInside"> Indicates whether the given point is inside the shape. </param>
        /// <returns> The nearest point. </returns>
        [OperationContract]
        [AvailableSinceVersion(7, 10, 300, 60)]
        Point3D FindNearestPointToPoint(ElementId inElementId, Point3D inPoint, out ElementItemId outItemId, out double outU, out double outV, out bool outIsInside);
	}
}
