using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Used to specify as a smart parameter for automated <see cref="axis2Ds"/>.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7,7,0,0)]
	public class SmartAxis2D : SmartObject
	{
		#region Constructors & Data

		/// <summary>
		/// Axis is totaly unknow
		/// <para/><b>Never use explicitly: used internally</b>
		/// </summary>
		internal SmartAxis2D()
		{
			Type			= SmartAxis2DType.None;
			Geometry		= null;
			// Extents start at 0.0 here, but the element and item constructors set them to null.
			ExtentMin		= 0.0;
			ExtentMax		= 0.0;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= false;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inType"></param>
		/// <param name="inGeometry"></param>
		/// <param name="inExtentMin"></param>
		/// <param name="inExtentMax"></param>
		/// <param name="inElementId"></param>
		/// <param name="inItemLabel"></param>
		/// <param name="inIsReversed"></param>
		public SmartAxis2D(SmartAxis2DType inType, Axis2D? inGeometry, double? inExtentMin, double? inExtentMax, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type			= inType;
			Geometry		= inGeometry;
			ExtentMin		= inExtentMin;
			ExtentMax		= inExtentMax;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="inGeometry"></param>
		/// <param name="inExtentXMin"></param>
		/// <param name="inExtentXMax"></param>
		public SmartAxis2D(Axis2D inGeometry, double inExtentXMin, double inExtentXMax)
		{
			// The parameter names say X, but they fill the single extent pair of the axis;
			// reversal is always false for explicit geometry.
			Type			= SmartAxis2DType.Basic;
			Geometry		= (Axis2D?) inGeometry;
			ExtentMin		= (double?) inExtentXMin;
			ExtentMax		= (double?) inExtentXMax;
			ElementId		= ElementId.Empty;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= false;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartAxis2D(ElementId inElementId, bool inIsReversed)
		{
			// Only references to elements or items carry a caller-chosen reversal, and their
			// geometry and extents stay null.
			Type			= SmartAxis2DType.Element;
			Geometry		= null;
			ExtentMin		= null;
			ExtentMax		= null;
			ElementId		= inElementId;
			ItemLabel		= ItemLabel.Empty;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public SmartAxis2D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// Adding a label switches the type to Item.
			Type			= SmartAxis2DType.Item;
			Geometry		= null;
			ExtentMin		= null;
			ExtentMax		= null;
			ElementId		= inElementId;
			ItemLabel		= inItemLabel;
			IsReversed		= inIsReversed;
		}

		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public					SmartAxis2DType				Type;

		[DataMember]
		public								Axis2D?				Geometry;

		[DataMember]
		public											double?		ExtentMin;

		[DataMember]
		public											double?		ExtentMax;

		[DataMember]
		public						ElementId				ElementId;

		[DataMember]
		public							ItemLabel			ItemLabel;

		[DataMember]
		public												bool			IsReversed;

		#endregion

		/// <summary>
		/// Common 2D axis
		/// </summary>
		public static readonly SmartAxis2D OX		= new SmartAxis2D(Axis2D.OX, 0.0, 1.0);

		/// <summary>
		/// Common 2D axis
		/// </summary>
		public static readonly SmartAxis2D OY		= new SmartAxis2D(Axis2D.OY, 0.0, 1.0);

	}
}
