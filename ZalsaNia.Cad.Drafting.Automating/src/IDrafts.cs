/*
 * Declares a WCF service contract through which clients work with draft documents identified by
 * DocumentId: checking one, printing one or several, creating one in a container, and reading or
 * changing its projection mode.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Drafting.Automating
{
	[ServiceContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public interface IDrafts
	{
	[AvailableSinceVersion(7, 6, 0, 0)]
    	[OperationContract]
    	bool IsDraft(DocumentId inDocumentId);
    	[OperationContract]
    	ElementId GetScaleFactorParameter(DocumentId inDocumentId);
	[AvailableSinceVersion(7, 6, 0, 0)]
    	[OperationContract]
    	void Print(DocumentId inDocumentId, PrintMode inMode, PrintColorMapping inColorMapping, int inResolution, int inFromPage, int inToPage);
    	[OperationContract]
		[AvailableSinceVersion(7, 6, 0, 0)]
    	void MultiplePrint(List<DocumentId> inDocumentIds, PrintMode inMode, PrintColorMapping inColorMapping, int inResolution);
	[AvailableSinceVersion(7, 7, 201, 140)]
    	[OperationContract]
    	PdmObjectId CreateDocument(PdmObjectId inContainerId, DocumentId inTemplateId, DocumentId inSourceId);
	[AvailableSinceVersion(7, 8, 303, 120)]
    	[OperationContract]
    	ProjectionMode GetProjectionMode(DocumentId inDocumentId);
    	[AvailableSinceVersion(7, 8, 303, 120)]
    	[OperationContract]
    	void SetProjectionMode(DocumentId inDocumentId, ProjectionMode inProjectionMode);

	}
}
