using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides services to manage document sketch entities.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface ISketches3D
	{
		/// <summary>
		/// Indicates if the given element id verifies the sketch pattern.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		bool IsSketch(ElementId inElementId);
		/// <summary>
		/// Gets all the identifiers of the the sketches stored in the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>a list of element identifiers of all the sketches</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		List<ElementId> GetSketches(DocumentId inDocumentId);
		/// <summary>
		/// Get the sketches folder of the document.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <returns>the identifier of the element</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		ElementId GetSketchesFolder(DocumentId inDocumentId);
		/// <summary>
		/// Gets the frame (plane, origin and directions) of the sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>the frame of the sketch entity</returns>
		/// <seealso cref="IsSketch(ElementId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		Frame3D GetFrame(ElementId inElementId);
		/// <summary>
		/// Gets the number of profiles of the sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>a sketch profile count</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetProfileCount(ElementId inElementId);
		/// <summary>
		/// Gets all the profile item identifiers in a sketch.
		/// </summary>
		/// <param name="inElementId">the element identifier of the sketch</param>
		/// <returns>a list of element item identifiers of all the profiles</returns>
		/// <seealso cref="GetProfileCount(ElementId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetProfiles(ElementId inElementId);
		/// <summary>
		/// Indicates if a sketch profile is closed.
		/// </summary>
		/// <param name="inProfileId">the item identifier of the profile</param>
		/// <returns>a boolean that indicates if the profile is closed</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsProfileClosed(ElementItemId inProfileId);
		/// <summary>
		/// Gets all the segment identifiers in a specific profile of a sketch.
		/// </summary>
		/// <param name="inProfileId">the element item identifier of the profile</param>
		/// <returns>a list of segment item identifiers</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetProfileSegments(ElementItemId inProfileId);
		
		/// <summary>
		/// Gets the number of segments in the sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>the number of segments</returns>
		/// <seealso cref="IsSketch(ElementId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetSegmentCount(ElementId inElementId);
		/// <summary>
		/// Gets all the segment identifiers in a sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>a list of segment item identifiers</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetSegments(ElementId inElementId);
		/// <summary>
		/// Indicates of a segment is reversed.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <returns>a boolean</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsSegmentReversed(ElementItemId inSegmentId);
		/// <summary>
		/// Gets the min and max parameters of a segment.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="outTMin"></param>
		/// <param name="outTMax"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentRange(ElementItemId inSegmentId, out double outTMin, out double outTMax);
		/// <summary>
		/// Gets the point of a segment at a given parameter.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="inT">the parameter</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point3D GetSegmentPoint(ElementItemId inSegmentId, double inT);
		/// <summary>
		/// Gets the tangent of the segment at a given parameter.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="inT">the parameter</param>
		/// <returns>a direction</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Direction3D GetSegmentTangent(ElementItemId inSegmentId, double inT);
		/// <summary>
		/// Gets the curve type of a segment.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		CurveType GetSegmentCurveType(ElementItemId inSegmentId);
		/// <summary>
		/// Gets the range of the curve set of a segment.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="outTs"></param>
		/// <param name="outTe"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentCurveRange(ElementItemId inSegmentId, out double outTs, out double outTe);
		
		/// <summary>
		/// Gets the axis of a segment if it is a line.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="outAxis"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentLineCurve(ElementItemId inSegmentId, out Axis3D outAxis);

		/// <summary>
		/// Reads a segment as a circle: the plane it lies in and its radius. It is the circle
		/// counterpart of GetSegmentLineCurve and GetSegmentEllipseCurve, so call
		/// GetSegmentCurveType first and pick the getter that matches. This contract does not say
		/// what comes back for a segment of another curve type. Both values are out parameters, so
		/// over WCF they come back in the reply message and replace whatever the caller held
		/// before.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentCircleCurve(ElementItemId inSegmentId, out Plane3D outPlane, out double outRadius);

		/// <summary>
		/// Gets the plane, x radius and y radius of a segment if it is an ellipse.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="outPlane"></param>
		/// <param name="outRadiusX"></param>
		/// <param name="outRadiusY"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void GetSegmentEllipseCurve(ElementItemId inSegmentId, out Plane3D outPlane, out double outRadiusX, out double outRadiusY);
		/// <summary>
		/// Gets the start and end vertex identifiers of a segment.
		/// </summary>
		/// <param name="inSegmentId">the segment item identifier</param>
		/// <param name="outStartVertexId"></param>
		/// <param name="outEndVertexId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		void GetSegmentVertices(ElementItemId inSegmentId, out ElementItemId outStartVertexId, out ElementItemId outEndVertexId);

		/// <summary>
		/// Gets the number of vertices in the sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns></returns>
		/// <seealso cref="IsSketch(ElementId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetVertexCount(ElementId inElementId);
		/// <summary>
		/// Gets all the vertex identifiers in a sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>a list of vertex item identifies</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<ElementItemId> GetVertices(ElementId inElementId);
		/// <summary>
		/// Gets the point a vertex.
		/// </summary>
		/// <param name="inVertexId">the vertex item identifier</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		Point3D GetVertexPoint(ElementItemId inVertexId);

		/// <summary>
		/// Create a sketch.
		/// </summary>
		/// <param name="inDocumentId">the document</param>
		/// <param name="inPlane"></param>
		/// <param name="inOrigin"></param>
		/// <param name="inDefinesXDirection">a direction of the construction plane that defines the x direction</param>
		/// <param name="inDirection">a direction of the construction plane that defines the x when previous boolean is false</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId CreateSketch(DocumentId inDocumentId, SmartPlane3D inPlane, SmartPoint3D inOrigin, bool inDefinesXDirection, SmartDirection3D inDirection);

		/// <summary>
		/// Starts a transaction of sketch modification.
		/// </summary>
		/// <param name="inElementId">the sketch to modify</param>
		/// <seealso cref="EndModification()"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void StartModification(ElementId inElementId);

		/// <summary>
		/// Notifies the kernel that transaction of sketch modification is finished.
		/// </summary>
		/// <seealso cref="StartModification(ElementId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void EndModification();

		/// <summary>
		/// Creates a vertex in the edited sketch.
		/// </summary>
		/// <param name="inPoint">the intial point</param>
		/// <returns>the item identifier of the vertex</returns>
		/// <seealso cref="DeleteItem(ElementItemId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateVertex(Point3D inPoint);

		/// <summary>
		/// Creates a line segment with two vertices (line, ray or segment defined by two points).
		/// </summary>
		/// <param name="inStartVertexId"></param>
		/// <param name="inEndVertexId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateLineSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId);

		/// <summary>
		/// Creates a circle segment with a center vertex in input and a normal direction.
		/// </summary>
		/// <param name="inCenterVertexId"></param>
		/// <param name="inNormal"></param>
		/// <param name="inRadius"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateCircleSegment(ElementItemId inCenterVertexId, Direction3D inNormal, double inRadius);

		/// <summary>
		/// Creates an arc segment with start and end vertices in input, center and normal of the arc.
		/// </summary>
		/// <param name="inStartVertexId"></param>
		/// <param name="inEndVertexId"></param>
		/// <param name="inCenter"></param>
		/// <param name="inNormal"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateArcSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId, Point3D inCenter, Direction3D inNormal);

		/// <summary>
		/// Creates a B-spline segment by a series of vertices, eventually periodic.
		/// </summary>
		/// <param name="inVertexIds"></param>
		/// <param name="inIsPeriodic"></param>
		/// <returns>a new Bspline segment identifier</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 0, 0)]
		ElementItemId CreateBSplineSegment(List<ElementItemId> inVertexIds, bool inIsPeriodic);

		/// <summary>
		/// Creates a sketch profile.
		/// </summary>
		/// <param name="inSegmentIds"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId CreateProfile(List<ElementItemId> inSegmentIds);

		/// <summary>
		/// Indicates if a segment is a construction one.
		/// </summary>
		/// <param name="inSegmentId">the identifier of the element item that represents the segment (either line segment or circle segment)</param>
		/// <returns>a boolean</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsSegmentConstruction(ElementItemId inSegmentId);
		/// <summary>
		/// Marks a segment as a construction segment, and IsSegmentConstruction then reports true
		/// for it. MakeSegmentNotConstruction undoes it, so the three calls form one read and write
		/// pair over a single flag. The flag belongs to a segment of the sketch being built. Keep
		/// it with the other edits made between StartModification and EndModification, so the
		/// change falls inside the modification transaction those two calls bound.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeSegmentConstruction(ElementItemId inSegmentId);
		/// <summary>
		/// Clears the construction flag set by MakeSegmentConstruction, after which
		/// IsSegmentConstruction reports false. Like its counterpart it takes a segment item
		/// identifier, not a vertex. Sequence it inside the same StartModification and
		/// EndModification pair as the other edits.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeSegmentNotConstruction(ElementItemId inSegmentId);

		/// <summary>
		/// Indicates if an item is fixed.
		/// </summary>
		/// <param name="inItemId">the identifier of the element item that represents the segment (either line segment, circle segment or vertex segment)</param>
		/// <returns>a boolean</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsItemFixed(ElementItemId inItemId);

		/// <summary>
		/// Fixes an item.
		/// </summary>
		/// <param name="inItemId">the identifier of the element item that represents the segment (either line segment, circle segment or vertex segment)</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void FixItem(ElementItemId inItemId);
		/// <summary>
		/// Unfixes an item.
		/// </summary>
		/// <param name="inItemId">the identifier of the element item that represents the segment (either line segment, circle segment or vertex segment)</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void UnfixItem(ElementItemId inItemId);

		/// <summary>
		/// Indicates if a vertex is temporary.
		/// </summary>
		/// <param name="inVertexId">the identifier of the vertex</param>
		/// <returns>a boolean</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsVertexTemporary(ElementItemId inVertexId);
		/// <summary>
		/// Marks a vertex as temporary, and IsVertexTemporary reads the state back.
		/// MakeVertexNotTemporary reverses it. The identifier must name a vertex item, not a
		/// segment. It edits the sketch, so keep it within the StartModification and
		/// EndModification pair.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeVertexTemporary(ElementItemId inVertexId);
		/// <summary>
		/// Reverses MakeVertexTemporary on the same vertex item identifier, after which
		/// IsVertexTemporary reports false.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeVertexNotTemporary(ElementItemId inVertexId);

		/// <summary>
		/// Indicates if an item is internal.
		/// </summary>
		/// <param name="inItemId">the identifier of the item</param>
		/// <returns>a boolean</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		bool IsItemInternal(ElementItemId inItemId);
		/// <summary>
		/// Marks an item as internal, and IsItemInternal reads the state back. MakeItemNotInternal
		/// reverses it. Unlike the construction and temporary flags, this one takes any item
		/// identifier, not only a segment or a vertex. It edits the sketch, so keep it within the
		/// StartModification and EndModification pair.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeItemInternal(ElementItemId inItemId);
		/// <summary>
		/// Reverses MakeItemInternal on the same item identifier, after which IsItemInternal
		/// reports false.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void MakeItemNotInternal(ElementItemId inItemId);

		/// <summary>
		/// Gets the center of the segment if ever it is a circle.
		/// </summary>
		/// <param name="inSegmentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId GetSegmentCenter(ElementItemId inSegmentId);
		/// <summary>
		/// Sets the center vertex of a segment, the write side of GetSegmentCenter.
		/// GetSegmentCenter describes a center only for circles, so the segment should be one. The
		/// vertex is passed by item identifier, so create it first with CreateVertex and pass the
		/// returned identifier here.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void SetSegmentCenter(ElementItemId inSegmentId, ElementItemId inVertexId);

		/// <summary>
		/// Gets the middle of the segment if ever it is an arc.
		/// </summary>
		/// <param name="inSegmentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementItemId GetSegmentMiddle(ElementItemId inSegmentId);
		/// <summary>
		/// Sets the middle vertex of a segment, the write side of GetSegmentMiddle.
		/// GetSegmentMiddle describes a middle only for arcs, so the segment should be an arc, such
		/// as one made by CreateArcSegment. The vertex must already exist in the sketch, for
		/// example one returned by CreateVertex.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void SetSegmentMiddle(ElementItemId inSegmentId, ElementItemId inVertexId);

		/// <summary>
		/// Deletes an item (segment or vertex) of the edited sketch and all its related items (vertex or segment).
		/// </summary>
		/// <param name="inItemId">the item identifier of the vertex or segment to delete</param>
		/// <seealso cref="CreateVertex(Point3D)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void DeleteItem(ElementItemId inItemId);

		/// <summary>
		/// Deletes all items (segments or vertices) of the edited sketch and all related items (vertices or segments) of them.
		/// </summary>
		/// <param name="inItemIds">the item identifiers of vertices or segments to delete</param>
		/// <seealso cref="CreateVertex(Point3D)"/>
		/// <seealso cref="DeleteItem(ElementItemId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		void DeleteItems(List<ElementItemId> inItemIds);

		/// <summary>
		/// Creates the building operation of a sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>the building operation</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 11, 0, 0)]
		ElementId CreateBuildingOperation(ElementId inElementId);

		/// <summary>
		/// Gets the modified sketch id.
		/// This method is used by the kernel after waiting a user selection.
		/// </summary>
		/// <value>The modified sketch id.</value>
		/// <seealso cref="IUser.AskEdge(UserQuestion,ElementItemId,out ElementItemId)"/>
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId ModifiedSketch
		{
			// WCF does not accept OperationContract on a property itself, only on its accessor
			// methods. The attribute therefore sits on the getter, which publishes it as a service
			// operation. There is no setter, so clients can only read which sketch is being
			// modified and cannot assign it through this contract. Each read is a separate call to
			// the service, so the value reflects the kernel state at the moment of that call, for
			// example after the user has picked an edge through IUser.AskEdge.
			[OperationContract]
			get;
		}

		/// <summary>
		/// Gets the building operation of a sketch.
		/// </summary>
		/// <param name="inElementId">the sketch</param>
		/// <returns>the building operation</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 80)]
		ElementId GetBuildingOperation(ElementId inElementId);


	}
}
