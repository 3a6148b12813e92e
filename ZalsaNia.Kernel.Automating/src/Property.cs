/*
 * Abstract base class for typed property values. Each subclass reports its kind through Type. The
 * KnownType list lets the data contract serializer read and write those subclasses wherever a
 * Property is declared.
 */
using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// A property that can be attached to a document.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	[KnownType(typeof(BooleanProperty))]
	[KnownType(typeof(DateTimeProperty))]
	[KnownType(typeof(EnumerationProperty))]
	[KnownType(typeof(IntegerProperty))]
	[KnownType(typeof(RealProperty))]
	[KnownType(typeof(TextProperty))]
	[KnownType(typeof(UserEnumerationProperty))]
	[KnownType(typeof(CodeProperty))]
	[KnownType(typeof(DocumentProperty))]
	[KnownType(typeof(ColorProperty))]
	[KnownType(typeof(ColorWithDescriptionProperty))]
	public abstract class Property
	{
		public abstract PropertyType Type { get; }
	}
}
