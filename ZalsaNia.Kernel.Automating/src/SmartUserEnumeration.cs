using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents an empty, basic, element or item smart user enumeration:
	///	None: no reference at all, Type = SmartUserEnumerationType.None, EnumId = DocumentId.Empty, Value = null, ElementId = ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Basic: reference to a given enumeration and value, Type = SmartUserEnumerationType.Basic, EnumId <> DocumentId.Empty, Value <> null, ElementId = ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Element: reference to an element of another enumeration, Type = SmartUserEnumerationType.Element, EnumId = DocumentId.Empty, Value = null, ElementId <> ElementId.Empty, ItemLabel = ItemLabel.Empty
	/// or
	///	Item: reference to an item of another enumeration, Type = SmartUserEnumerationType.Item, EnumId = DocumentId.Empty, Value = null, ElementId <> ElementId.Empty, ItemLabel <> ItemLabel.Empty
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 8, 0, 0)]
	public class SmartUserEnumeration : SmartObject
	{
		// Internal
		internal SmartUserEnumeration()
		{
			// None state. DataContractSerializer does not run constructors, so deserialized
			// instances bypass these assignments and the summary rules.
			Type = SmartUserEnumerationType.None;
			EnumId = DocumentId.Empty;
			Value = null;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Stores all five values unchecked; the caller must supply a combination matching one of
		/// the states in the summary.
		/// </summary>
		public SmartUserEnumeration(SmartUserEnumerationType inType, DocumentId inEnumId, Int32? inValue, ElementId inElementId, ItemLabel inItemLabel)
		{
			Type = inType;
			EnumId = inEnumId;
			Value = inValue;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}

		/// <summary>
		/// Constructor, creating a Basic smart enumeration.
		/// </summary>
		public SmartUserEnumeration(DocumentId inEnumId, Int32 inValue)
		{
			// Both fields identify the choice: EnumId names the enumeration document, and Value
			// names the chosen item.
			Type = SmartUserEnumerationType.Basic;
			EnumId = inEnumId;
			// Value is nullable only so the other states can hold null; a Basic reference built
			// here always gets a value.
			Value = inValue;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Constructor, creating an Element smart enumeration.
		/// </summary>
		public SmartUserEnumeration(ElementId inElementId)
		{
			Type = SmartUserEnumerationType.Element;
			EnumId = DocumentId.Empty;
			Value = null;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
		}

		/// <summary>
		/// Constructor, creating an Item smart enumeration.
		/// </summary>
		public SmartUserEnumeration(ElementId inElementId, ItemLabel inItemLabel)
		{
			// Item differs from Element only by carrying a label; both leave EnumId empty and
			// Value null.
			Type = SmartUserEnumerationType.Item;
			EnumId = DocumentId.Empty;
			Value = null;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
		}

		/// <summary>
		/// SmartUserEnumerationType
		/// </summary>
		[DataMember]
		public SmartUserEnumerationType Type;

		/// <summary>
		/// For Basic smart enumeration, the Enumeration document.
		/// </summary>
		[DataMember]
		public DocumentId EnumId;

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
