using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// This interface is implemented by the service ZalsaNia.Kernel.AutomatingClient.FamiliesClient and the service ZalsaNia.Kernel.AutomatingClient.FamiliesSnapshotClient, the latter of which is available since the version 7.15.0.22 of ZalsaNia.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 7, 0, 0)]
	public interface IFamilies
	{
		/// <summary>
		/// Retrieves whether the specified document is a member of a cataloged families or not.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		bool IsFamily(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves whether the specified document is direct member of a catalog or not.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		bool IsExplicit(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves whether the specified document is generated from a catalog row or not.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		bool IsDerived(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the base (explicit) document of a family member document (or itself if this document is explicit).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		DocumentId GetBaseDocument(DocumentId inDocumentId);

		/// <summary>
		/// Specifies catalog codes inherited from the generic family (this catalog codes will be append after the document codes in the catalog).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inCodes"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void SetInheritedCodes(DocumentId inDocumentId, List<string> inCodes);

		/// <summary>
		/// Retrieves the generic family document of a family document (or itself if this document is generic).
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		DocumentId GetGenericDocument(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the codes of the document in the document of the family to which this member belong to.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		List<string> GetCodes(DocumentId inDocumentId);

		/// <summary>
		/// Create a new generic document for a set of catalog rows bound to the same template.
		/// </summary>
		/// <param name="inOwnerId"></param>
		/// <param name="inDocumentId"></param>
		/// <param name="inGenericId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		DocumentId CreateDerivedDocument(PdmObjectId inOwnerId, DocumentId inDocumentId, DocumentId inGenericId);

		/// <summary>
		/// Retrieves the driver library row corresponding to the specified document code.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <param name="inCode"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		ElementId GetCatalogRow(DocumentId inDocumentId, string inCode);

		/// <summary>
		/// Retrieves all parameters in the catalog of a generic family.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		List<ElementId> GetCatalogColumnParameters(DocumentId inDocumentId);

		/// <summary>
		/// Retrieves the real value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		double GetCatalogCellRealValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the boolean value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		bool GetCatalogCellBooleanValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the integer value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		int GetCatalogCellIntegerValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the text value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		string GetCatalogCellTextValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the enumeration value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		int GetCatalogCellEnumerationValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the user enumeration value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		int GetCatalogCellUserEnumerationValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the code value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		string GetCatalogCellCodeValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Retrieves the family value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		PdmMinorRevisionId GetCatalogCellFamilyValue(ElementId inRow, ElementId inParameterId);

		/// <summary>
		/// Defines the real value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellRealValue(ElementId inRow, ElementId inParameterId, double inValue);

		/// <summary>
		/// Defines the boolean value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellBooleanValue(ElementId inRow, ElementId inParameterId, bool inValue);

		/// <summary>
		/// Defines the integer value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellIntegerValue(ElementId inRow, ElementId inParameterId, int inValue);

		/// <summary>
		/// Defines the text value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellTextValue(ElementId inRow, ElementId inParameterId, string inValue);

		/// <summary>
		/// Defines the enumeration value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellEnumerationValue(ElementId inRow, ElementId inParameterId, int inValue);

		/// <summary>
		/// Defines the user enumeration value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellUserEnumerationValue(ElementId inRow, ElementId inParameterId, int inValue);

		/// <summary>
		/// Defines the code value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellCodeValue(ElementId inRow, ElementId inParameterId, string inValue);

		/// <summary>
		/// Defines the family value corresponding to the intersection of the specified catalog row and column.
		/// </summary>
		/// <param name="inRow"></param>
		/// <param name="inParameterId"></param>
		/// <param name="inValue"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void SetCatalogCellFamilyValue(ElementId inRow, ElementId inParameterId, PdmMinorRevisionId inValue);

		/// <summary>
		/// Adds a new row in the catalog of a generic family.
		/// </summary>
		/// <param name="inDocumentId"></param>
		/// <returns>The element id referring to the created row in the catalog of a generic family.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		ElementId AddCatalogNewRow(DocumentId inDocumentId);

		/// <summary>
		/// Deletes the row corresponding with the specified element id.
		/// </summary>
		/// <param name="inRow"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 0, 60)]
		void DeleteCatalogRow(ElementId inRow);

		/// <summary>
		/// Retrieves the image of an user defined folder in the driver library.
		/// </summary>
		/// <param name="inDriverFolder"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 0, 0)]
		System.Drawing.Bitmap GetDriversFolderImage(ElementId inDriverFolder);

		/// <summary>
		/// Loads an image to show in the driver library for an user defined folder.
		/// </summary>
		/// <param name="inDriverFolder"></param>
		/// <param name="inImagePath"></param>
		[OperationContract]
		[AvailableSinceVersion(7, 17, 0, 0)]
		void SetDriversFolderImage(ElementId inDriverFolder, string inImagePath);
	}
}
