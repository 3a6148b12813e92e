using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="direction2Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartDirection2D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Direction is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartDirection2D()
		{
			// Both the direction and its help point start null in the default state.
			Type			= SmartDirection2DType.None;
			Geometry		= null;
			HelpPoint		= null;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= false;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inType"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inHelpPoint"></param>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		/// <param name="inIsReversed"></param>
		public SmartDirection2D(SmartDirection2DType inType, Direction2D? inGeometry, Point2D? inHelpPoint, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type			= inType;
			Geometry		= inGeometry;
			HelpPoint		= inHelpPoint;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inGeometry"></param>
		/// <param name="inHelpPoint"></param>
		public SmartDirection2D(Direction2D inGeometry, Point2D inHelpPoint)
		{
			// Explicit directions always carry a help point and are never reversed.
			Type			= SmartDirection2DType.Basic;
			Geometry		= (Direction2D?) inGeometry;
			HelpPoint		= (Point2D?) inHelpPoint;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= false;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartDirection2D(ElementId inElementId, bool inIsReversed)
		{
			// References to elements or items take the reversal from the caller and leave geometry
			// and help point null.
			Type			= SmartDirection2DType.Element;
			Geometry		= null;
			HelpPoint		= null;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartDirection2D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// Adding a label switches the type to Item.
			Type			= SmartDirection2DType.Item;
			Geometry		= null;
			HelpPoint		= null;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartDirection2DType			Type;

		[DataMember]
		public									Direction2D?		Geometry;

		/// <summary>
		/// Nullable so that element and item references can omit it.
		/// </summary>
		[DataMember]
		public											Point2D?			HelpPoint;

		[DataMember]
		public						ElementId					ElementId;

		[DataMember]
		public							ItemLabel				ItemLabel;

		[DataMember]
		public												bool				IsReversed;

		#endregion

		/// <summary>
		/// Common 2D direction
		/// </summary>
		public static readonly SmartDirection2D DX	= new SmartDirection2D(Direction2D.DX, Point2D.P0);

		/// <summary>
		/// Common 2D direction
		/// </summary>
		public static readonly SmartDirection2D DY	= new SmartDirection2D(Direction2D.DY, Point2D.P0);

	}
}
