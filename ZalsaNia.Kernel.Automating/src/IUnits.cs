using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides services to manage units.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IUnits
	{
		/// <summary>
		/// Gets the number of unit entries defined for a physical unit type.
		/// </summary>
		/// <param name="inUnitType">the unit type</param>
		/// <returns>the number of unit entries</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int GetUnitCount(UnitType inUnitType);
		/// <summary>
		/// Searches a unit entry index by its symbol.
		/// </summary>
		/// <param name="inUnitType">the unit type</param>
		/// <param name="inSymbol">the unit symbol</param>
		/// <returns>a unit index</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		int SearchUnit(UnitType inUnitType, string inSymbol);

		/// <summary>
		/// Gets unit symbol by index.
		/// </summary>
		/// <param name="inUnitType">the unit type</param>
		/// <param name="inUnitIndex">the unit index</param>
		/// <returns>a unit symbol</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		string GetUnitSymbol(UnitType inUnitType, int inUnitIndex);

		/// <summary>
		/// Converts value from default SI unit to a given unit.
		/// </summary>
		/// <param name="inUnitType">the unit type</param>
		/// <param name="inUnitIndex">the unit index</param>
		/// <param name="inValue">the value</param>
		/// <returns>the converted value</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		double ConvertFromSI(UnitType inUnitType, int inUnitIndex, double inValue);
		/// <summary>
		/// Converts value from a given unit to default SI unit.
		/// </summary>
		/// <param name="inUnitType">the unit type</param>
		/// <param name="inUnitIndex">the unit index</param>
		/// <param name="inValue">the value</param>
		/// <returns>the converted value</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
		double ConvertToSI(UnitType inUnitType, int inUnitIndex, double inValue);
	}
}
