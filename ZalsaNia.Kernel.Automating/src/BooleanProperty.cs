using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class BooleanProperty : Property
	{
		/// <summary>
		/// Creates a boolean property containing a value.
		/// </summary>
		///
		/// <param name="inValue"> The value as a boolean. </param>
		public BooleanProperty(bool inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Computed, not serialized: PropertyType.Boolean comes from the concrete class on both
		/// sides.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Boolean; } }

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public bool Value;
	}
}
