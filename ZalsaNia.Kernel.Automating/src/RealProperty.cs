using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class RealProperty : Property
	{
		/// <summary>
		/// Creates a real property containing a Real.
		/// </summary>
		///
		/// <param name="inValue"> The value as a Real. </param>
		public RealProperty(Real inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Not serialized; the unit type and symbol travel inside Value, and PropertyType.Real
		/// comes from the class.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Real; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public Real Value;
	}
}
