using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
	///  2D sketch edition service
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface ISketches2D
	{
		/// <summary>
		///  Return the element id of the modified sketch. <br />
		/// </summary>
		/// <returns> The modified sketch id. </returns>
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId ModifiedSketch
		{
			// WCF does not accept OperationContract on a property itself, so it goes on the get
			// accessor. The contract then exposes it to clients as an operation named
			// get_ModifiedSketch. Moving the attribute to the property, or adding a setter without
			// its own OperationContract, leaves the value unreachable through the service.
			[OperationContract]
			get;
		}

		/// <summary>
		///  Check if an element is a 2D sketch.
		/// </summary>
		/// <param name="inElementId"> The id of the element. </param>
		/// <returns> The boolean value. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsSketch(ElementId inElementId);

		/// <summary>
		///  Return the list of 2D sketches present in a document.
		/// </summary>
		/// <param name="inDocumentId"> The id of the document. </param>
		/// <returns> The list of sketch element ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetSketches(DocumentId inDocumentId);

		/// <summary>
		///  Get the folder containing all 2D sketches in a document
		/// </summary>
		/// <param name="inDocumentId"> The id of the document. </param>
		/// <returns> Returns the folder containing all 2D sketches </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetSketchesFolder(DocumentId inDocumentId);

		/// <summary>
		///  Get the frame of a sketch element. <br />
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The frame. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Frame2D GetFrame(ElementId inElementId);

		/// <summary>
		///  Return the plane of a sketch element. <br />
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The plane. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Plane3D GetPlane(ElementId inElementId);

		/// <summary>
		///  Return the number of sections of a sketch element.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The number of sections. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetSectionCount(ElementId inElementId);

		/// <summary>
		///  Return the list of sections in a sketch element.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The list of section ids. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSections(ElementId inElementId);

		/// <summary>
		///  Return the list of profile of a section.
		/// </summary>
		/// <param name="inSectionId"> The item id of the section. </param>
		/// <returns> The list of profile. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSectionProfiles(ElementItemId inSectionId);

		/// <summary>
		///  Return the number of profiles in a sketch.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The number of profiles. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetProfileCount(ElementId inElementId);

		/// <summary>
		///  Return the list of profiles in a sketch.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The profile id list. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetProfiles(ElementId inElementId);

		/// <summary>
		///  Check if a profile is closed.
		/// </summary>
		/// <param name="inProfileId"> The item id of the profile to query. </param>
		/// <returns> True if the profile is closed. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsProfileClosed(ElementItemId inProfileId);

		/// <summary>
		///  Return the list of profile segments.
		/// </summary>
		/// <param name="inProfileId"> The profile item id to query. </param>
		/// <returns> The segments id list. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetProfileSegments(ElementItemId inProfileId);

		/// <summary>
		///  Return the number of segments in a sketch.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The number of segments. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetSegmentCount(ElementId inElementId);

		/// <summary>
		///  Return the list of segments in a sketch, associated to their corresponding item id.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch. </param>
		/// <returns> The segment id list. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSegments(ElementId inElementId);

		/// <summary>
		///  Check if a segment is reversed.
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment to query. </param>
		/// <returns> True if the segment is reversed. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsSegmentReversed(ElementItemId inSegmentId);

		/// <summary>
		///  Get the parametric range of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outTMin"> Minimal value. </param>
		/// <param name="outTMax"> Maximal value. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentRange(ElementItemId inSegmentId, out double outTMin, out double outTMax);

		/// <summary>
		///  Return the 2D point of a segment at given parameter value.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="inT"> The segment parameter value. </param>
		/// <returns> The point. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point2D GetSegmentPoint(ElementItemId inSegmentId, double inT);

		/// <summary>
		///  Return the 2D tangent of a segment at given parameter value.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="inT"> The segment parameter value. </param>
		/// <returns> The tangent. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Direction2D GetSegmentTangent(ElementItemId inSegmentId, double inT);

		/// <summary>
		///  Return the underlining curve type of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <returns> The type. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		CurveType GetSegmentCurveType(ElementItemId inSegmentId);

		/// <summary>
		///  Return the definition range of the underlying curve of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outTs"> Parameter start. </param>
		/// <param name="outTe"> Parameter end. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentCurveRange(ElementItemId inSegmentId, out double outTs, out double outTe);

		/// <summary>
		///  Return the 2D line of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outAxis"> The axis. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentLineCurve(ElementItemId inSegmentId, out Axis2D outAxis);

		/// <summary>
		///  Return the 2D circle of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outFrame"> The frame of the circle. </param>
		/// <param name="outRadius"> The radius of the circle. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentCircleCurve(ElementItemId inSegmentId, out Frame2D outFrame, out double outRadius);

		/// <summary>
		///  Return the 2D ellipse of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outFrame"> The frame of the ellipse. </param>
		/// <param name="outRadiusX"> The radius x of the ellipse. </param>
		/// <param name="outRadiusY"> The radius y of the ellipse. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void GetSegmentEllipseCurve(ElementItemId inSegmentId, out Frame2D outFrame, out double outRadiusX, out double outRadiusY);

		/// <summary>
		///  Return the vertices of a segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to query. </param>
		/// <param name="outStartVertexId"> The item id of the start vertex. </param>
		/// <param name="outEndVertexId"> The item id of the end vertex. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentVertices(ElementItemId inSegmentId, out ElementItemId outStartVertexId, out ElementItemId outEndVertexId);

		/// <summary>
		///  Return the number of vertices in a sketch.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch to query. </param>
		/// <returns> The number of vertices. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetVertexCount(ElementId inElementId);

		/// <summary>
		///  Return the list of vertices in a sketch, with their corresponding item ids.
		/// </summary>
		/// <param name="inElementId"> The element id of the sketch to query. </param>
		/// <returns> The vertex id list. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetVertices(ElementId inElementId);

		/// <summary>
		///  Return the coordinates of a vertex.
		/// </summary>
		/// <param name="inVertexId"> The item id of the vertex to query. </param>
		/// <returns> Point of the vertex. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point2D GetVertexPoint(ElementItemId inVertexId);

		/// <summary>
		///  Create a new operation which builds a 2D sketch. <br />
		/// </summary>
		/// <param name="inDocumentId"> The id of the document where the operation will be created. </param>
		/// <param name="inOrigin"> Origin of the 2D frame. </param>
		/// <param name="inDefinesXDirection"> Indicates if the 2D frame has an abscissa. </param>
		/// <param name="inDirection"> Direction of the abscissa. </param>
		/// <returns> The new sketch id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId CreateSketchIn2D(DocumentId inDocumentId, SmartPoint2D inOrigin, bool inDefinesXDirection, SmartDirection2D inDirection);

		/// <summary>
		///  Create a new operation which builds a 2D sketch. <br />
		/// </summary>
		/// <remarks> <paramref name="inDirection" /> is the direction of the sketch's X-axis. </remarks>
		/// <param name="inDocumentId"> The id of the document where the operation will be created. </param>
		/// <param name="inPlane"> Plane where the sketch is projected. </param>
		/// <param name="inOrigin"> Origin of the sketch. </param>
		/// <param name="inDefinesXDirection"> Indicates if the sketch has an abscissa. </param>
		/// <param name="inDirection"> Direction of the abscissa of the sketch. </param>
		/// <returns> The new sketch id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId CreateSketchIn3D(DocumentId inDocumentId, SmartPlane3D inPlane, SmartPoint3D inOrigin, bool inDefinesXDirection, SmartDirection3D inDirection);

		/// <summary>
		///  Starts the modification of a sketch element.
		/// </summary>
		/// <remarks> From the modification start to the modification end, all functions whose parameter is a sketch element's item id (functions involved in a
		///     modification operation <br />
		///     ) can be called. </remarks>
		/// <param name="inElementId"> The element id of the sketch. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void StartModification(ElementId inElementId);

		/// <summary>
		///  Ends the modification of a sketch element.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void EndModification();

		/// <summary>
		///  Create a new vertex.
		/// </summary>
		/// <param name="inPoint"> The point. </param>
		/// <returns> The item id of the new vertex created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateVertex(Point2D inPoint);

		/// <summary>
		///  Create a new line segment.
		/// </summary>
		/// <param name="inStartVertexId"> The item id of the start point to connect. </param>
		/// <param name="inEndVertexId"> The item id of the end point to connect. </param>
		/// <returns> The item id of the new segment created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateLineSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId);

		/// <summary>
		///  Create a new circle segment.
		/// </summary>
		/// <param name="inCenterVertexId"> The item id of the center point. </param>
		/// <param name="inRadius"> The radius of the circle. </param>
		/// <returns> The item id of the new segment created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateCircleSegment(ElementItemId inCenterVertexId, double inRadius);

		/// <summary>
		///  Create a new arc segment.
		/// </summary>
		/// <param name="inStartVertexId"> The item id of the start point to connect. </param>
		/// <param name="inEndVertexId"> The item id of the end point to connect. </param>
		/// <param name="inCenter"> The center point to compute the arc. </param>
		/// <param name="inTurnsClockwise"> Indicates that the arc goes clockwise or unclockwise. </param>
		/// <returns> The item id of the new segment created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateArcSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId, Point2D inCenter, bool inTurnsClockwise);

		/// <summary>
		///  Creates a new Bspline segment from control points.
		/// </summary>
		/// <param name="inVertexIds"> Item Ids of the vertices that define resulting segment. </param>
		/// <param name="inIsPeriodic"> Indicates whether to create a closed bspline segment or not. </param>
		/// <returns> The item id of the new segment created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementItemId CreateBSplineSegment(List<ElementItemId> inVertexIds, bool inIsPeriodic);

		/// <summary>
		///  Create a new profile.
		/// </summary>
		/// <param name="inSegmentIds"> Ids of the segments to connect. </param>
		/// <returns> The item id of the new profile created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateProfile(List<ElementItemId> inSegmentIds);

		/// <summary>
		///  Create a new section.
		/// </summary>
		/// <param name="inProfileIds"> The profiles to connect. </param>
		/// <returns> The item id of the new section created. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateSection(List<ElementItemId> inProfileIds);

		/// <summary>
		///  Check if a segment is construction.
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment. </param>
		/// <returns> The boolean value. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsSegmentConstruction(ElementItemId inSegmentId);

		/// <summary>
		///  Make a segment construction.
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeSegmentConstruction(ElementItemId inSegmentId);

		/// <summary>
		///  Make a segment not construction.
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeSegmentNotConstruction(ElementItemId inSegmentId);

		/// <summary>
		///  Check if an item is fixed.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		/// <returns> The boolean value. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsItemFixed(ElementItemId inItemId);

		/// <summary>
		///  Fix an item.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void FixItem(ElementItemId inItemId);

		/// <summary>
		///  Unfix an item.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void UnfixItem(ElementItemId inItemId);

		/// <summary>
		///  Check if a vertex is temporary.
		/// </summary>
		/// <param name="inVertexId"> The item id of the vertex to query. </param>
		/// <returns> The boolean value. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsVertexTemporary(ElementItemId inVertexId);

		/// <summary>
		///  Make a vertex temporary.
		/// </summary>
		/// <param name="inVertexId"> The item id of the vertex to modify. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeVertexTemporary(ElementItemId inVertexId);

		/// <summary>
		///  Make a vertex not temporary.
		/// </summary>
		/// <param name="inVertexId"> The item id of the vertex to modify. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeVertexNotTemporary(ElementItemId inVertexId);

		/// <summary>
		///  Check if an item is internal.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		/// <returns> The boolean value. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsItemInternal(ElementItemId inItemId);

		/// <summary>
		///  Make an item internal.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeItemInternal(ElementItemId inItemId);

		/// <summary>
		///  Make an item not internal.
		/// </summary>
		/// <param name="inItemId"> The item id. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeItemNotInternal(ElementItemId inItemId);

		/// <summary>
		///  Get the center of an arc segment.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id of the arc. </param>
		/// <returns> The vertex item id of the center. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId GetSegmentCenter(ElementItemId inSegmentId);

		/// <summary>
		///  Set the center of an arc segment to an existing vertex item id.
		/// </summary>
		/// <param name="inSegmentId"> The segment item id to modify. </param>
		/// <param name="inVertexId"> The new vertex item id center. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void SetSegmentCenter(ElementItemId inSegmentId, ElementItemId inVertexId);

		/// <summary>
		///  Get the middle point of an arc segment or a bezier segment.
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment. </param>
		/// <returns> The vertex item id of the middle point </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId GetSegmentMiddle(ElementItemId inSegmentId);

		/// <summary>
		///  Set the middle point of an arc segment, or a bezier segment to an existing vertex item id. <br />
		/// </summary>
		/// <param name="inSegmentId"> The item id of the segment. </param>
		/// <param name="inVertexId"> The item id of the new vertex id middle point. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void SetSegmentMiddle(ElementItemId inSegmentId, ElementItemId inVertexId);

		/// <summary>
		///  Delete a 2D sketch item.
		/// </summary>
		/// <param name="inItemId"> The item to delete. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void DeleteItem(ElementItemId inItemId);

		///  <summary>
		///   Delete a given number of 2D sketch items.
		///  </summary>
		/// <param name="inItemIds"> The items to delete. </param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void DeleteItems(List<ElementItemId> inItemIds);

		/// <summary>
		///  Create a new operation which builds a 2D sketch by modeling some geometric elements.
		/// </summary>
		/// <param name="inElementId"> The id of the 2D sketch. </param>
		/// <returns> The new operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 11, 0, 0)]
		ElementId CreateBuildingOperation(ElementId inElementId);

		/// <summary>
		///  Get the building operation of a 2D sketch. <br />
		/// </summary>
		/// <param name="inElementId"> The id of the 2D sketch. </param>
		/// <returns> The operation id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId GetBuildingOperation(ElementId inElementId);

		/// <summary>
		///  Create a revolved silhouette of a given shape.
		/// </summary>
		/// <param name="inShape"> The shape. </param>
		/// <param name="inAxis"> The revolution axis. </param>
		/// <param name="inMerge"> Indicates whether the result shape should be merged or only its positive part. </param>
		/// <returns> The new element id. </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 400, 100)]
		ElementId CreateRevolvedSilhouette(SmartShape inShape, SmartAxis3D inAxis, bool inMerge);
	}
}
