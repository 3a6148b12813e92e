/*
 * SmartDirection3D describes a 3D direction in one of several ways, chosen by Type. It can hold
 * explicit geometry with a help point, a reference to an element, or a reference to an item inside
 * an element, and each form carries a reversal flag. Each specific constructor sets Type and
 * clears the fields that its form does not use. The general constructor stores any combination as
 * given.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartDirection3D : SmartObject
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SmartDirection3DType Type;
		/// <summary>
		/// Null unless Type is Basic or the general constructor supplied a value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Direction3D? Geometry;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Point3D? HelpPoint;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ElementId ElementId;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ItemLabel ItemLabel;
		/// <summary>
		/// Kept as a separate flag beside the reference rather than applied to Geometry; the Basic
		/// constructor leaves it false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsReversed;
		/// <summary>
		/// Parameterless and internal: it produces a None direction with every reference cleared,
		/// and only code in this assembly can call it.
		/// </summary>
		internal SmartDirection3D()
		{
			this.Type = SmartDirection3DType.None;
			this.Geometry = null;
			this.HelpPoint = null;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.IsReversed = false;
		}
		public SmartDirection3D(SmartDirection3DType inType, Direction3D? inGeometry, Point3D? inHelpPoint, ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			// No consistency check is made between inType and the other arguments.
			this.Type = inType;
			this.Geometry = inGeometry;
			this.HelpPoint = inHelpPoint;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			this.IsReversed = inIsReversed;
		}
		public SmartDirection3D(Direction3D inGeometry, Point3D inHelpPoint)
		{
			this.Type = SmartDirection3DType.Basic;
			this.Geometry = inGeometry;
			this.HelpPoint = inHelpPoint;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.IsReversed = false;
		}
		public SmartDirection3D(ElementId inElementId, bool inIsReversed)
		{
			this.Type = SmartDirection3DType.Element;
			this.Geometry = null;
			this.HelpPoint = null;
			this.ElementId = inElementId;
			this.ItemLabel = ItemLabel.Empty;
			this.IsReversed = inIsReversed;
		}
		public SmartDirection3D(ElementId inElementId, ItemLabel inItemLabel, bool inIsReversed)
		{
			this.Type = SmartDirection3DType.Item;
			this.Geometry = null;
			this.HelpPoint = null;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			this.IsReversed = inIsReversed;
		}
		/// <summary>
		/// These are shared static instances with public mutable fields, so changing a field on one
		/// changes it for every user.
		/// </summary>
		public static readonly SmartDirection3D DX = new SmartDirection3D(Direction3D.DX, Point3D.P0);
		public static readonly SmartDirection3D DY = new SmartDirection3D(Direction3D.DY, Point3D.P0);
		public static readonly SmartDirection3D DZ = new SmartDirection3D(Direction3D.DZ, Point3D.P0);
	}
}
