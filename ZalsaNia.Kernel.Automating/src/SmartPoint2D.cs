using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="point2Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartPoint2D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Point is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartPoint2D()
		{
			// The default has no geometry and empty ids, so the type None is the only thing it
			// specifies.
			Type			= SmartPoint2DType.None;
			Geometry		= null;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inType"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public SmartPoint2D(SmartPoint2DType inType, Point2D? inGeometry, ElementId inElementId, ItemLabel inItemLabel)
		{
			Type			= inType;
			Geometry		= inGeometry;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartPoint2D(Point2D inGeometry)
		{
			Type			= SmartPoint2DType.Basic;
			Geometry		= (Point2D?) inGeometry;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartPoint2D(ElementId inElementId)
		{
			Type			= SmartPoint2DType.Element;
			Geometry		= null;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartPoint2D(ElementId inElementId, ItemLabel inItemLabel)
		{
			// This overload keeps the Element type even when a label is given, unlike the frame,
			// axis, text and direction types, which switch to Item.
			Type			= SmartPoint2DType.Element;
			Geometry		= null;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartPoint2DType				Type;

		/// <summary>
		/// Null unless the point was given explicitly through the basic or general constructor.
		/// </summary>
		[DataMember]
		public								Point2D?			Geometry;

		[DataMember]
		public						ElementId				ElementId;

		[DataMember]
		public							ItemLabel			ItemLabel;

		#endregion

		/// <summary>
		/// Common 2D point
		/// </summary>
		public static readonly SmartPoint2D P0		= new SmartPoint2D(Point2D.P0);

	}
}
