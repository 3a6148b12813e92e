using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Interface of the Documents service
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6)]
	public interface IDocuments
	{
		/// <summary>
		/// Gets or sets the edited document.
		/// </summary>
		/// <value>The edited document.</value>
		[AvailableSinceVersion(7, 6)]
		DocumentId EditedDocument
		{
			// WCF exposes only methods marked as operations, so the getter needs its own attribute
			// to be reachable by clients. The compiler names the accessor get_EditedDocument, and
			// WCF uses that as the default operation name. Renaming the property therefore changes
			// the wire contract for clients already built against it.
			[OperationContract]
			get;
			// The setter is a separate operation, set_EditedDocument, with its own attribute.
			// Without this attribute, clients could read the edited document but no longer change
			// it remotely. The version attribute sits on the property, so getter and setter share
			// one availability and cannot be versioned separately.
			[OperationContract]
			set;
		}

		/// <summary>
		/// Gets the 'editing context' document.
		/// </summary>
		/// <value>The 'editing context' document.</value>
		[AvailableSinceVersion(7, 6)]
		DocumentId EditingContextDocument
		{
			// This property has only a getter, so clients can read the editing context document
			// but never assign it. A setter added later would need its own operation attribute to
			// be exposed, and it would share the version attribute already on the property.
			[OperationContract]
			get;
		}

		/// <summary>
		/// Subscribes the client to the "service of events" with the http protocol.
		/// </summary>
		/// <param name="inClientVersion">The client version.</param>
		/// <param name="inClientName">The client name.</param>
		/// <remarks>
		/// The client presents its "service of events", corresponding to the interface IDocumentEvents, to the kernel.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void SubscribeToEvents(int inClientVersion, string inClientName);

		/// <summary>
		/// Subscribes the client to the "service of events" with the tcp protocol.
		/// </summary>
		/// <param name="inClientVersion">The client version.</param>
		/// <param name="inClientName">The client name.</param>
		/// <param name="inClientAddress">The client address.</param>
		/// <param name="inClientPort">The client port.</param>
		/// <remarks>
		/// The client presents its "service of events", corresponding to the interface IDocumentEvents, to the kernel.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 9)]
		void SubscribeToEventsTcp(int inClientVersion, string inClientName, string inClientAddress, int inClientPort);

		/// <summary>
		/// Unsubscribes a client from the "service of events" with the http protocol.
		/// </summary>
		/// <param name="inClientName">The client name.</param>
		/// <remarks>
		/// The client presents its "service of events", corresponding to the interface IDocumentEvents, to the kernel.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void UnsubscribeFromEvents(string inClientName);

		/// <summary>
		/// Unsubscribes a client from the "service of events" with the tcp protocol.
		/// </summary>
		/// <param name="inClientName">The client name.</param>
		/// <param name="inClientAddress">The client address.</param>
		/// <param name="inClientPort">The client port.</param>
		/// <remarks>
		/// The client presents its "service of events", corresponding to the interface IDocumentEvents, to the kernel.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 9)]
		void UnsubscribeFromEventsTcp(string inClientName, string inClientAddress, int inClientPort);

		/// <summary>
		/// Gets the document corresponding to the specified PDM object if a document is associated.
		/// </summary>
		/// <param name="inPdmObjectId">The id of the PDM object.</param>
		/// <returns>The document of the specified PDM object if a document is associated, empty id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		DocumentId GetDocument(PdmObjectId inPdmObjectId);

		/// <summary>
		/// Gets the PDM object corresponding to the specified document if it is a PDM document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document.</param>
		/// <returns>The PDM object of the specified document if the document is a PDM document, an empty id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		PdmObjectId GetPdmObject(DocumentId inDocumentId);

		/// <summary>
		/// Checks existency of the specified document
		/// </summary>
		/// <param name="inDocumentId">The id of the document</param>
		/// <returns>A boolean true if the document exists, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool Exists(DocumentId inDocumentId);

		/// <summary>
		/// Gets documents.
		/// </summary>
		/// <returns>The documents of the current Pdm session.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> GetDocuments();

		/// <summary>
		/// Gets the documents that are currently opened.
		/// </summary>
		/// <returns>The currently opened documents.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> GetOpenDocuments();

		/// <summary>
		/// Gets the referenced documents of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose referenced documents are searched.</param>
		/// <param name="inRequiresDependence">
		/// A value indicating if the referenced documents must have existency dependence on the specified document.
		/// </param>
		/// <returns>The referenced documents of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> GetReferencedDocuments(DocumentId inDocumentId, bool inRequiresDependence);

		/// <summary>
		/// Gets documents that are synchronized with the one specified.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose synchronized documents are searched.</param>
		/// <returns>The synchronized documents of the specified document.</returns>
		/// <remarks>
		/// Such documents share some elements (entities) in order to follow their evolutions, mainly for assemblies.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> GetSynchronizedDocuments(DocumentId inDocumentId);

		/// <summary>
		/// Closes the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to close.</param>
		/// <param name="inAsksUser">A value indicating if the end user can be asked about the close operation.</param>
		/// <param name="inSaves">A value indicating if the document must be saved.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Close(DocumentId inDocumentId, bool inAsksUser, bool inSaves);

		/// <summary>
		/// Closes all the open documents.
		/// </summary>
		/// <param name="inAsksUser">A value indicating if the end user can be asked about the close operation.</param>
		/// <param name="inSaves">A value indicating if the document must be saved.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void CloseAll(bool inAsksUser, bool inSaves);

		/// <summary>
		/// Saves the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to save.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Save(DocumentId inDocumentId);

		/// <summary>
		/// Saves the specified document
		/// </summary>
		/// <param name="inDocumentId">The id of the document to save</param>
		/// <param name="inOwnerId">The id of the owner of the saved document.</param>
		/// <param name="inName">The name of the saved document.</param>
		/// <returns>The saved document (with inDocumentId as version if the input document)</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 11)]
		DocumentId SaveAs(DocumentId inDocumentId, PdmObjectId inOwnerId, string inName);

		/// <summary>
		/// Opens the specified document.
		/// </summary>
		/// <param name="ioDocumentId">The id of the document to open.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Open(ref DocumentId ioDocumentId);

		/// <summary>
		/// Gets the name of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose name is desired.</param>
		/// <returns>The name of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetName(DocumentId inDocumentId);

		/// <summary>
		/// Sets the name of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose name is desired.</param>
		/// <param name="inName">The new name.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void SetName(DocumentId inDocumentId, string inName);

		/// <summary>
		/// Gets a value indicating whether the specified document has to be saved.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to test.</param>
		/// <returns>A boolean true if the document has to be saved, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsDirty(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified document has to be saved.
		/// Create a new version of the document if it is not dirty.
		/// </summary>
		/// <param name="ioDocumentId">The id of the document to test.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void EnsureIsDirty(ref DocumentId ioDocumentId);

		/// <summary>
		/// Gets the Guid of the type of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose type Guid is desired.</param>
		/// <returns>The Guid of the type of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		Guid GetTypeGuid(DocumentId inDocumentId);

		/// <summary>
		/// Gets the full name of the type of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose type full name is desired.</param>
		/// <returns>The full name of the type of the specified document</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetTypeFullName(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified document is invalid.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to test.</param>
		/// <returns>A boolean true if the document is invalid, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsInvalid(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified document need refreshing.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to test.</param>
		/// <returns>A boolean true if the document need refreshing, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool NeedsRefreshing(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified document is synchronized with the last version of the last saved task.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to test.</param>
		/// <returns>A boolean true if the document is synchronized, false otherwise</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsSynchronized(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified document can be exported with the specified exporter.
		/// </summary>
		/// <param name="inExporterIx">Index of the desired exporter.</param>
		/// <param name="inDocumentId">The id of the document whose exportability is desired.</param>
		/// <returns>A boolean true if the specified document can be exported with the specified exporter, false otherwise.</returns>
		/// <remarks>
		/// The exporter may rely on the type of the document.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool CanExport(int inExporterIx, DocumentId inDocumentId);

		/// <summary>
		/// Exports the specified document with the specified exporter.
		/// </summary>
		/// <param name="inExporterIx">Index of the exporter to use.</param>
		/// <param name="inDocumentId">The id of the document to export.</param>
		/// <param name="inFullName">The full name of the file to create.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Export(int inExporterIx, DocumentId inDocumentId, string inFullName);

        /// <summary>
        /// Exports the specified document with the specified exporter and specified options.
        /// </summary>
        /// <param name="inExporterIx">Index of the exporter to use.</param>
        /// <param name="inOptions">Key-value pairs of export options.</param>
        /// <param name="inDocumentId">The id of the document to export.</param>
        /// <param name="inFullName">The full name of the file to create.</param>
        [OperationContract]
		[AvailableSinceVersion(7, 8)]
		void ExportWithOptions(int inExporterIx, List<KeyValue> inOptions, DocumentId inDocumentId, string inFullName);

		/// <summary>
		/// Imports the specified document with the specified importer.
		/// </summary>
		/// <param name="inImporterIx">The index the importer to use.</param>
		/// <param name="inFullName">The full name of the file to import.</param>
		/// <param name="inOwnerId">The id of the direct owner of the imported document.</param>
		/// <param name="outLog">A list of information and warnings concerning the operation that are reported by the importer.</param>
		/// <param name="outBadDocumentIds">A list of documents that are not recognized accordingly to the type of the documents that can be managed by ZalsaNia.</param>
		/// <returns>The ids of the imported documents.</returns>
		/// <remarks>
		/// The importer may rely on the extension of the specified file.
		/// The import may produce many documents if the file provides document-like parts which can be recognized.
		/// It is for example the case when importing an .stl file containing several sub-meshes.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> Import(int inImporterIx, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);

        /// <summary>
        /// Imports the specified document with the specified importer and specified options.
        /// </summary>
        /// <param name="inImporterIx">The index the importer to use.</param>
        /// <param name="inOptions">Key-value pairs of import options.</param>
        /// <param name="inFullName">The full name of the file to import.</param>
        /// <param name="inOwnerId">The id of the direct owner of the imported document.</param>
        /// <param name="outLog">A list of information and warnings concerning the operation that are reported by the importer.</param>
        /// <param name="outBadDocumentIds">A list of documents that are not recognized accordingly to the type of the documents that can be managed by ZalsaNia.</param>
        /// <returns>The ids of the imported documents.</returns>
        /// <remarks>
        /// The importer may rely on the extension of the specified file.
		/// The import may produce many documents if the file provides document-like parts which can be recognized.
		/// It is for example the case when importing an .stl file containing several sub-meshes.
        /// </remarks>
        [OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<DocumentId> ImportWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);

		/// <summary>
		/// Gets a value indicating whether the specified document can be included-imported with the specified importer.
		/// </summary>
		/// <param name="inImporterIx">The index of the desired importer.</param>
		/// <param name="inDocumentId">The id of the document for which includability is desired.</param>
		/// <returns>A boolean true if the specified document can be included with the specified importer, false otherwise.</returns>
		/// <remarks>
		/// The importer may rely on the type of the document.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool CanInclude(int inImporterIx, DocumentId inDocumentId);

		/// <summary>
		/// Includes-imports the specified document with the specified importer.
		/// </summary>
		/// <param name="inImporterIx">Index of the importer to use.</param>
		/// <param name="inFullName">full name of the file to include-import.</param>
		/// <param name="inDocumentId">The id of the document in which to include-import the new document.</param>
		/// <param name="outLog">A list of information and warnings concerning the operation that are reported by the importer.</param>
		/// <param name="outBadDocumentIds">A list of documents that are not recognized accordingly to the type of the documents that can be managed by ZalsaNia.</param>
		/// <returns>The ids of the included-imported documents.</returns>
		/// <remarks>
		/// The importer may rely on the extension of the specified file.
		/// The import may produce many documents if the file provides document-like parts which can be recognized.
		/// It is for example the case when importing an .stl file containing several sub-meshes.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<DocumentId> Include(int inImporterIx, string inFullName, DocumentId inDocumentId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);

		/// <summary>
		/// Includes-imports the specified document with the specified importer and specified options.
		/// </summary>
		/// <param name="inImporterIx">Index of the importer to use.</param>
		/// <param name="inOptions">key-value pairs of import options.</param>
		/// <param name="inFullName">The full name of the file to include-import.</param>
		/// <param name="inDocumentId">The id of the document in which to include-import the new document.</param>
		/// <param name="outLog">A list of information and warnings concerning the operation that are reported by the importer.</param>
		/// <param name="outBadDocumentIds">A list of documents that are not recognized accordingly to the type of the documents that can be managed by ZalsaNia.</param>
		/// <returns>The ids of the included-imported documents.</returns>
		/// <remarks>
		/// The importer may rely on the extension of the specified file.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		List<DocumentId> IncludeWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, DocumentId inDocumentId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);

		/// <summary>
		/// Gets a value indicating whether the specified document can be printed.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose printability is desired.</param>
		/// <returns>A boolean true if the document can be printed, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool CanPrint(DocumentId inDocumentId);

		/// <summary>
		/// Prints the specified document with the specified mode.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to print.</param>
		/// <param name="inColorMapping">The color mapping mode of the printing.</param>
		/// <param name="inResolution">The desired resolution of the printing in pixels per inch (dpi).</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Print(DocumentId inDocumentId, PrintColorMapping inColorMapping, int inResolution);

		/// <summary>
		/// Gets the Pdm minor revision of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document.</param>
		/// <returns>The id of the Pdm minor revision of the document</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		PdmMinorRevisionId GetPdmMinorRevision(DocumentId inDocumentId);

		/// <summary>
		/// Gets the document corresponding to the specified Pdm minor revision if it is a document.
		/// </summary>
		/// <param name="inMinorRevisionId">The id of the minor revision of the document.</param>
		/// <returns>The id of the document if the minor revision contains a document, the empty id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		DocumentId GetMinorRevisionDocument(PdmMinorRevisionId inMinorRevisionId);

		/// <summary>
		/// Consults the specified document.
		/// </summary>
		/// <param name="ioDocumentId">The id of the document to consult.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 140)]
		void Consult(DocumentId ioDocumentId);

		/// <summary>
		/// Drops the content of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to drop.</param>
		/// <returns>The universal id of the content of the document (the id of a Pdm revision of a part for example, from which the document has been created).</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		String Drop(DocumentId inDocumentId);

		/// <summary>
		/// Gets the domain and the name of the Universal Id of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document.</param>
		/// <param name="outDomain">The domain part of the Universal Id of the document.</param>
		/// <param name="outName">The name part of the Universal Id of the document.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void GetUniversalId(DocumentId inDocumentId, out String outDomain, out String outName);

		/// <summary>
		/// Sets the domain and the name of the Universal Id of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document.</param>
		/// <param name="inDomain">The domain part of the Universal Id.</param>
		/// <param name="inName">The name part of the Universal Id.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		void SetUniversalId(DocumentId inDocumentId, String inDomain, String inName);

		/// <summary>
		/// Updates the content of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to update.</param>
		/// <param name="inUpdatesAll">A value indicating whether the document has to be added to the transaction preview (necessary to update sub-documents for example).</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void Update(DocumentId inDocumentId, bool inUpdatesAll);

		/// <summary>
		/// Refreshes the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to refresh.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void Refresh(DocumentId inDocumentId);

		/// <summary>
		/// Rebuilds the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to rebuild.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8)]
		void Rebuild(DocumentId inDocumentId);

		/// <summary>
		/// Gets the properties of a document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		List<String> GetProperties(DocumentId inDocumentId);

		/// <summary>
		/// Gets the localized domain name of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The localized domain name of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		String GetPropertyLocalizedDomainName(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the localized name of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The localized name of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		String GetPropertyLocalizedName(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the type of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The type of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		PropertyType GetPropertyType(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the real value of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The double value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Double GetPropertyRealValue(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the real unit of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <param name="outUnitType">The unit type of the property.</param>
		/// <param name="outUnitSymbol">The symbol of the unit of the property.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		void GetPropertyRealUnit(DocumentId inDocumentId, String inFullName, out UnitType outUnitType, out String outUnitSymbol);

		/// <summary>
		/// Gets the integer value of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The integer value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Int32 GetPropertyIntegerValue(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the boolean value of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The boolean value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Boolean GetPropertyBooleanValue(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the text value of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The string value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		string GetPropertyTextValue(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets the date time value of a property.
		/// </summary>
		/// <param name="inDocumentId">The id of the document owning the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The DateTime value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		DateTime GetPropertyDateTimeValue(DocumentId inDocumentId, String inFullName);

		/// <summary>
		/// Gets a value indicating if the specified document is frozen.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to analyse.</param>
		/// <returns>A boolean true if the document is frozen, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		Boolean IsFrozen(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating if the specified document can be frozen.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to analyse.</param>
		/// <returns>A boolean true if the document can be frozen, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		Boolean IsFreezable(DocumentId inDocumentId);

		/// <summary>
		/// Freezes the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to freeze.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void Freeze(DocumentId inDocumentId);

		/// <summary>
		/// Unfreezes the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to unfreeze.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 12)]
		void Unfreeze(DocumentId inDocumentId);

		/// <summary>
		/// Gets the current culture of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to get the current culture of.</param>
		/// <returns>The current culture of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400)]
		CultureInfo GetCurrentCulture(DocumentId inDocumentId);

		/// <summary>
		/// Sets the current culture of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to set the current culture of.</param>
		/// <param name="inWantedCulture">The wanted culture.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 16, 400)]
		void SetCurrentCulture(DocumentId inDocumentId, CultureInfo inWantedCulture);

		/// <summary>
		/// Exports the 3D geometry of the document to a glTF file.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to export.</param>
		/// <param name="inFolderPath">The path of the export folder</param>
		/// <param name="inFileName">The name of the exported file without it extension</param>
		/// <param name="inEmbedsBuffer">true if the buffer must be embedded in the glTF file, otherwise false and a separate .bin file will be written next to the glTF file</param>
		/// <param name="inExportsLights">true if the lights have to be exported, otherwise false</param>
		/// <param name="inExportsCameras">true if the cameras have to be exported, otherwise false</param>
		/// <param name="inExportsFaces">true if the faces of the solids have to be exported, otherwise false</param>
		/// <param name="inExportsSets">true if the sub sets have to be exported as top level nodes instead of being flattened, otherwise false</param>
		/// <param name="inExportsRepresentations">true if the representation spaces have to be exported, otherwise false</param>
		/// <param name="inExportsMaterials">true if the materials have to be exported, otherwise false</param>
		/// <param name="inMaxTextureSize">the maximum size, in pixels, of an exported texture</param>
		/// <param name="inEdgesColor">the color used for the edges of non faced solids, and the EdgeRepresentationSpaces</param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		void zExportToTopglTF(DocumentId inDocumentId, String inFolderPath, String inFileName, Boolean inEmbedsBuffer, Boolean inExportsLights, Boolean inExportsCameras, Boolean inExportsFaces, Boolean inExportsSets, Boolean inExportsRepresentations, Boolean inExportsMaterials, Int32 inMaxTextureSize, Color inEdgesColor);

		/// <summary>
		/// Gets a value indicating if the specified document is a virtual instancing document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to analyse.</param>
		/// <returns>A boolean true if the document is a virtual instancing document, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		Boolean IsVirtualDocument(DocumentId inDocumentId);

		/// <summary>
		/// Sets the mode of the specified document as virtual or not.
		/// </summary>
		/// <param name="inDocumentId">The id of the document to set.</param>
		/// <param name="inIsOn">A value indicating whether the document has to be virtual.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		void SetVirtualDocumentMode(DocumentId inDocumentId, Boolean inIsOn);
	}
}
