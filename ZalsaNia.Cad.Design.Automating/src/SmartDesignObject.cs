using ZalsaNia.Kernel.Automating;
using System.Runtime.Serialization;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Base class of objects that are a part of a Design document
	/// </summary>
	[DataContract]
	[KnownType(typeof(SmartDocument))]
	[AvailableSinceVersion(7, 17, 0)]
	public abstract class SmartDesignObject
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected SmartDesignObject() { }
	}
}
