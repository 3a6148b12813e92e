using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class IntegerProperty : Property
	{
		/// <summary>
		/// Creates an integer property containing a value.
		/// </summary>
		///
		/// <param name="inValue"> The value as an integer. </param>
		public IntegerProperty(int inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Not serialized; PropertyType.Integer comes from the concrete class on each side.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Integer; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public int Value;
	}
}
