using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides services to manage textures.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 16, 0, 0)]
	public interface ITextures
	{
		/// <summary>
		/// Gets the selected category of a texture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns>the texture category</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		TextureCategoryType GetCategory(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture category.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inTextureCategoryType">the new category</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetCategory(DocumentId inDocumentId, TextureCategoryType inTextureCategoryType);

		/// <summary>
		/// Gets the selected mapping of a texture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns>the texture mapping</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		TextureMappingType GetMapping(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture mapping.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inMappingType">the new mapping</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetMapping(DocumentId inDocumentId, TextureMappingType inMappingType);

		/// <summary>
		/// Sets a texture picture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inPictureFullPath">the pictural file information</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetPicture(DocumentId inDocumentId, string inPictureFullPath);

		/// <summary>
		/// Gets the transparent color of a texture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetTransparentColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Transparent Color' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inColor">the new color</param>
		/// <seealso cref="Color"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTransparentColor(DocumentId inDocumentId, Color inColor);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inFullPath">the file to set</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayRealisticFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayRealTimeFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayColorFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWaySpecularityFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayTransparencyFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Sets a texture RedWay file.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayBumpFile(DocumentId inDocumentId, string inFullPath);

		/// <summary>
		/// Gets the wood color of a texture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetWoodColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture color wood.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inColor">the new color</param>
		/// <seealso cref="Color"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodColor(DocumentId inDocumentId, Color inColor);

		/// <summary>
		/// Gets the wood ring color of a texture.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetWoodRingColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture wood ring color.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inColor">the new color</param>
		/// <seealso cref="Color"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodRingColor(DocumentId inDocumentId, Color inColor);

		/// <summary>
		/// Gets a texture 'Texture scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetTextureScale(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetTextureScale(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Texture scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetTextureScale(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTextureScale(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Angular scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetAngularScale(DocumentId,double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetAngularScale(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Angular scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetAngularScale(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetAngularScale(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Vertical angular scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetVerticalAngularScale(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetVerticalAngularScale(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Vertical angular scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetVerticalAngularScale(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetVerticalAngularScale(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Vertical scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetVerticalScale(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetVerticalScale(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Vertical scale' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetVerticalScale(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetVerticalScale(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'rotation angle' property for RedWay.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetRedWayRotationAngle(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'rotation angle' property for RedWay.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRedWayRotationAngle(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Wood ring width' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <returns></returns>
		/// <seealso cref="SetWoodRingWidth(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetWoodRingWidth(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Wood ring width' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetWoodRingWidth(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodRingWidth(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Wood ring fuzz in' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetWoodRingFuzzIn(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetWoodRingFuzzIn(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Wood ring fuzz in' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetWoodRingFuzzIn(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodRingFuzzIn(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Wood ring fuzz out' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetWoodRingFuzzOut(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetWoodRingFuzzOut(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Wood ring fuzz out' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		/// <seealso cref="GetWoodRingFuzzOut(DocumentId)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodRingFuzzOut(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Gets a texture 'Wood perturbation' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <seealso cref="SetWoodPerturbation(DocumentId, double)"/>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetWoodPerturbation(DocumentId inDocumentId);

		/// <summary>
		/// Sets a texture 'Wood perturbation' property.
		/// </summary>
		/// <param name="inDocumentId">the texture document</param>
		/// <param name="inValue">the new value</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetWoodPerturbation(DocumentId inDocumentId, double inValue);
	}
}
