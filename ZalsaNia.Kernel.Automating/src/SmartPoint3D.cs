/*
 * SmartPoint3D describes a 3D point either by explicit geometry (Basic) or by a reference to an
 * element, optionally narrowed to one of its items by ItemLabel. The specific constructors set
 * Type and clear the fields they do not use. The general constructor stores its arguments as
 * given.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartPoint3D : SmartObject
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SmartPoint3DType Type;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Point3D? Geometry;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ElementId ElementId;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ItemLabel ItemLabel;
		internal SmartPoint3D()
		{
			this.Type = SmartPoint3DType.None;
			this.Geometry = null;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
		}
		public SmartPoint3D(SmartPoint3DType inType, Point3D? inGeometry, ElementId inElementId, ItemLabel inItemLabel)
		{
			this.Type = inType;
			this.Geometry = inGeometry;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
		}
		public SmartPoint3D(Point3D inGeometry)
		{
			this.Type = SmartPoint3DType.Basic;
			this.Geometry = inGeometry;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
		}
		public SmartPoint3D(ElementId inElementId)
		{
			this.Type = SmartPoint3DType.Element;
			this.Geometry = null;
			this.ElementId = inElementId;
			this.ItemLabel = ItemLabel.Empty;
		}
		public SmartPoint3D(ElementId inElementId, ItemLabel inItemLabel)
		{
			// Type stays Element here as well; this constructor differs from the element-only one
			// just by setting ItemLabel.
			this.Type = SmartPoint3DType.Element;
			this.Geometry = null;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
		}
		/// <summary>
		/// Shared instance at the zero point; its public fields are mutable and seen by every user.
		/// </summary>
		public static readonly SmartPoint3D P0 = new SmartPoint3D(Point3D.P0);
	}
}
