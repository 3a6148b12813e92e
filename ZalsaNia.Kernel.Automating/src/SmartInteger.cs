using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	#region Using directives

	#endregion

	#region Code

	/// <summary>
	/// A smart integer, potentially linked to an element or to a formula.
	///
	/// The kernel ensures that the smart integer remains up to date.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartInteger : SmartObject
	{
		/// <summary>
		/// Says which other members carry the value. Every public constructor except the general
		/// one fills only the members for its kind and resets the rest to null or Empty.
		/// </summary>
		[DataMember]
		public SmartIntegerType Type;
		[DataMember]
		public int? Value;
		[DataMember]
		public ElementId ElementId;
		[DataMember]
		public ItemLabel ItemLabel;
		[DataMember]
		public string Formula;

		/// <summary>
		/// Initializes a smart integer.
		/// </summary>
		internal SmartInteger()
		{
			// DataContractSerializer does not run constructors, so a deserialized instance takes
			// its fields from the message, not from these defaults.
			Type = SmartIntegerType.None;
			Value = null;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			Formula = null;
		}

		/// <summary>
		/// Initializes a smart integer.
		/// </summary>
		public SmartInteger(SmartIntegerType inType, int? inValue, ElementId inElementId, ItemLabel inItemLabel, String inFormula)
		{
			// Nothing checks that the members agree with the type; the caller must keep them
			// consistent.
			Type = inType;
			Value = inValue;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			Formula = inFormula;
		}

		/// <summary>
		/// Initializes a smart integer made of a simple value.
		/// </summary>
		public SmartInteger(int inValue)
		{
			Type = SmartIntegerType.Basic;
			Value = inValue;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			Formula = null;
		}

		/// <summary>
		/// Initializes a smart integer based on an element.
		/// </summary>
		public SmartInteger(ElementId inElementId)
		{
			Type = SmartIntegerType.Element;
			Value = null;
			ElementId = inElementId;
			ItemLabel = ItemLabel.Empty;
			Formula = null;
		}

		/// <summary>
		/// Initializes a smart integer based on an element item.
		/// </summary>
		public SmartInteger(ElementId inElementId, ItemLabel inItemLabel)
		{
			Type = SmartIntegerType.Item;
			Value = null;
			ElementId = inElementId;
			ItemLabel = inItemLabel;
			Formula = null;
		}

		/// <summary>
		/// Initializes a smart integer based on a formula.
		/// </summary>
		public SmartInteger(string inFormula)
		{
			Type = SmartIntegerType.Formula;
			Value = null;
			ElementId = ElementId.Empty;
			ItemLabel = ItemLabel.Empty;
			Formula = inFormula;
		}
	}
	#endregion

}
