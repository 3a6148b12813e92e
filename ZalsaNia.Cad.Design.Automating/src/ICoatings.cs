using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Manages ZalsaNia 'Coating' documents.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 16, 0, 0)]
	public interface ICoatings
	{
		/// <summary>
		/// Returns the category of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		CoatingCategoryType GetCategory(DocumentId inDocumentId);

		/// <summary>
		/// Sets the category of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetCategory(
			DocumentId inDocumentId,
			CoatingCategoryType inCoatingCategoryType);

		/// <summary>
		/// Gets the density of the given coating document.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetDensity(DocumentId inDocumentId);

		/// <summary>
		/// Sets the density of the given coating document.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetDensity(
			DocumentId inDocumentId,
			double inValue);


		/// <summary>
		/// Gets the apperance info of a coating document.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		void GetCoatingApperanceInfo(DocumentId inDocumentId, out bool outReceiveShadows, out bool outCastShadows, out bool outFresnelReflection, out bool outTransparentReflection);

		/// <summary>
		/// Sets the apperance info of a coating document.
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetCoatingApperanceInfo(DocumentId inDocumentId, bool inReceiveShadows, bool inCastShadows, bool inFresnelReflection, bool inTransparentReflection);

		/// <summary>
		/// Returns the texture factors scale of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetScale(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture factors scale of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetScale(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture factors rotation of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetRotation(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture factors rotation of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRotation(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the refractive index of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetRefractiveIndex(DocumentId inDocumentId);

		/// <summary>
		/// Sets the refractive index of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRefractiveIndex(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the albedo color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetAlbedoColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the albedo color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetAlbedoColor(DocumentId inDocumentId, Color inValue);

		/// <summary>
		/// Returns the texture document of the albedo factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetAlbedoTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the albedo factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetAlbedoTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the opacity color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetOpacityColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the opacity color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetOpacityColor(DocumentId inDocumentId, Color inValue);

		/// <summary>
		/// Returns the texture document of the opacity factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetOpacityTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the opacity factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetOpacityTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the roughness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetRoughnessFactor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the roughness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRoughnessFactor(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture document of the roughness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetRoughnessTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the roughness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetRoughnessTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the transmission glossiness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetTransmissionGlossinessFactor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the transmission glossiness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTransmissionGlossinessFactor(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture document of the transmission glossiness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetTransmissionGlossinessTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the transmission glossiness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTransmissionGlossinessTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the metalness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetMetalnessFactor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the metalness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetMetalnessFactor(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture document of the metalness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetMetalnessTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the metalness factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetMetalnessTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the ambient occlusion factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetAmbientOcclusionFactor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the ambient occlusion factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetAmbientOcclusionFactor(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture document of the ambient occlusion factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetAmbientOcclusionTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the ambient occlusion factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetAmbientOcclusionTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);

		/// <summary>
		/// Returns the normal factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetNormalFactor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the normal factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetNormalFactor(DocumentId inDocumentId, double inValue);

		/// <summary>
		/// Returns the texture document of the normal factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		DocumentId GetNormalTextureDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the texture document of the normal factor of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetNormalTextureDocument(DocumentId inDocumentId, DocumentId inTextureDocumentId);
		
		/// <summary>
		/// Returns the transmission scattering color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		Color GetTransmissionScatteringColor(DocumentId inDocumentId);

		/// <summary>
		/// Sets the transmission scattering color of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTransmissionScatteringColor(DocumentId inDocumentId, Color inValue);

		/// <summary>
		/// Returns the transmission scattering length of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400, 100)]
		double GetTransmissionScatteringLength(DocumentId inDocumentId);

		/// <summary>
		/// Sets the transmission scattering length of the given coating document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 0, 0)]
		void SetTransmissionScatteringLength(DocumentId inDocumentId, double inValue);
	}
}
