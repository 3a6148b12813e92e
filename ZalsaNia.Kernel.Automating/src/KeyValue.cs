using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 8, 0, 0)]
	public struct KeyValue
	{
		#region Public Methods

		/// <summary>
		/// Strings are stored as given; empty is not normalised to null as it is in
		/// PropertyDefinition.
		/// </summary>
		public KeyValue(string inKey, string inValue)
		{
			Key = inKey;
			Value = inValue;
		}

		#endregion Public Methods

		#region Public Properties

		/// <summary>
		/// Indicate if the key value is Empty.
		/// </summary>
		public Boolean IsEmpty { get { return Key == null; } }

		#endregion Public Properties

		#region Public Fields

		/// <summary>
		/// Emptiness depends on Key alone: KeyValue(null, "x") also reports IsEmpty, while a key of
		/// "" does not.
		/// </summary>
		public static readonly KeyValue Empty = new KeyValue(null, null);

		#endregion Public Fields

		#region Public Attributes

		/// <summary>
		/// Gets or sets property definition key string.
		/// </summary>
		[DataMember]
		public string Key;

		/// <summary>
		/// Gets or sets property definition value string.
		/// </summary>
		[DataMember]
		public string Value;

		#endregion Public Attributes
	}
}
