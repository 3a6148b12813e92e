/*
 * Service contract for layer handling in a document: listing its layers and their folder, creating
 * a layer, assigning an element to a layer and reading it back, and testing whether an element is
 * a layer, a layer folder or showable.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	[AvailableSinceVersion(7, 18, 0, 0)]
	[ServiceContract]
	public interface ILayers
	{
		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		List<ElementId> GetLayers(DocumentId inDocumentId);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		ElementId GetLayersFolder(DocumentId inDocumentId);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		bool IsShowable(ElementId inElementId);

		/// <summary>
		/// When a caller omits inNumber it is passed as 0.
		/// </summary>
		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		ElementId CreateLayer(DocumentId inDocumentId, string inName, int inNumber = 0);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		void SetLayer(ElementId inElementId, ElementId inLayerId);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		ElementId GetLayer(DocumentId inDocumentId, ElementId inElementId);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		bool IsLayer(ElementId inElementId);

		[AvailableSinceVersion(7, 18, 0, 0)]
		[OperationContract]
		bool IsLayerFolder(ElementId inElementId);
	}
}
