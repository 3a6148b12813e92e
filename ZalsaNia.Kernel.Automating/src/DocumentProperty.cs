using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to an object.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public class DocumentProperty : Property
	{
		/// <summary>
		/// Creates a document id property containing a document id.
		/// </summary>
		///
		/// <param name="inValue"> The value as a document id. </param>
		public DocumentProperty(DocumentId inValue)
		{
			Value = inValue;
		}

		/// <summary>
		/// Not serialized: the receiver gets PropertyType.Document from the concrete class, so the
		/// class itself must reach the other side intact.
		/// </summary>
		public override PropertyType Type { get { return PropertyType.Document; } }

		/// <summary>
		/// The value of the property. A document id can be attached to documents as a property.
		/// </summary>
		[DataMember]
		public DocumentId Value;
	}
}
