using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This service handles options for a document.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 8)]
	public interface IOptions
	{
		/// <summary>
		/// Gets the visualization tolerances of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="outLinearTolerance">Linear tolerance</param>
		/// <param name="outAngularTolerance">Angular tolerance</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void GetVisualizationTolerances(DocumentId inDocumentId, out double outLinearTolerance, out double outAngularTolerance);

		/// <summary>
		/// Sets the visualization tolerances of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inLinearTolerance">Linear tolerance</param>
		/// <param name="inAngularTolerance">Angular tolerance</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void SetVisualizationTolerances(DocumentId inDocumentId, double inLinearTolerance, double inAngularTolerance);

		/// <summary>
		/// Gets the modeling tolerances of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="outLinearTolerance">Linear tolerance</param>
		/// <param name="outAngularTolerance">Angular tolerance</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void GetModelingTolerances(DocumentId inDocumentId, out double outLinearTolerance, out double outAngularTolerance);

		/// <summary>
		/// Sets the modeling tolerances of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inLinearTolerance">Linear tolerance</param>
		/// <param name="inAngularTolerance">Angular tolerance</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void SetModelingTolerances(DocumentId inDocumentId, double inLinearTolerance, double inAngularTolerance);

		/// <summary>
		/// Gets the file compression type of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <returns>Compression type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 300, 160)]
		CompressionType GetFileCompressionType(DocumentId inDocumentId);

		/// <summary>
		/// Sets the file compression type of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inCompressionType">Compression type</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 300, 160)]
		void SetFileCompressionType(DocumentId inDocumentId, CompressionType inCompressionType);

		/// <summary>
		/// Gets the update modes of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="outIsHealing">Healing</param>
		/// <param name="outIsTolerant">Tolerant</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 300, 160)]
		void GetUpdateModes(DocumentId inDocumentId, out bool outIsHealing, out bool outIsTolerant);

		/// <summary>
		/// Sets the update modes of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inIsHealing">Healing</param>
		/// <param name="inIsTolerant">Tolerant</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12, 300, 160)]
		void SetUpdateModes(DocumentId inDocumentId, bool inIsHealing, bool inIsTolerant);
	}
}
