/*
 * Describes a colour that is either given directly or taken from an element, an element's item or
 * a formula, with SmartColorType telling which case applies. Each constructor fills the fields its
 * case does not use with ElementId.Empty, ItemLabel.Empty, or Magenta as filler colour.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 18, 0, 0)]
	public enum SmartColorType
	{
		/// <summary>
		/// Starting at -1 makes None 0, Basic 1, Element 2, Item 3 and Formula 4.
		/// </summary>
		[EnumMember]
		Unclassified = -1,
		[EnumMember]
		None,
		[EnumMember]
		Basic,
		[EnumMember]
		Element,
		[EnumMember]
		Item,
		[EnumMember]
		Formula,
	}

	[DataContract]
	[AvailableSinceVersion(7, 18, 0, 0)]
	public class SmartColor : SmartObject
	{
		[DataMember]
		public SmartColorType Type;

		[DataMember]
		public Color Color;

		[DataMember]
		public ElementId ElementId;

		[DataMember]
		public ItemLabel ItemLabel;

		internal SmartColor()
		{
			Type = SmartColorType.None;
			Color = Color.Magenta;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		public SmartColor(Color inValue)
		{
			Type = SmartColorType.Basic;
			Color = inValue;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// The colour comes from the element; Color only holds the placeholder.
		/// </summary>
		public SmartColor(ElementId inElementId)
		{
			Type = SmartColorType.Element;
			Color = Color.Magenta;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
		}

		public SmartColor(ElementId inElementId, ItemLabel inItemLabel)
		{
			Type = SmartColorType.Item;
			Color = Color.Magenta;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}

		/// <summary>
		/// Nothing checks that inType matches the other arguments; among these constructors it is
		/// the only one that can produce Formula or Unclassified.
		/// </summary>
		public SmartColor(SmartColorType inType, Color inValue, ElementId inElementId, ItemLabel inItemLabel)
		{
			Type = inType;
			Color = inValue;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}
	}
}
