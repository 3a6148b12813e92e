using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class UserEnumerationProperty : Property
	{
		/// <summary>
		/// Creates a user enum ordered value property from a value index.
		/// </summary>
		///
		/// <param name="inValue"> The value as an index. </param>
		public UserEnumerationProperty(int inValue)
		{
			// Only an index is held, with no enumeration guid, unlike EnumerationProperty.
			Value = inValue;
		}

		/// <summary>
		/// Not a data member; the receiver gets PropertyType.UserEnumeration from the class.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.UserEnumeration; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public int Value;
	}
}
