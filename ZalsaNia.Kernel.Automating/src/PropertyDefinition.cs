using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Defines a property by using name and domain. The default empty property definition is used to define an unspecified domain name.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 12, 0, 0)]
	public struct PropertyDefinition : IEquatable<PropertyDefinition>
	{
		/// <summary>
		/// Constructor, to create property definition with a domain name and, if needed, a name.
		/// Null or empty strings can be used to define an empty domain. In this case, a name has no meaning.
		/// </summary>
		public PropertyDefinition(string inDomain, string inName)
		{
			// Null and empty strings both become null, so ("", "") and (null, null) are equal and
			// both are Empty. default(PropertyDefinition) has null fields and so also equals
			// Empty.
			Domain = String.IsNullOrEmpty(inDomain) ? null : inDomain;
			Name = String.IsNullOrEmpty(inName) ? null : inName;
			// A name without a domain is rejected; a domain without a name is allowed.
			if ((Domain == null) && (Name != null))
			{
				throw new Exception("Empty property definition must not have a name.");
			}
		}

		/// <summary>
		/// Uses string ==, an ordinal comparison, so domains and names are case-sensitive.
		/// </summary>
		public static bool operator ==(PropertyDefinition inPropertyDefinition1, PropertyDefinition inPropertyDefinition2)
		{
			return inPropertyDefinition1.Domain == inPropertyDefinition2.Domain && inPropertyDefinition1.Name == inPropertyDefinition2.Name;
		}

		public static bool operator !=(PropertyDefinition inPropertyDefinition1, PropertyDefinition inPropertyDefinition2)
		{
			return inPropertyDefinition1.Domain != inPropertyDefinition2.Domain || inPropertyDefinition1.Name != inPropertyDefinition2.Name;
		}

		/// <summary>
		/// Indicate if the property definition is Empty.
		/// </summary>
		public bool IsEmpty { get { return Domain == null; } }

		public override Boolean Equals(Object inObject)
		{
			return inObject is PropertyDefinition && this == (PropertyDefinition)inObject;
		}

		public override int GetHashCode()
		{
			// Empty hashes to 0. Otherwise a null Name concatenates as an empty string, e.g.
			// ("Doc", null) hashes "Doc.".
			if (IsEmpty) { return 0; }
			return (Domain + "." + Name).GetHashCode();
		}

		public Boolean Equals(PropertyDefinition other)
		{
			return this == other;
		}

		/// <summary>
		/// Gets a property definition which represents an empty one.
		/// </summary>
		public static readonly PropertyDefinition Empty = new PropertyDefinition(null, null);

		/// <summary>
		/// The domain of the property, null for an empty definition.
		/// </summary>
		[DataMember]
		public string Domain;

		/// <summary>
		/// The name of the property in its domain.
		/// </summary>
		[DataMember]
		public string Name;
	}
}
