/*
 * Describes a serializable 3D plane that is either fixed geometry with X and Y extents or a
 * reference to an element or one of its items. Each constructor sets Type to match the fields it
 * fills. The basic form fills Geometry and the extents. The element and item forms leave those
 * null and store ElementId, plus ItemLabel for an item. Six static basic planes span a unit
 * square.
 */
using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	#region Using directives

	#endregion

	#region Code

	/// <summary>
	/// A smart 3D plane, potentially linked to an element.
	///
	/// The kernel ensures that the smart plane remains up to date.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartPlane3D : SmartObject
	{
		/// <summary>
		/// Type says which of the following fields carry meaning for this plane.
		/// </summary>
		[DataMember]
		public SmartPlane3DType Type;
		[DataMember]
		public Plane3D? Geometry;
		/// <summary>
		/// Extents are nullable so that element and item planes can leave them unset.
		/// </summary>
		[DataMember]
		public double? ExtentXMin;
		[DataMember]
		public double? ExtentXMax;
		[DataMember]
		public double? ExtentYMin;
		[DataMember]
		public double? ExtentYMax;
		[DataMember]
		public ElementId ElementId;
		[DataMember]
		public ItemLabel ItemLabel;
		/// <summary>
		/// Only the element and item constructors take IsReversed from the caller; the basic one
		/// fixes it to false.
		/// </summary>
		[DataMember]
		public bool IsReversed;

		/// <summary>
		/// Initializes a smart plane.
		/// </summary>
		internal SmartPlane3D()
		{
			Type = SmartPlane3DType.None;
			Geometry = null;
			// Unlike the element and item forms, extents here start at zero rather than null.
			ExtentXMin = 0d;
			ExtentXMax = 0d;
			ExtentYMin = 0d;
			ExtentYMax = 0d;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			IsReversed = false;
		}

		/// <summary>
		/// Initializes a smart plane.
		/// </summary>
		public SmartPlane3D(SmartPlane3DType inType, Plane3D? inGeometry, double? inExtentXMin, double? inExtentXMax, double? inExtentYMin, double? inExtentYMax, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// All values are stored as given, with no check that Type agrees with the other
			// fields.
			Type = inType;
			Geometry = inGeometry;
			ExtentXMin = inExtentXMin;
			ExtentXMax = inExtentXMax;
			ExtentYMin = inExtentYMin;
			ExtentYMax = inExtentYMax;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Initializes a basic smart plane
		/// </summary>
		public SmartPlane3D(Plane3D inGeometry, double inExtentXMin, double inExtentXMax, double inExtentYMin, double inExtentYMax)
		{
			Type = SmartPlane3DType.Basic;
			Geometry = inGeometry;
			ExtentXMin = inExtentXMin;
			ExtentXMax = inExtentXMax;
			ExtentYMin = inExtentYMin;
			ExtentYMax = inExtentYMax;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			IsReversed = false;
		}

		/// <summary>
		/// Initializes a smart plane based on an element.
		/// </summary>
		public SmartPlane3D(ElementId inElementId, bool inIsReversed)
		{
			Type = SmartPlane3DType.Element;
			// Geometry and extents are cleared because an element plane is described by ElementId
			// and IsReversed.
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Initializes a smart plane based on an item element.
		/// </summary>
		public SmartPlane3D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// Same as the element form, except that ItemLabel also names an item of that element.
			Type = SmartPlane3DType.Item;
			Geometry = null;
			ExtentXMin = null;
			ExtentXMax = null;
			ExtentYMin = null;
			ExtentYMax = null;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Each preset is a Basic plane with both extents running from 0 to 1.
		/// </summary>
		public readonly static SmartPlane3D OXY = new SmartPlane3D(Plane3D.OXY, 0, 1, 0, 1);
		public readonly static SmartPlane3D OXZ = new SmartPlane3D(Plane3D.OXZ, 0, 1, 0, 1);
		public readonly static SmartPlane3D OYX = new SmartPlane3D(Plane3D.OYX, 0, 1, 0, 1);
		public readonly static SmartPlane3D OYZ = new SmartPlane3D(Plane3D.OYZ, 0, 1, 0, 1);
		public readonly static SmartPlane3D OZX = new SmartPlane3D(Plane3D.OZX, 0, 1, 0, 1);
		public readonly static SmartPlane3D OZY = new SmartPlane3D(Plane3D.OZY, 0, 1, 0, 1);
	}
	#endregion

}
