using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This interface is implemented by the service ZalsaNia.Kernel.AutomatingClient.MaterialsClient.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 17, 400, 0)]
	public interface IMaterials
	{
		/// <summary>
		/// Opens a texture retrieval session.
		/// You must first open a texture retrieval session before you can manipulate the "paper textures" of ZalsaNia files.
		/// A paper texture is the kind of image that is (typically) used when only a plan view of a material appears in a drawing view.
		/// While a texture retrieval session is opened, data is cached locally to minimize the roundtrips to the server.
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 400, 0)]
		Guid OpenTextureRetrievalSession();

		/// <summary>
		/// Closes a texture retrieval session opened with a call to OpenTextureRetrievalSession.
		/// </summary>
		/// <param name="inSessionId"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 400, 0)]
		void CloseTextureRetrievalSession(Guid inSessionId);

		/// <summary>
		/// Gets the image signatures of all the "paper textures" opened in an open texture retrieval session.
		/// </summary>
		/// <param name="inSessionId"></param>
		/// <param name="inAlreadyKnownSignatures"></param>
		/// <param name="inMaxTextureSize"></param>
		/// <param name="inFolderPath"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 400, 0)]
		List<string> GetTextureSignatures(Guid inSessionId, IEnumerable<string> inAlreadyKnownSignatures, int inMaxTextureSize, string inFolderPath);

		/// <summary>
		/// Gets the image data, and initial selection of a "paper texture" opened in an open texture retrieval session.
		/// </summary>
		/// <param name="inSessionId"></param>
		/// <param name="inImageSignature"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 400, 0)]
		TextureImage GetTextureImage(Guid inSessionId, string inImageSignature);
	}
}
