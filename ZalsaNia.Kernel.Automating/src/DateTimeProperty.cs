using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class DateTimeProperty : Property
	{
		/// <summary>
		/// Creates a date time property containing a DateTime.
		/// </summary>
		///
		/// <param name="inValue"> The value as a DateTime. </param>
		public DateTimeProperty(DateTime inValue)
		{
			// Type is not a data member; the receiver derives PropertyType.DateTime from the
			// concrete class, not from the message.
			Value = inValue;
		}

		public override PropertyType Type { get { return PropertyType.DateTime; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public DateTime Value;
	}
}
