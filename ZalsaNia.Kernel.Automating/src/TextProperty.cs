using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class TextProperty : Property
	{
		/// <summary>
		/// Creates a text property containing a string.
		/// </summary>
		///
		/// <param name="inValue"> The value as a string. </param>
		public TextProperty(string inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Computed rather than sent, so PropertyType.Text follows from the class alone.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Text; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public string Value;
	}
}
