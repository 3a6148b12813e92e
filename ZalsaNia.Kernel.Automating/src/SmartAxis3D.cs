using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	#region Using directives

	#endregion

	#region Code

	/// <summary>
	/// A smart 3D axis, potentially linked to an element.
	///
	/// The kernel ensures that the smart axis remains up to date.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartAxis3D : SmartObject
	{
		/// <summary>
		/// Basic uses Geometry and both extents; Element uses ElementId; Item adds ItemLabel.
		/// IsReversed applies to every kind.
		/// </summary>
		[DataMember]
		public SmartAxis3DType Type;
		[DataMember]
		public Axis3D? Geometry;
		/// <summary>
		/// Bounds along the axis direction; for example 0 and 1 give a segment of length 1.
		/// </summary>
		[DataMember]
		public double? ExtentMin;
		[DataMember]
		public double? ExtentMax;
		[DataMember]
		public ElementId ElementId;
		[DataMember]
		public ItemLabel ItemLabel;
		[DataMember]
		public bool IsReversed;

		/// <summary>
		/// Initializes a smart axis.
		/// </summary>
		internal SmartAxis3D()
		{
			// Deserialization does not run this constructor. Here the extents start at zero, while
			// the linked constructors leave them null.
			Type = SmartAxis3DType.None;
			Geometry = null;
			ExtentMin = 0d;
			ExtentMax = 0d;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			IsReversed = false;
		}

		/// <summary>
		/// Initializes a smart axis.
		/// </summary>
		public SmartAxis3D(SmartAxis3DType inType, Axis3D? inGeometry, double? inExtentMin, double? inExtentMax, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type = inType;
			Geometry = inGeometry;
			ExtentMin = inExtentMin;
			ExtentMax = inExtentMax;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Initializes a basic smart axis
		/// </summary>
		public SmartAxis3D(Axis3D inGeometry, double inExtentXMin, double inExtentXMax)
		{
			// IsReversed is always false here; the general constructor is needed for a reversed
			// fixed axis.
			Type = SmartAxis3DType.Basic;
			Geometry = inGeometry;
			ExtentMin = inExtentXMin;
			ExtentMax = inExtentXMax;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			IsReversed = false;
		}

		/// <summary>
		/// Initializes a smart axis based on an element.
		/// </summary>
		public SmartAxis3D(ElementId inElementId, bool inIsReversed)
		{
			Type = SmartAxis3DType.Element;
			Geometry = null;
			ExtentMin = null;
			ExtentMax = null;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Initializes a smart axis based on an item element.
		/// </summary>
		public SmartAxis3D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			Type = SmartAxis3DType.Item;
			Geometry = null;
			ExtentMin = null;
			ExtentMax = null;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			IsReversed = inIsReversed;
		}

		/// <summary>
		/// Shared instances with public fields; a change through one is seen by every user.
		/// </summary>
		public readonly static SmartAxis3D OX = new SmartAxis3D(Axis3D.OX, 0, 1);
		public readonly static SmartAxis3D OY = new SmartAxis3D(Axis3D.OY, 0, 1);
		public readonly static SmartAxis3D OZ = new SmartAxis3D(Axis3D.OZ, 0, 1);
	}
	#endregion

}
