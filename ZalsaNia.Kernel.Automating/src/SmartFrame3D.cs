#pragma warning disable 1591

namespace ZalsaNia.Kernel.Automating
{
	#region Data structures

	/// <summary>
	/// Data structure allowing to get a value of type <see cref="ZalsaNia.Kernel.Automating.Frame3D"/>.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartFrame3D : SmartObject
	{
		/// <summary>
		/// Indicates which type of frame is currently implemented.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public SmartFrame3DType Type;

		/// <summary>
		/// Frame itself, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Basic"/>.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<ZalsaNia.Kernel.Automating.Frame3D> Geometry;

		/// <summary>
		/// Minimum dimension along X-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentXMin;

		/// <summary>
		/// Maximum dimension along X-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentXMax;

		/// <summary>
		/// Minimum dimension along Y-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentYMin;

		/// <summary>
		/// Maximum dimension along Y-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentYMax;

		/// <summary>
		/// Minimum dimension along Z-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentZMin;

		/// <summary>
		/// Maximum dimension along Z-axis.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public System.Nullable<double> ExtentZMax;

		/// <summary>
		/// Element from which the frame comes from, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Element"/> or <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Item"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public ZalsaNia.Kernel.Automating.ElementId ElementId;

		/// <summary>
		/// Product's label from which the frame comes from, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Item"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public ZalsaNia.Kernel.Automating.ItemLabel ItemLabel;

		/// <summary>
		/// Indicates if the frame is reversed along Z-axis, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Element"/> or <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Item"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool IsReversed;

		/// <summary>
		/// Frame from provided point and directions, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByPointAndTwoDirections frameByPointAndTwoDirections;

		/// <summary>
		/// Frame from an offset on another frame, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.OffsetFrame offsetFrame;

		/// <summary>
		/// Frame from a pivot of another frame, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.PivotedFrame pivotedFrame;

		/// <summary>
		/// Frame by three points in space like those use to define a sketch, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePoints framebyThreePoints;

		/// <summary>
		/// Frame by intersection of three planes in space, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePlanes framebyThreePlanes;

		/// <summary>
		/// Frame defined by a plane, an oriented direction on that plane, and a projected point, usable only if <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/> is set to <see cref="ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided"/>
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		internal ZalsaNia.Kernel.Automating.SmartFrame3D.FrameOnPlane frameOnPlane;

		/// <summary>
		/// Construct a default <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> with an empty frame.
		/// </summary>
		internal SmartFrame3D()
		{
			// Extents start at 0.0 here, not null, unlike the Element, Item and Provided
			// constructors. A default instance therefore looks like a zero-size box with Type
			// None, and Geometry stays null.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.None;
			Geometry = null;
			ExtentXMin = 0.0;
			ExtentXMax = 0.0;
			ExtentYMin = 0.0;
			ExtentYMax = 0.0;
			ExtentZMin = 0.0;
			ExtentZMax = 0.0;
			// ElementId and ItemLabel use their Empty values rather than null, so code reading a
			// default instance can compare against Empty without a null check.
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			// All six construction payloads start null. This instance has Type None, so no payload
			// applies to it.
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class with only the initial values specified.
		/// </summary>
		/// <param name="inType">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Type"/>.</param>
		/// <param name="inGeometry">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.Geometry"/>.</param>
		/// <param name="inExtentXMin">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentXMin"/>.</param>
		/// <param name="inExtentXMax">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentXMax"/>.</param>
		/// <param name="inExtentYMin">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentYMin"/>.</param>
		/// <param name="inExtentYMax">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentYMax"/>.</param>
		/// <param name="inExtentZMin">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentZMin"/>.</param>
		/// <param name="inExtentZMax">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ExtentZMax"/>.</param>
		/// <param name="inElementId">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ElementId"/>.</param>
		/// <param name="inItemLabel">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.ItemLabel"/>.</param>
		/// <param name="inIsReversed">Initial value of <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.IsReversed"/>.</param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartFrame3DType inType, 
			System.Nullable<ZalsaNia.Kernel.Automating.Frame3D> inGeometry, 
			System.Nullable<double> inExtentXMin, 
			System.Nullable<double> inExtentXMax, 
			System.Nullable<double> inExtentYMin, 
			System.Nullable<double> inExtentYMax, 
			System.Nullable<double> inExtentZMin, 
			System.Nullable<double> inExtentZMax, 
			ZalsaNia.Kernel.Automating.ElementId inElementId, 
			ZalsaNia.Kernel.Automating.ItemLabel inItemLabel, 
			bool inIsReversed)
		{
			// This constructor does not check that the arguments match inType. A caller can pass
			// Type Basic with a null Geometry, or Type Element with an empty ElementId, and the
			// object stores exactly that. The field comments describe which fields each Type may
			// use, and that depends on callers keeping the arguments consistent.
			Type = inType;
			Geometry = inGeometry;
			// The extents are copied as given, including null, and the constructor never checks
			// that min is at most max. For example, inExtentXMin = 5.0 and inExtentXMax = 2.0 are
			// stored unchanged.
			ExtentXMin = inExtentXMin;
			ExtentXMax = inExtentXMax;
			ExtentYMin = inExtentYMin;
			ExtentYMax = inExtentYMax;
			ExtentZMin = inExtentZMin;
			ExtentZMax = inExtentZMax;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
			// The Provided payloads are always null after this constructor, so it can never build
			// a Provided frame with a payload. Provided frames come from the geometric
			// constructors further down.
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class with all required frame data.
		/// </summary>
		/// <param name="inGeometry"></param>
		/// <param name="inExtentXMin"></param>
		/// <param name="inExtentXMax"></param>
		/// <param name="inExtentYMin"></param>
		/// <param name="inExtentYMax"></param>
		/// <param name="inExtentZMin"></param>
		/// <param name="inExtentZMax"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.Frame3D inGeometry, 
			double inExtentXMin, 
			double inExtentXMax, 
			double inExtentYMin, 
			double inExtentYMax, 
			double inExtentZMin, 
			double inExtentZMax)
		{
			// Type is fixed to Basic because this overload always carries a concrete Geometry.
			// Frame3D is passed as a non-nullable value, so Geometry can never be null on this
			// path.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Basic;
			Geometry = inGeometry;
			// Every extent is a non-nullable double here, so a Basic frame built this way always
			// has all six extents set. The Element, Item and Provided constructors set them to
			// null instead.
			ExtentXMin = inExtentXMin;
			ExtentXMax = inExtentXMax;
			ExtentYMin = inExtentYMin;
			ExtentYMax = inExtentYMax;
			ExtentZMin = inExtentZMin;
			ExtentZMax = inExtentZMax;
			// Element and item references are cleared, and IsReversed is false. On a Basic frame
			// these fields have no meaning, and keeping them empty stops a stale link from being
			// read.
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class linked to an element.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inIsReversed"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.ElementId inElementId, 
			bool inIsReversed)
		{
			// For an element-linked frame, Geometry and every extent are null. The frame is known
			// only through ElementId and IsReversed.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Element;
			Geometry = null;
			// The extents are null here, not 0.0 as in the default constructor. A reader can
			// therefore tell "no extents supplied" apart from a zero-size box.
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = inElementId;
			// ItemLabel is left Empty. Element and Item frames differ by Type, and also by whether
			// a label is present.
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = inIsReversed;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class linked to an item.
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		/// <param name="inIsReversed"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.ElementId inElementId, 
			ZalsaNia.Kernel.Automating.ItemLabel inItemLabel, 
			bool inIsReversed)
		{
			// Item frames need both ElementId and ItemLabel. The label field's comment lists Item
			// as the only Type that uses it.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Item;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			// IsReversed is copied for Element and Item frames only. Every other constructor sets
			// it to false.
			IsReversed = inIsReversed;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class with the specified origin and orientation.
		/// </summary>
		/// <param name="inOriginPoint"></param>
		/// <param name="inXDirection"></param>
		/// <param name="inIsYDirection"></param>
		/// <param name="inYOrZDirection"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartPoint3D inOriginPoint, 
			ZalsaNia.Kernel.Automating.SmartDirection3D inXDirection, 
			bool inIsYDirection, 
			ZalsaNia.Kernel.Automating.SmartDirection3D inYOrZDirection)
		{
			// Each Provided constructor fills exactly one of the six payload fields and leaves the
			// other five null. Type Provided alone does not say which payload is set, so a reader
			// has to look for the single non-null one.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			// Provided frames carry no element or item link, so a reader cannot use ElementId to
			// tell Provided apart from the other kinds.
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			// inIsYDirection selects the meaning of inYOrZDirection. When it is true the second
			// direction is the Y axis, and when it is false it is the Z axis. Flipping this flag
			// changes which axis the second direction defines.
			frameByPointAndTwoDirections = new ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByPointAndTwoDirections(inOriginPoint, inXDirection, inIsYDirection, inYOrZDirection);
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class from another one with an offset.
		/// </summary>
		/// <param name="inReferenceFrame"></param>
		/// <param name="inDirection"></param>
		/// <param name="inDistance"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartFrame3D inReferenceFrame, 
			ZalsaNia.Kernel.Automating.SmartDirection3D inDirection, 
			ZalsaNia.Kernel.Automating.SmartReal inDistance)
		{
			// This overload takes a SmartFrame3D as its reference, so frames can nest. The
			// serialized graph therefore holds the whole reference chain.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			// The reference frame is stored by reference and not copied. Changes made later to
			// inReferenceFrame show up in this offset frame and in what gets serialized.
			offsetFrame = new ZalsaNia.Kernel.Automating.SmartFrame3D.OffsetFrame(inReferenceFrame, inDirection, inDistance);
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class from another one with a pivot.
		/// </summary>
		/// <param name="inReferenceFrame"></param>
		/// <param name="inRotationAxis"></param>
		/// <param name="inRotationAngle"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartFrame3D inReferenceFrame, 
			ZalsaNia.Kernel.Automating.SmartAxis3D inRotationAxis, 
			ZalsaNia.Kernel.Automating.SmartReal inRotationAngle)
		{
			// The three parameters are a SmartFrame3D, a SmartAxis3D and a SmartReal. The offset
			// overload has a SmartDirection3D in the middle instead, so the C# compiler chooses
			// between the offset and pivot overloads by the second argument's type.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			// The rotation is given as an axis plus an angle, applied to the reference frame. As
			// with OffsetFrame, the reference is kept by reference.
			pivotedFrame = new ZalsaNia.Kernel.Automating.SmartFrame3D.PivotedFrame(inReferenceFrame, inRotationAxis, inRotationAngle);
			framebyThreePoints = null;
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class from points in space.
		/// </summary>
		/// <param name="inOrigin"></param>
		/// <param name="inPointTowardsX"></param>
		/// <param name="inPointTowardsY"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartPoint3D inOrigin, 
			ZalsaNia.Kernel.Automating.SmartPoint3D inPointTowardsX, 
			ZalsaNia.Kernel.Automating.SmartPoint3D inPointTowardsY)
		{
			// Three SmartPoint3D arguments choose this overload. The point-and-two-directions
			// overload takes a point, a direction, a bool and a direction, so calls to the two
			// cannot be mixed up.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			// These points are stored in the order origin, X, then Y. Swapping inPointTowardsX and
			// inPointTowardsY still compiles but gives a different frame.
			framebyThreePoints = new ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePoints(inOrigin, inPointTowardsX, inPointTowardsY);
			framebyThreePlanes = null;
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class from planes in space.
		/// </summary>
		/// <param name="inOXYPlane"></param>
		/// <param name="inFirstPlane"></param>
		/// <param name="inSecondPlane"></param>
		/// <param name="inFirstDistance"></param>
		/// <param name="inSecondDistance"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartPlane3D inOXYPlane, 
			ZalsaNia.Kernel.Automating.SmartPlane3D inFirstPlane, 
			ZalsaNia.Kernel.Automating.SmartPlane3D inSecondPlane, 
			ZalsaNia.Kernel.Automating.SmartReal inFirstDistance, 
			ZalsaNia.Kernel.Automating.SmartReal inSecondDistance)
		{
			// This overload takes three planes followed by two distances. The field comment
			// describes the frame as built from the intersection of three planes.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			// FirstDistance is stored next to FirstPlane, and SecondDistance next to SecondPlane,
			// in the same argument order. Reordering the arguments pairs each distance with the
			// other plane.
			framebyThreePlanes = new ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePlanes(inOXYPlane, inFirstPlane, inSecondPlane, inFirstDistance, inSecondDistance);
			frameOnPlane = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D"/> class on a specified plane.
		/// </summary>
		/// <param name="inOXYPlane"></param>
		/// <param name="inProjectedPoint"></param>
		/// <param name="inIntersectionAxis"></param>
		/// <param name="inXDirection"></param>
		public SmartFrame3D(
			ZalsaNia.Kernel.Automating.SmartPlane3D inOXYPlane, 
			ZalsaNia.Kernel.Automating.SmartPoint3D inProjectedPoint, 
			ZalsaNia.Kernel.Automating.SmartAxis3D inIntersectionAxis, 
			ZalsaNia.Kernel.Automating.SmartDirection3D inXDirection)
		{
			// This overload takes a plane, a point, an axis and a direction. Its first argument is
			// a SmartPlane3D, which separates it from the point-and-two-directions overload.
			Type = ZalsaNia.Kernel.Automating.SmartFrame3DType.Provided;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ExtentZMin = null;
			ExtentZMax = null;
			this.ElementId = ZalsaNia.Kernel.Automating.ElementId.Empty;
			this.ItemLabel = ZalsaNia.Kernel.Automating.ItemLabel.Empty;
			IsReversed = false;
			frameByPointAndTwoDirections = null;
			offsetFrame = null;
			pivotedFrame = null;
			framebyThreePoints = null;
			framebyThreePlanes = null;
			// The four inputs are kept in argument order. The FrameOnPlane type comment says the
			// point is projected onto the plane.
			frameOnPlane = new ZalsaNia.Kernel.Automating.SmartFrame3D.FrameOnPlane(inOXYPlane, inProjectedPoint, inIntersectionAxis, inXDirection);
		}

		/// <summary>
		/// Basic world frame in 3D.
		/// </summary>
		public static readonly ZalsaNia.Kernel.Automating.SmartFrame3D OXYZ = new ZalsaNia.Kernel.Automating.SmartFrame3D(ZalsaNia.Kernel.Automating.Frame3D.OXYZ, 0.0, 1.0, 0.0, 1.0, 0.0, 1.0);

		#region Internal structures

		/// <summary>
		/// Data structure to define a frame from point and two directions in space.
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class FrameByPointAndTwoDirections
		{
			/// <summary>
			/// Serialized as a data member of a nested internal type. Renaming this field changes
			/// the data contract name.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPoint3D OriginPoint;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartDirection3D XDirection;

			/// <summary>
			/// When true, YOrZDirection is read as the Y direction. When false, it is read as the Z
			/// direction.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public bool IsYDirection;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartDirection3D YOrZDirection;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByPointAndTwoDirections"/> class with the specified origin and orientation.
			/// </summary>
			/// <param name="inOriginPoint"></param>
			/// <param name="inXDirection"></param>
			/// <param name="inIsYDirection"></param>
			/// <param name="inYOrZDirection"></param>
			public FrameByPointAndTwoDirections(
				ZalsaNia.Kernel.Automating.SmartPoint3D inOriginPoint, 
				ZalsaNia.Kernel.Automating.SmartDirection3D inXDirection, 
				bool inIsYDirection, 
				ZalsaNia.Kernel.Automating.SmartDirection3D inYOrZDirection)
			{
				OriginPoint = inOriginPoint;
				XDirection = inXDirection;
				IsYDirection = inIsYDirection;
				YOrZDirection = inYOrZDirection;
			}
		}

		/// <summary>
		/// Data structure to define a frame offset from another one.
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class OffsetFrame
		{
			/// <summary>
			/// A nested SmartFrame3D. It may itself be another Provided frame, so offset and pivot
			/// definitions can chain to any depth.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartFrame3D ReferenceFrame;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartDirection3D Direction;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartReal Distance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.OffsetFrame"/> class from another one with an offset.
			/// </summary>
			/// <param name="inReferenceFrame"></param>
			/// <param name="inDirection"></param>
			/// <param name="inDistance"></param>
			public OffsetFrame(
				ZalsaNia.Kernel.Automating.SmartFrame3D inReferenceFrame, 
				ZalsaNia.Kernel.Automating.SmartDirection3D inDirection, 
				ZalsaNia.Kernel.Automating.SmartReal inDistance)
			{
				ReferenceFrame = inReferenceFrame;
				Direction = inDirection;
				Distance = inDistance;
			}
		}

		/// <summary>
		/// Data structure to define a frame pivoted from another one.
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class PivotedFrame
		{
			/// <summary>
			/// Held by reference, as in OffsetFrame. Nothing here stops a frame from being its own
			/// reference, either directly or through a chain.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartFrame3D ReferenceFrame;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartAxis3D RotationAxis;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartReal RotationAngle;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.PivotedFrame"/> class from another one with a pivot.
			/// </summary>
			/// <param name="inReferenceFrame"></param>
			/// <param name="inRotationAxis"></param>
			/// <param name="inRotationAngle"></param>
			public PivotedFrame(
				ZalsaNia.Kernel.Automating.SmartFrame3D inReferenceFrame, 
				ZalsaNia.Kernel.Automating.SmartAxis3D inRotationAxis, 
				ZalsaNia.Kernel.Automating.SmartReal inRotationAngle)
			{
				ReferenceFrame = inReferenceFrame;
				RotationAxis = inRotationAxis;
				RotationAngle = inRotationAngle;
			}
		}

		/// <summary>
		/// Data structure to define a frame from points in space.
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class FrameByThreePoints
		{
			/// <summary>
			/// Together with PointTowardsX and PointTowardsY, this point fixes the frame. The field
			/// comment describes the same three-point setup used to define a sketch.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPoint3D Origin;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPoint3D PointTowardsX;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPoint3D PointTowardsY;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePoints"/> class from points in space.
			/// </summary>
			/// <param name="inOrigin"></param>
			/// <param name="inPointTowardsX"></param>
			/// <param name="inPointTowardsY"></param>
			public FrameByThreePoints(
				ZalsaNia.Kernel.Automating.SmartPoint3D inOrigin, 
				ZalsaNia.Kernel.Automating.SmartPoint3D inPointTowardsX, 
				ZalsaNia.Kernel.Automating.SmartPoint3D inPointTowardsY)
			{
				Origin = inOrigin;
				PointTowardsX = inPointTowardsX;
				PointTowardsY = inPointTowardsY;
			}
		}

		/// <summary>
		/// Data structure to define a frame from planes in space.
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class FrameByThreePlanes
		{
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPlane3D OXYPlane;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPlane3D FirstPlane;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPlane3D SecondPlane;

			/// <summary>
			/// FirstDistance goes with FirstPlane and SecondDistance goes with SecondPlane,
			/// following constructor argument order.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartReal FirstDistance;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartReal SecondDistance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.FrameByThreePlanes"/> class from planes in space.
			/// </summary>
			/// <param name="inOXYPlane"></param>
			/// <param name="inFirstPlane"></param>
			/// <param name="inSecondPlane"></param>
			/// <param name="inFirstDistance"></param>
			/// <param name="inSecondDistance"></param>
			public FrameByThreePlanes(
				ZalsaNia.Kernel.Automating.SmartPlane3D inOXYPlane, 
				ZalsaNia.Kernel.Automating.SmartPlane3D inFirstPlane, 
				ZalsaNia.Kernel.Automating.SmartPlane3D inSecondPlane, 
				ZalsaNia.Kernel.Automating.SmartReal inFirstDistance, 
				ZalsaNia.Kernel.Automating.SmartReal inSecondDistance)
			{
				OXYPlane = inOXYPlane;
				FirstPlane = inFirstPlane;
				SecondPlane = inSecondPlane;
				FirstDistance = inFirstDistance;
				SecondDistance = inSecondDistance;
			}
		}

		/// <summary>
		/// Data structure to define a frame on a plane that is the projected point on plane, and intersection axis of another plane
		/// </summary>
		[System.Runtime.Serialization.DataContract()]
		internal class FrameOnPlane
		{
			/// <summary>
			/// The plane the frame lies on. ProjectedPoint is the point that gets projected onto
			/// this plane.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPlane3D OXYPlane;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartPoint3D ProjectedPoint;

			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartAxis3D IntersectionAxis;

			/// <summary>
			/// The oriented direction on the plane that fixes the X axis. The SmartFrame3D field
			/// comment describes it that way.
			/// </summary>
			[System.Runtime.Serialization.DataMember()]
			public ZalsaNia.Kernel.Automating.SmartDirection3D XDirection;

			/// <summary>
			/// Initializes a new instance of the <see cref="ZalsaNia.Kernel.Automating.SmartFrame3D.FrameOnPlane"/> class on a specified plane.
			/// </summary>
			/// <param name="inOXYPlane"></param>
			/// <param name="inProjectedPoint"></param>
			/// <param name="inIntersectionAxis"></param>
			/// <param name="inXDirection"></param>
			public FrameOnPlane(
				ZalsaNia.Kernel.Automating.SmartPlane3D inOXYPlane, 
				ZalsaNia.Kernel.Automating.SmartPoint3D inProjectedPoint, 
				ZalsaNia.Kernel.Automating.SmartAxis3D inIntersectionAxis, 
				ZalsaNia.Kernel.Automating.SmartDirection3D inXDirection)
			{
				OXYPlane = inOXYPlane;
				ProjectedPoint = inProjectedPoint;
				IntersectionAxis = inIntersectionAxis;
				XDirection = inXDirection;
			}
		}
		#endregion
	}


	#endregion
}

#pragma warning restore 1591
