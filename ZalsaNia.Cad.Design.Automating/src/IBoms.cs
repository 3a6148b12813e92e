using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Define bom access as a service.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 12)]
	public interface IBoms
	{
		/// <summary>
		/// Gets the property definitions available for BOM configuration
		/// </summary>
		/// <returns>List of property definitions.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		List<PropertyDefinition> GetPropertyDefinitions();

		/// <summary>
		/// Determines whether the document is a bom.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <returns><c>true</c>, if BOM, <c>false</c> otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsBom(
			DocumentId inDocumentId);

		/// <summary>
		/// Gets the source representation of a given BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <returns>ZalsaNia.Kernel.Automating.ElementId.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		ElementId GetSourceRepresentation(
			DocumentId inDocumentId);

		/// <summary>
		/// Sets the source representation of a given BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRepresentationId">ZalsaNia.Kernel.Automating.ElementID as ZalsaNia.Kernel.Automating.Workspace.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void SetSourceRepresentation(
			DocumentId inDocumentId,
			ElementId inRepresentationId);

		/// <summary>
		/// Gets the set of which the representation is a source.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		List<ElementId> GetSourceSets(DocumentId inDocumentId);

		/// <summary>
		/// Sets the set of which the representation is a source.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inSetIds">List of set ids</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void SetSourceSets(DocumentId inDocumentId, List<ElementId> inSetIds);

		/// <summary>
		/// Gets the number of columns of a given BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <returns>Number of columns</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		int GetColumnCount(DocumentId inDocumentId);

		/// <summary>
		/// Determines whether a column of a BOM is visible.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsColumnVisible(DocumentId inDocumentId, int inColumnIx);

		/// <summary>
		/// Gets the link property definition of a column of a BOM. Null means the column is an item column and provides texts instead.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		PropertyDefinition GetColumnPropertyDefinition(DocumentId inDocumentId, int inColumnIx);

		/// <summary>
		/// Gets the title of a column of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		string GetColumnTitle(DocumentId inDocumentId, int inColumnIx);

		/// <summary>
		/// Determines whether a column of a BOM has a forced title.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsColumnTitleForced(DocumentId inDocumentId, int inColumnIx);

		/// <summary>
		/// Forces the title of a column of a BOM. The column is forced.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		/// <param name="inTitle">Column title</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void ForceColumnTitle(DocumentId inDocumentId, int inColumnIx, string inTitle);

		/// <summary>
		/// Unforce the title of a column of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void UnforceColumnTitle(DocumentId inDocumentId, int inColumnIx);

		/// <summary>
		/// Gets the index of the root line of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		int GetRootRow(DocumentId inDocumentId);

		/// <summary>
		/// Determines whether a row of a BOM is active.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsRowActive(DocumentId inDocumentId, int inRowId);

		/// <summary>
		/// Activate a row of a BOM that is currently deactivated.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void ActivateRow(DocumentId inDocumentId, int inRowId);

		/// <summary>
		/// Deactivate a row of a BOM that is currently active.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void DeactivateRow(DocumentId inDocumentId, int inRowId);

		/// <summary>
		/// Gets the contents of the cells of a row of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		/// <param name="outProperties">Output link property values.</param>
		/// <param name="outTexts">Output item column texts.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void GetRowContents(DocumentId inDocumentId, int inRowId, out List<Property> outProperties, out List<string> outTexts);

		/// <summary>
		/// Gets the direct child rows of a row of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		List<int> GetRowChildrenRows(DocumentId inDocumentId, int inRowId);

		/// <summary>
		/// Gets the entities that are counted twice and whose count is displayed in a row of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		List<ElementId> GetRowCountedEntities(DocumentId inDocumentId, int inRowId);

		/// <summary>
		/// Gets the forced cells of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowIds">Output row indexes.</param>
		/// <param name="inColumnIxs">Output column indexes.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void GetForcedCells(DocumentId inDocumentId, out List<int> inRowIds, out List<int> inColumnIxs);

		/// <summary>
		/// Determines whether a cell is forced or not.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		bool IsCellForced(DocumentId inDocumentId, int inRowId, int inColumnIx);

		/// <summary>
		/// Forces a cell of a BOM with a value.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		/// <param name="inColumnIx">Column index.</param>
		/// <param name="inForcedProperty">Forced value.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void ForceCell(DocumentId inDocumentId, int inRowId, int inColumnIx, Property inForcedProperty);

		/// <summary>
		/// Unforce a cell of a BOM.
		/// </summary>
		/// <param name="inDocumentId">Document identifier.</param>
		/// <param name="inRowId">Row index.</param>
		/// <param name="inColumnIx">Column index.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void UnforceCell(DocumentId inDocumentId, int inRowId, int inColumnIx);
	}
}
