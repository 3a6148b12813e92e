using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
    /// Interface for the DocumentsEvents service that the client must implement to be signaled for document related events.
    /// </summary>
    [ServiceContract]
	[AvailableSinceVersion(7, 8)]
    public interface IDocumentsEvents
    {
		/// <summary>
		/// Called when a document is being opened.
		/// </summary>
		/// <param name="inDocumentId">The id of the document being edited.</param>
		[OperationContract(IsOneWay = true)]
		[AvailableSinceVersion(7, 8)]
		void OnDocumentEditingStarted(DocumentId inDocumentId);

		/// <summary>
		/// Called when a document is being closed.
		/// </summary>
		/// <param name="inDocumentId">The id of the document being no more edited.</param>
		[OperationContract(IsOneWay = true)]
		[AvailableSinceVersion(7, 8)]
		void OnDocumentEditingEnded(DocumentId inDocumentId);
	}
}
