using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic, element or item smart enumeration:
	///	None: no reference at all, Type = SmartEnumerationType.None, EnumGuid = Guid.Empty, Value = null, ElementId = ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Basic: reference to a given enumeration and value, Type = SmartEnumerationType.Basic, EnumGuid <> Guid.Empty, Value <> null, ElementId = ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Element: reference to an element of another enumeration, Type = SmartEnumerationType.Element, EnumGuid = Guid.Empty, Value = null, ElementId <> ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Item: reference to an item of another enumeration, Type = SmartEnumerationType.Item, EnumGuid = Guid.Empty, Value = null, ElementId <> ElementId.Empty, ItemLabel <> ItemLabel.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 8, 0, 0)]
	public class SmartEnumeration : SmartObject
	{
		// Internal
		internal SmartEnumeration()
		{
			Type = SmartEnumerationType.None;
			EnumGuid = Guid.Empty;
			Value = null;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Stores all five values unchecked; nothing enforces the state rules in the summary, so
		/// the caller must pass a matching combination.
		/// </summary>
		public SmartEnumeration(SmartEnumerationType inType, Guid inEnumGuid, Int32? inValue, ElementId inElementId, ItemLabel inItemLabel)
		{
			Type = inType;
			EnumGuid = inEnumGuid;
			Value = inValue;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}

		/// <summary>
		/// Constructor, creating a Basic smart enumeration.
		/// </summary>
		public SmartEnumeration(Guid inEnumGuid, Int32 inValue)
		{
			// Same layout as SmartUserEnumeration, but the enumeration is named by a Guid rather
			// than a DocumentId.
			Type = SmartEnumerationType.Basic;
			EnumGuid = inEnumGuid;
			// Int32 converts to Int32? here, so a Basic reference built this way always has a
			// value.
			Value = inValue;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Constructor, creating an Element smart enumeration.
		/// </summary>
		public SmartEnumeration(ElementId inElementId)
		{
			Type = SmartEnumerationType.Element;
			EnumGuid = Guid.Empty;
			Value = null;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Constructor, creating an Item smart enumeration.
		/// </summary>
		public SmartEnumeration(ElementId inElementId, ItemLabel inItemLabel)
		{
			// Item keeps EnumGuid empty and Value null, like Element, and adds only the label.
			Type = SmartEnumerationType.Item;
			EnumGuid = Guid.Empty;
			Value = null;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}

		/// <summary>
		/// SmartEnumerationType
		/// </summary>
		[DataMember]
		public SmartEnumerationType Type;

		/// <summary>
		/// For Basic smart enumeration, the enumeration Guid.
		/// </summary>
		[DataMember]
		public Guid EnumGuid;

		/// <summary>
		/// For Basic smart enumeration, the value of the chosen enum item.
		/// </summary>
		[DataMember]
		public Int32? Value;

		/// <summary>
		/// For Element smart enumeration, the element.
		/// </summary>
		[DataMember]
		public ElementId ElementId;

		/// <summary>
		/// For Element smart enumeration, the ItemLabel.
		/// </summary>
		[DataMember]
		public ItemLabel ItemLabel;
	}
}
