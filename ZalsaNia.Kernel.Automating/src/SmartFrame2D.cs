using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="frame2Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartFrame2D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Frame is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartFrame2D()
		{
			// Extents start at 0.0 here, not null as in the element and item constructors, so a
			// default frame carries explicit zero extents.
			Type				= SmartFrame2DType.None;
			Geometry			= null;
			ExtentXMin			= 0.0;
			ExtentXMax			= 0.0;
			ExtentYMin			= 0.0;
			ExtentYMax			= 0.0;
			ElementId			= ElementId.Empty;
			ItemLabel			= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inType"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inExtentXMin"></param>
		/// <param name="inExtentXMax"></param>
		/// <param name="inExtentYMin"></param>
		/// <param name="inExtentYMax"></param>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public SmartFrame2D(SmartFrame2DType inType, Frame2D? inGeometry, double? inExtentXMin, double? inExtentXMax, double? inExtentYMin, double? inExtentYMax, ElementId inElementId, ItemLabel inItemLabel)
		{
			Type			= inType;
			Geometry		= inGeometry;
			ExtentXMin		= inExtentXMin;
			ExtentXMax		= inExtentXMax;
			ExtentYMin		= inExtentYMin;
			ExtentYMax		= inExtentYMax;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inGeometry"></param>
		/// <param name="inExtentXMin"></param>
		/// <param name="inExtentXMax"></param>
		/// <param name="inExtentYMin"></param>
		/// <param name="inExtentYMax"></param>
		public SmartFrame2D(Frame2D inGeometry, double inExtentXMin, double inExtentXMax, double inExtentYMin, double inExtentYMax)
		{
			// Explicit geometry needs all four extents; the ranges are stored as given with no
			// check that min is below max.
			Type			= SmartFrame2DType.Basic;
			Geometry		= (Frame2D?) inGeometry;
			ExtentXMin		= (double?) inExtentXMin;
			ExtentXMax		= (double?) inExtentXMax;
			ExtentYMin		= (double?) inExtentYMin;
			ExtentYMax		= (double?) inExtentYMax;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inElementId"></param>
		public SmartFrame2D(ElementId inElementId)
		{
			// A reference to an element clears geometry and extents to null, which marks them as
			// coming from the element.
			Type			= SmartFrame2DType.Element;
			Geometry		= null;
			ExtentXMin		= null;
			ExtentXMax		= null;
			ExtentYMin		= null;
			ExtentYMax		= null;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		public SmartFrame2D(ElementId inElementId, ItemLabel inItemLabel)
		{
			// Adding a label switches the type to Item, unlike SmartSection3D and SmartProfile3D,
			// which stay Element.
			Type			= SmartFrame2DType.Item;
			Geometry		= null;
			ExtentXMin		= null;
			ExtentXMax		= null;
			ExtentYMin		= null;
			ExtentYMax		= null;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartFrame2DType				Type;

		[DataMember]
		public								Frame2D?			Geometry;

		/// <summary>
		/// The extents are nullable so an element or item reference can leave them unset; the basic
		/// constructor always fills them.
		/// </summary>
		[DataMember]
		public											double?		ExtentXMin;

		[DataMember]
		public											double?		ExtentXMax;

		[DataMember]
		public											double?		ExtentYMin;

		[DataMember]
		public											double?		ExtentYMax;

		[DataMember]
		public						ElementId		ElementId;

		[DataMember]
		public							ItemLabel	ItemLabel;

		#endregion

		/// <summary>
		/// Common 2D coordinate system in ZalsaNia
		/// </summary>
		public static readonly SmartFrame2D OXY	= new SmartFrame2D(Frame2D.OXY, 0.0, 1.0, 0.0, 1.0);

	}
}
