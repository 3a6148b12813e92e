/*
 * ItemLabel is an immutable, serializable key built from a type byte, an integer id, a moniker
 * string and an optional name. Equality compares only id and moniker, through both operators and
 * both Equals overloads. The hash uses id alone, so labels that differ only in type or name act as
 * the same key in dictionaries. The static labels mark frame origins, axes and planes by fixed
 * ids.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct ItemLabel : System.IEquatable<ItemLabel>
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		private byte type;
		[System.Runtime.Serialization.DataMemberAttribute()]
		private int id;
		[System.Runtime.Serialization.DataMemberAttribute()]
		private string moniker;
		[System.Runtime.Serialization.DataMemberAttribute()]
		private string name;
		public ItemLabel(byte inType, int inId, string inMoniker, string inName)
		{
			// A null moniker is rejected so that equality and IsEmpty can compare it as a string;
			// default(ItemLabel) skips this constructor, has a null moniker, and neither equals
			// Empty nor reports IsEmpty.
			if (inMoniker == null)
			{
				throw new System.Exception("Moniker must not be null.");
			}
			this.type = inType;
			this.id = inId;
			this.moniker = inMoniker;
			this.name = inName;
		}
		public static bool operator == (ItemLabel inItemLabel1, ItemLabel inItemLabel2)
		{
			// Type and name are ignored here: Frame2DOrigin and Frame3DOrigin share id 1 and the
			// same moniker, so they compare equal.
			return inItemLabel1.id == inItemLabel2.id && inItemLabel1.moniker == inItemLabel2.moniker;
		}
		public static bool operator != (ItemLabel inItemLabel1, ItemLabel inItemLabel2)
		{
			// Written as the exact negation of ==, so the two operators never agree.
			return inItemLabel1.id != inItemLabel2.id || inItemLabel1.moniker != inItemLabel2.moniker;
		}
		public byte Type
		{
			get
			{
				return this.type;
			}
		}
		public int Id
		{
			get
			{
				return this.id;
			}
		}
		public string Moniker
		{
			get
			{
				return this.moniker;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		public bool IsEmpty
		{
			get
			{
				// This is stricter than equality with Empty: a label with id 0, the same moniker
				// and name "x" equals Empty, yet reports false here because name must be null.
				return this.id == 0 && this.moniker == "" && this.name == null;
			}
		}
		public override bool Equals(object inObject)
		{
			return (inObject is ItemLabel) && (this == (ItemLabel)inObject);
		}
		public override int GetHashCode()
		{
			// Hashing id alone stays consistent with ==, since equal labels always share an id;
			// labels with the same id but different monikers only collide.
			return this.id.GetHashCode();
		}
		public bool Equals(ItemLabel other)
		{
			return this == other;
		}
		/// <summary>
		/// Empty is built with an empty, non-null moniker, so IsEmpty recognizes it.
		/// </summary>
		public static readonly ItemLabel Empty = new ItemLabel(0, 0, "", null);
		/// <summary>
		/// The fixed labels reuse ids 1 to 7 across the 2D and 3D frames, so a 2D label and a 3D
		/// label with the same id are interchangeable as keys.
		/// </summary>
		public static readonly ItemLabel Frame2DOrigin = new ItemLabel(112, 1, "", null);
		public static readonly ItemLabel Frame2DXAxis = new ItemLabel(97, 2, "", null);
		public static readonly ItemLabel Frame2DYAxis = new ItemLabel(97, 3, "", null);
		public static readonly ItemLabel Frame3DOrigin = new ItemLabel(112, 1, "", null);
		public static readonly ItemLabel Frame3DXAxis = new ItemLabel(97, 2, "", null);
		public static readonly ItemLabel Frame3DYAxis = new ItemLabel(97, 3, "", null);
		public static readonly ItemLabel Frame3DZAxis = new ItemLabel(97, 4, "", null);
		public static readonly ItemLabel Frame3DXYPlane = new ItemLabel(108, 5, "", null);
		public static readonly ItemLabel Frame3DXZPlane = new ItemLabel(108, 6, "", null);
		public static readonly ItemLabel Frame3DYZPlane = new ItemLabel(108, 7, "", null);
	}
}
