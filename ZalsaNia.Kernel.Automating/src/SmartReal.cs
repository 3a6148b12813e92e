/*
 * SmartReal describes a real value with a unit type. The value is given as a fixed number (Basic),
 * a reference to an element or to an item of one (Element or Item), or a formula string. The Basic
 * and Formula forms can carry an optional tolerance string. Each specific constructor sets Type to
 * match and nulls or empties every other source field. The general constructor stores its
 * arguments without checking them against Type.
 */
namespace ZalsaNia.Kernel.Automating
{
	[System.Runtime.Serialization.DataContractAttribute()]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public class SmartReal : SmartObject
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SmartRealType Type;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public UnitType UnitType;
		/// <summary>
		/// Only the general constructor sets UnitSymbol; every other constructor leaves it null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UnitSymbol;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double? Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ElementId ElementId;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ItemLabel ItemLabel;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Formula;
		/// <summary>
		/// Held as a string; only the Basic and Formula constructors that take inTolerance set it,
		/// and the general constructor always leaves it null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Tolerance;
		/// <summary>
		/// Internal parameterless form: a None value with no unit, number, reference, formula or
		/// tolerance.
		/// </summary>
		internal SmartReal()
		{
			this.Type = SmartRealType.None;
			this.UnitType = UnitType.None;
			this.UnitSymbol = null;
			this.Value = null;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = null;
			this.Tolerance = null;
		}
		public SmartReal(SmartRealType inType, UnitType inUnitType, string inUnitSymbol, double? inValue, ElementId inElementId, ItemLabel inItemLabel, string inFormula)
		{
			this.Type = inType;
			this.UnitType = inUnitType;
			this.UnitSymbol = inUnitSymbol;
			this.Value = inValue;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			this.Formula = inFormula;
			this.Tolerance = null;
		}
		public SmartReal(UnitType inUnitType, double inValue)
		{
			this.Type = SmartRealType.Basic;
			this.UnitType = inUnitType;
			this.UnitSymbol = null;
			this.Value = inValue;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = null;
			this.Tolerance = null;
		}
		public SmartReal(UnitType inUnitType, double inValue, string inTolerance)
		{
			this.Type = SmartRealType.Basic;
			this.UnitType = inUnitType;
			this.UnitSymbol = null;
			this.Value = inValue;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = null;
			this.Tolerance = inTolerance;
		}
		public SmartReal(ElementId inElementId)
		{
			this.Type = SmartRealType.Element;
			// A referenced value gets no unit here: both reference constructors set UnitType to
			// None and Value to null.
			this.UnitType = UnitType.None;
			this.UnitSymbol = null;
			this.Value = null;
			this.ElementId = inElementId;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = null;
			this.Tolerance = null;
		}
		public SmartReal(ElementId inElementId, ItemLabel inItemLabel)
		{
			this.Type = SmartRealType.Item;
			this.UnitType = UnitType.None;
			this.UnitSymbol = null;
			this.Value = null;
			this.ElementId = inElementId;
			this.ItemLabel = inItemLabel;
			this.Formula = null;
			this.Tolerance = null;
		}
		public SmartReal(UnitType inUnitType, string inFormula)
		{
			// The Formula form keeps the expression as text with Value null; nothing in this class
			// evaluates it.
			this.Type = SmartRealType.Formula;
			this.UnitType = inUnitType;
			this.UnitSymbol = null;
			this.Value = null;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = inFormula;
			this.Tolerance = null;
		}
		public SmartReal(UnitType inUnitType, string inFormula, string inTolerance)
		{
			this.Type = SmartRealType.Formula;
			this.UnitType = inUnitType;
			this.UnitSymbol = null;
			this.Value = null;
			this.ElementId = ElementId.Empty;
			this.ItemLabel = ItemLabel.Empty;
			this.Formula = inFormula;
			this.Tolerance = inTolerance;
		}
	}
}
