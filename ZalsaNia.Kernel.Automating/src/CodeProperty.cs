using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class CodeProperty : Property
	{
		/// <summary>
		/// Creates a code property containing a string.
		/// </summary>
		///
		/// <param name="inValue"> The value as a string. </param>
		public CodeProperty(string inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Type is computed, not a data member, so after a round trip it follows from the concrete
		/// class rather than from the message.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Code; } }

		/// <summary>
		/// The value of the property. A code is a string can be attached to codable documents as a property.
		/// </summary>
		[DataMember]
		public string Value;
	}
}
