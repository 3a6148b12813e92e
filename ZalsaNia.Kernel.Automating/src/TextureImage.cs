using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Immutable once built: the serialized fields are private and exposed only through getters. A
	/// default instance has null strings and IsGrayscale false.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 400, 0)]
	public struct TextureImage
	{
		/// <summary>
		/// Constructor, to give the image file path and an associated minor revision identifier.
		/// </summary>
		public TextureImage(string inImageFilePath, string inMinorRevisionId, string inSignature, bool inIsGrayscale)
		{
			imageFilePath = inImageFilePath;
			// Per the field comment, keep this non-empty and change it whenever the image changes;
			// a fixed value keeps already loaded images.
			minorRevisionId = inMinorRevisionId;
			signature = inSignature;
			isGrayscale = inIsGrayscale;
		}

		public string ImageFilePath { get { return imageFilePath; } }
		public string MinorRevisionId { get { return minorRevisionId; } }
		public string Signature { get { return signature; } }
		public bool IsGrayscale { get { return isGrayscale; } }

		/// <summary>
		/// Texture image path.
		/// </summary>
		[DataMember]
		string imageFilePath;

		/// <summary>
		/// Image minor revision identifier. This is an identifier value (not empty), which is supposed to change as soon as the image is modified.
		/// Setting it to a fixed value while modification is allowed means the user accepts to keep any image already loaded in ZalsaNia (which will not be notified about image change).
		/// </summary>
		[DataMember]
		string minorRevisionId;

		/// <summary>
		/// Signature of the texture image
		/// </summary>
		[DataMember]
		string signature;

		[DataMember]
		private bool isGrayscale;
	}
}
