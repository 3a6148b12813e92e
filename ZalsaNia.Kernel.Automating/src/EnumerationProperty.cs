using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public class EnumerationProperty : Property
	{
		/// <summary>
		/// Creates an enum ordered value property from an enum Guid and a value index.
		/// </summary>
		///
		/// <param name="inEnumGuid"> The guid of the enumeration. </param>
		///
		/// <param name="inValue"> The value as an index. </param>
		public EnumerationProperty(Guid inEnumGuid, int inValue)
		{
			// Both are needed: Value is an index that only has meaning within the enumeration
			// named by EnumGuid.
			EnumGuid = inEnumGuid;
			Value = inValue;
		}

		/// <summary>
		/// Type is not serialized; PropertyType.Enumeration follows from the concrete class.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Enumeration; } }

		/// <summary>
		/// The enum guid.
		/// </summary>
		[DataMember]
		public Guid EnumGuid;

		/// <summary>
		/// The value of the property.
		/// </summary>
		[DataMember]
		public int Value;
	}
}
