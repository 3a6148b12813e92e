using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 9, 0, 0)]
	public struct Real
	{
		#region Public Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="inUnitType">The unit type.</param>
		/// <param name="inUnitSymbol">The unit symbol.</param>
		/// <param name="inValue">The real value.</param>
		public Real(UnitType inUnitType, string inUnitSymbol, double inValue)
		{
			// Stored as given; nothing checks that UnitSymbol belongs to UnitType, so callers must
			// keep the pair consistent. A default Real has a null symbol and a value of 0.
			this.UnitType = inUnitType;
			UnitSymbol = inUnitSymbol;
			Value = inValue;
		}

		#endregion Public Methods

		#region Public Attributes

		/// <summary>
		/// Real unit type.
		/// </summary>
		[DataMember]
		public UnitType UnitType;

		/// <summary>
		/// Unit symbol for the given unit type in terms of ZalsaNia internal symbols.
		/// </summary>
		[DataMember]
		public string UnitSymbol;

		/// <summary>
		/// Real value.
		/// </summary>
		[DataMember]
		public double Value;

		#endregion Public Attributes
	}
}
