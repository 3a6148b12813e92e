/*
 * Declares two WCF service contracts that let a client drive a product-data store remotely: IPdm
 * for projects, folders, documents, revisions, life cycle, packages and metadata, and IPdmAdmin
 * for user accounts and user groups. Everything is addressed by id value types, with project
 * folders (PdmProjectFolderId) kept apart from projects and documents (PdmObjectId), and revisions
 * split into major and minor ids. A caller usually starts from a root folder or a project search,
 * walks constituents to reach documents, then goes from object to major revision to minor revision
 * before opening, exporting or inspecting a file. Out and ref parameters travel back in the WCF
 * reply, so multi-value results arrive in one round trip.
 */
namespace ZalsaNia.Kernel.Automating
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.ServiceModel;
	
	/// <summary>
	/// Every method and every property getter here carries OperationContract, so each is exposed as
	/// its own remote operation. The four-part number on each AvailableSinceVersion attribute is
	/// recorded per member and differs from member to member.
	/// </summary>
	[AvailableSinceVersion(7, 6, 0, 0)]
	[ServiceContract]
	public interface IPdm
	{
		/// <summary>
		/// The property has only a getter, so clients can read Name but cannot set it through this
		/// contract.
		/// </summary>
		[AvailableSinceVersion(7, 17, 400, 60)]
		string Name
		{
			[OperationContract]
			get ;
		}
		
		/// <summary>
		/// Returns a PdmProjectFolderId, not a PdmObjectId. It is the starting point for walking
		/// the project-folder tree with GetProjectFolderConstituents, and LibraryProjectsRootFolder
		/// is the matching root for library projects.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		PdmProjectFolderId WorkingProjectsRootFolder
		{
			[OperationContract]
			get ;
		}
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		PdmProjectFolderId LibraryProjectsRootFolder
		{
			[OperationContract]
			get ;
		}
		
		/// <summary>
		/// Lets a caller test whether an id still resolves before passing it to the other
		/// operations.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 120)]
		[OperationContract]
		bool Exists(PdmObjectId inObjectId);
		
		/// <summary>
		/// The two flags choose which kinds of project appear in the result; GetOpenProjects takes
		/// the same pair of flags.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmObjectId> GetProjects(bool inGetsWorkingProjects, bool inGetsLibraryProjects);
		
		/// <summary>
		/// Returns one id rather than a list.
		/// </summary>
		[AvailableSinceVersion(7, 14, 300, 140)]
		[OperationContract]
		PdmObjectId GetCurrentProject();
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		bool IsLibraryProject(PdmObjectId inProjectId);
		
		/// <summary>
		/// Pairs with GetConstituents, so a tree walk can test a node before asking for its child
		/// lists.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		bool HasConstituents(PdmObjectId inObjectId);
		
		/// <summary>
		/// Both out lists hold PdmObjectId, so folders inside a project are objects. They are a
		/// different kind from the PdmProjectFolderId folders that group projects.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 120)]
		[OperationContract]
		void GetConstituents(PdmObjectId inObjectId, out List<PdmObjectId> outFolderIds, out List<PdmObjectId> outDocumentObjectIds);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchProjectByName(string inProjectName);
		
		/// <summary>
		/// Searches are scoped by a project id. The wildcard form is a separate operation, so this
		/// one takes inDocumentName as given.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchDocumentByName(PdmObjectId inProjectId, string inDocumentName);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchDocumentByNameWithWildcards(PdmObjectId inProjectId, string inDocumentName);
		
		/// <summary>
		/// The part-number searches follow the same pattern as the name searches, with an exact
		/// operation and a separate wildcard operation.
		/// </summary>
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchDocumentByPartNumber(PdmObjectId inProjectId, string inPartNumber);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchDocumentByPartNumberWithWildcards(PdmObjectId inProjectId, string inPartNumber);
		
		/// <summary>
		/// Unlike the other searches, this one returns a single id, looked up by the pair of a
		/// domain and a name.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId SearchDocumentByUniversalId(PdmObjectId inProjectId, string inDomain, string inName);
		
		/// <summary>
		/// inIsLibrary decides which kind of project is created; IsLibraryProject reads it back.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId CreateProject(string inProjectName, bool inIsLibrary);
		
		/// <summary>
		/// The template id can come from the project-template outs of GetTemplates.
		/// </summary>
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		PdmObjectId CreateProjectWithTemplate(string inProjectName, PdmObjectId inTemplateObjectId);
		
		/// <summary>
		/// Takes a minor revision id. To open the newest file, a caller can go from
		/// GetLastMajorRevision to GetLastMinorRevision, or use GetFinalMinorRevision directly from
		/// the object id.
		/// </summary>
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		void OpenMinorRevision(PdmMinorRevisionId inMinorRevisionId, bool inReadOnly);
		
		/// <summary>
		/// Has no read-only flag, unlike OpenMinorRevision.
		/// </summary>
		[AvailableSinceVersion(7, 14, 300, 280)]
		[OperationContract]
		void OpenMinorRevisionInAnalysisMode(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// Takes a PdmObjectId project; CloseProject takes the same kind of id.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 100)]
		[OperationContract]
		void OpenProject(PdmObjectId inProjectId);
		
		[AvailableSinceVersion(7, 11, 0, 0)]
		[OperationContract]
		void CloseProject(PdmObjectId inProjectId);
		
		/// <summary>
		/// The parent is a PdmObjectId, so this creates folders inside a project.
		/// CreateProjectFolder is the operation for the project-folder tree.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId CreateFolder(PdmObjectId inObjectId, string inFolderName);
		
		/// <summary>
		/// CheckOut takes no recursion flag, while CheckIn does; UndoCheckOut is its counterpart.
		/// </summary>
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void CheckOut(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void CheckIn(PdmObjectId inObjectId, bool inRecurses);
		
		/// <summary>
		/// Batch form of CheckIn that applies one recursion flag to the whole list.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void CheckInSeveral(List<PdmObjectId> inObjectIds, bool inRecurses);
		
		[AvailableSinceVersion(7, 16, 324, 0)]
		[OperationContract]
		bool IsExternal(PdmObjectId inObjectId);
		
		/// <summary>
		/// IsDirty reads the flag and EnsureIsDirty sets it; neither saves anything.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 80)]
		[OperationContract]
		bool IsDirty(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 9, 300, 80)]
		[OperationContract]
		void EnsureIsDirty(PdmObjectId inObjectId);
		
		/// <summary>
		/// Save and SaveSeveral take a recursion flag; SaveAll takes no arguments at all.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void Save(PdmObjectId inObjectId, bool inRecurses);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void SaveSeveral(List<PdmObjectId> inObjectIds, bool inRecurses);
		
		[AvailableSinceVersion(7, 16, 100, 0)]
		[OperationContract]
		void SaveAll();
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId GetOwner(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmObjectId> GetReferencedProjects(PdmObjectId inProjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void AddReferencedProjects(PdmObjectId inProjectId, List<PdmObjectId> inReferencedProjectIds);
		
		[AvailableSinceVersion(7, 6, 301, 120)]
		[OperationContract]
		PdmObjectState GetState(PdmObjectId inObjectId);
		
		/// <summary>
		/// Has a parameter list, so an implementing class overloads Object.GetType() instead of
		/// hiding it. The extension string comes back as an out value next to the type.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 120)]
		[OperationContract]
		PdmObjectType GetType(PdmObjectId inObjectId, out string outExtension);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void UndoCheckOut(PdmObjectId inObjectId);
		
		/// <summary>
		/// Three restore operations: Restore and RestoreLastSave take an object id, and
		/// RestoreMinorRevision targets one specific minor revision.
		/// </summary>
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		void Restore(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void RestoreLastSave(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		void RestoreMinorRevision(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// The metadata fields from here down to SetAuthor each come as a getter returning string
		/// and a setter taking string, all keyed by the object id.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		string GetName(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetName(PdmObjectId inObjectId, string inName);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetDescription(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetDescription(PdmObjectId inObjectId, string inDescription);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetPartNumber(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetPartNumber(PdmObjectId inObjectId, string inPartNumber);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetManufacturer(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetManufacturer(PdmObjectId inObjectId, string inManufacturer);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetManufacturerPartNumber(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetManufacturerPartNumber(PdmObjectId inObjectId, string inManufacturerPartNumber);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetComplementaryPartNumber(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetComplementaryPartNumber(PdmObjectId inObjectId, string inComplementaryPartNumber);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetComment(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetComment(PdmObjectId inObjectId, string inComment);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		string GetAuthor(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 8, 303, 100)]
		[OperationContract]
		void SetAuthor(PdmObjectId inObjectId, string inAuthor);
		
		/// <summary>
		/// Both revision texts come back in one call through out parameters, and SetRevisionTexts
		/// writes both together. GetMajorRevisionText and GetMinorRevisionText instead read them
		/// per revision id.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 80)]
		[OperationContract]
		void GetRevisionTexts(PdmObjectId inObjectId, out string outMajorText, out string outMinorText);
		
		[AvailableSinceVersion(7, 9, 300, 80)]
		[OperationContract]
		void SetRevisionTexts(PdmObjectId inObjectId, string inMajorText, string inMinorText);
		
		/// <summary>
		/// User properties are keyed by two ids: the object that carries the value and a
		/// PdmObjectId that names the property itself.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 40)]
		[OperationContract]
		string GetTextUserProperty(PdmObjectId inObjectId, PdmObjectId inPropertyObjectId);
		
		[AvailableSinceVersion(7, 9, 300, 40)]
		[OperationContract]
		void SetTextUserProperty(PdmObjectId inObjectId, PdmObjectId inPropertyObjectId, string inValue);
		
		/// <summary>
		/// The getter returns Real?, so a caller must handle a missing value. The setter takes a
		/// non-nullable Real, so this call cannot pass null.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 40)]
		[OperationContract]
		Real? GetRealUserProperty(PdmObjectId inObjectId, PdmObjectId inPropertyObjectId);
		
		[AvailableSinceVersion(7, 9, 300, 40)]
		[OperationContract]
		void SetRealUserProperty(PdmObjectId inObjectId, PdmObjectId inPropertyObjectId, Real inValue);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId GetProject(PdmObjectId inObjectId);
		
		/// <summary>
		/// Returns the ids of the imported objects.
		/// </summary>
		[AvailableSinceVersion(7, 8, 303, 200)]
		[OperationContract]
		List<PdmObjectId> ImportPackageAsReplication(string inFileFullPath);
		
		[AvailableSinceVersion(7, 8, 303, 200)]
		[OperationContract]
		List<PdmObjectId> ImportPackageAsDistinctCopy(string inFileFullPath, bool inResetsCreationProperties, bool inAllowsPartNumbering);
		
		/// <summary>
		/// Unlike ImportPackageAsDistinctCopy, this takes an owner id to place the content under
		/// and returns nothing, so the new ids are not reported.
		/// </summary>
		[AvailableSinceVersion(7, 8, 303, 200)]
		[OperationContract]
		void IncludePackageAsDistinctCopy(string inFileFullPath, bool inResetsCreationProperties, bool inAllowsPartNumbering, PdmObjectId inOwnerId);
		
		/// <summary>
		/// All three package exports share the object list, the two flags and the target path. The
		/// viewer and executable variants add a measurement flag before the path.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void ExportPackage(List<PdmObjectId> inObjectIds, bool inExportsForDelivery, bool inExportsIncrementalPackage, string inFileFullPath);
		
		[AvailableSinceVersion(7, 8, 303, 200)]
		[OperationContract]
		void ExportViewerPackage(List<PdmObjectId> inObjectIds, bool inExportsForDelivery, bool inExportsIncrementalPackage, bool inAllowsMeasurement, string inFileFullPath);
		
		[AvailableSinceVersion(7, 8, 303, 200)]
		[OperationContract]
		void ExportExecutablePackage(List<PdmObjectId> inObjectIds, bool inExportsForDelivery, bool inExportsIncrementalPackage, bool inAllowsMeasurement, string inFileFullPath);
		
		/// <summary>
		/// Creates a document by owner and extension. CreateDocumentWithTemplate names an explicit
		/// template instead of the default flag.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId CreateDocument(PdmObjectId inOwnerId, string inExtension, bool inUseDefaultTemplate);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId CreateDocumentWithTemplate(PdmObjectId inOwnerId, PdmObjectId inTemplateObjectId);
		
		/// <summary>
		/// Returns four template project ids at once: document and project templates, each at user
		/// and company level.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void GetTemplates(out PdmObjectId outUserDocumentTemplatesProjectId, out PdmObjectId outCompanyDocumentTemplatesProjectId, out PdmObjectId outUserProjectTemplatesProjectId, out PdmObjectId outCompanyProjectTemplatesProjectId);
		
		/// <summary>
		/// Returns a project's template and default folders as out ids.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		void GetProjectTemplates(PdmObjectId inProjectId, out PdmObjectId outTemplatesFolderId, out PdmObjectId outDefaultsFolderId);
		
		/// <summary>
		/// Revision navigation runs both ways. GetMajorRevisions or GetLastMajorRevision goes from
		/// object to major; GetMinorRevisions or GetLastMinorRevision goes from major to minor.
		/// GetMajorRevision and GetPdmObject climb back up.
		/// </summary>
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmMajorRevisionId GetMajorRevision(PdmMinorRevisionId inMinorRevisionId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		PdmObjectId GetPdmObject(PdmMajorRevisionId inMajorRevisionId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmMajorRevisionId> GetMajorRevisions(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		PdmMajorRevisionId GetLastMajorRevision(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		List<PdmMinorRevisionId> GetMinorRevisions(PdmMajorRevisionId inMajorRevisionId);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		PdmMinorRevisionId GetLastMinorRevision(PdmMajorRevisionId inMajorRevisionId);
		
		/// <summary>
		/// Skips the major level and goes straight from object id to a minor revision id.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		PdmMinorRevisionId GetFinalMinorRevision(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		string GetMajorRevisionText(PdmMajorRevisionId inMajorRevisionId);
		
		[AvailableSinceVersion(7, 6, 0, 0)]
		[OperationContract]
		string GetMinorRevisionText(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// The file size is a long, while GetMinorRevisionFileVersion returns an int.
		/// </summary>
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		long GetMinorRevisionFileSize(PdmMinorRevisionId inMinorRevisionId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		int GetMinorRevisionFileVersion(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// Returns a System.Drawing.Bitmap, which must be serialized into the WCF reply.
		/// </summary>
		[AvailableSinceVersion(7, 8, 302, 80)]
		[OperationContract]
		Bitmap GetMinorRevisionPreviewBitmap(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// ImportFile creates a document from a file on disk, and ReimportFile adds a new minor
		/// revision to an existing document. ExportMinorRevisionFile writes a chosen revision back
		/// out to a path.
		/// </summary>
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		PdmObjectId ImportFile(string inFullName, PdmObjectId inOwnerId, string inDocumentName);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		PdmMinorRevisionId ReimportFile(string inFullName, PdmObjectId inDocumentId);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		void ExportMinorRevisionFile(PdmMinorRevisionId inMinorRevisionId, string inFullName);
		
		/// <summary>
		/// The back-reference searches are scoped by a project and return minor revision ids,
		/// whether the start point is a minor or a major revision.
		/// </summary>
		[AvailableSinceVersion(7, 7, 201, 140)]
		[OperationContract]
		List<PdmMinorRevisionId> SearchMinorRevisionBackReferences(PdmObjectId inProjectId, PdmMinorRevisionId inMinorRevisionId);
		
		[AvailableSinceVersion(7, 7, 201, 140)]
		[OperationContract]
		List<PdmMinorRevisionId> SearchMajorRevisionBackReferences(PdmObjectId inProjectId, PdmMajorRevisionId inMajorRevisionId);
		
		/// <summary>
		/// WCF needs operation names to be unique within a contract, so the variant with the extra
		/// part-number flag is exposed under its own name.
		/// </summary>
		[AvailableSinceVersion(7, 7, 201, 140)]
		[OperationContract]
		List<PdmObjectId> CopySeveral(List<PdmObjectId> inObjectIds, PdmObjectId inOwnerId);
		
		[AvailableSinceVersion(7, 15, 400, 240)]
		[OperationContract]
		List<PdmObjectId> CopySeveral2(List<PdmObjectId> inObjectIds, PdmObjectId inOwnerId, bool inKeepPartNumber);
		
		/// <summary>
		/// Move returns nothing, because the ids stay the same. CopySeveral returns the new ids.
		/// </summary>
		[AvailableSinceVersion(7, 8, 303, 140)]
		[OperationContract]
		void MoveSeveral(List<PdmObjectId> inObjectIds, PdmObjectId inOwnerId);
		
		/// <summary>
		/// Delete and purge are separate operations, and GetObjectsFromRecycleBin lists a project's
		/// recycle-bin contents.
		/// </summary>
		[AvailableSinceVersion(7, 7, 201, 140)]
		[OperationContract]
		void DeleteSeveral(List<PdmObjectId> inObjectIds);
		
		[AvailableSinceVersion(7, 7, 201, 140)]
		[OperationContract]
		void PurgeSeveral(List<PdmObjectId> inObjectIds);
		
		/// <summary>
		/// Main states are the PdmLifeCycleMainState type and can be set per object or per major
		/// revision. Sub-states are PdmObjectId values and are only set per major revision.
		/// </summary>
		[AvailableSinceVersion(7, 9, 302, 160)]
		[OperationContract]
		PdmLifeCycleMainState GetLifeCycleMainState(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 9, 302, 160)]
		[OperationContract]
		void SetLifeCycleMainState(PdmObjectId inObjectId, PdmLifeCycleMainState inLifeCycle);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		PdmLifeCycleMainState GetMajorRevisionLifeCycleMainState(PdmMajorRevisionId inMajorRevisionId);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		void SetMajorRevisionLifeCycleMainState(PdmMajorRevisionId inMajorRevisionId, PdmLifeCycleMainState inLifeCycle);
		
		[AvailableSinceVersion(7, 14, 248, 0)]
		[OperationContract]
		PdmObjectId GetMajorRevisionLifeCycleSubState(PdmMajorRevisionId inMajorRevisionId);
		
		[AvailableSinceVersion(7, 14, 248, 0)]
		[OperationContract]
		void SetMajorRevisionLifeCycleSubState(PdmMajorRevisionId inMajorRevisionId, PdmObjectId inNewLifeCycleSubStateId);
		
		/// <summary>
		/// Lists the sub-states under one main state, with ids and names as two out lists.
		/// </summary>
		[AvailableSinceVersion(7, 14, 248, 0)]
		[OperationContract]
		void GetLifeCycleSubStates(PdmLifeCycleMainState inLifeCycleMainState, out List<PdmObjectId> outLifeCycleSubStateIds, out List<string> outLifeCycleSubStateNames);
		
		/// <summary>
		/// Returns void, so a caller that needs the new sub-state id reads it back through
		/// GetLifeCycleSubStates.
		/// </summary>
		[AvailableSinceVersion(7, 14, 248, 0)]
		[OperationContract]
		void CreateLifeCycleSubState(PdmLifeCycleMainState inLifeCycleMainState, string inLifeCycleSubStateName);
		
		/// <summary>
		/// Check with NeedsGettingLatestRevision, then act with GetLatestRevision on the same
		/// object id.
		/// </summary>
		[AvailableSinceVersion(7, 7, 201, 180)]
		[OperationContract]
		bool NeedsGettingLatestRevision(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 7, 201, 180)]
		[OperationContract]
		void GetLatestRevision(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		bool NeedsUpdating(PdmObjectId inObjectId);
		
		/// <summary>
		/// The project-folder tree works only with PdmProjectFolderId, apart from projects. It has
		/// create, delete, rename, list-children, find-owner and move operations.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		PdmProjectFolderId CreateProjectFolder(PdmProjectFolderId inProjectFolderId, string inFolderName);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		void DeleteProjectFolder(PdmProjectFolderId inProjectFolderId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		string GetProjectFolderName(PdmProjectFolderId inProjectFolderId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		void SetProjectFolderName(PdmProjectFolderId inProjectFolderId, string inName);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		bool HasProjectFolderConstituents(PdmProjectFolderId inProjectFolderdId);
		
		/// <summary>
		/// Returns child folders and the projects inside a folder; projects come back as
		/// PdmObjectId.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		void GetProjectFolderConstituents(PdmProjectFolderId inProjectFolderdId, out List<PdmProjectFolderId> outFolderIds, out List<PdmObjectId> outProjectIds);
		
		/// <summary>
		/// GetProjectOwner finds the folder that holds a project, and GetProjectFolderOwner finds a
		/// folder's parent.
		/// </summary>
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		PdmProjectFolderId GetProjectOwner(PdmObjectId inProjectId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		PdmProjectFolderId GetProjectFolderOwner(PdmProjectFolderId inProjectFolderId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		void MoveProject(PdmObjectId inProjectId, PdmProjectFolderId inDestinationFolderId);
		
		[AvailableSinceVersion(7, 9, 0, 0)]
		[OperationContract]
		void MoveProjectFolder(PdmProjectFolderId inProjectFolderId, PdmProjectFolderId inDestinationFolderId);
		
		/// <summary>
		/// Takes the folder path and the file name as separate strings, unlike the package exports,
		/// which take one full path.
		/// </summary>
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		void ExportToBabylon(PdmObjectId inDocumentId, string inFolderPath, string inFileName);
		
		/// <summary>
		/// Follows references from a minor revision, the opposite direction to the back-reference
		/// searches.
		/// </summary>
		[AvailableSinceVersion(7, 10, 0, 0)]
		[OperationContract]
		List<PdmMinorRevisionId> SearchMinorRevisionReferences(PdmMinorRevisionId inMinorRevisionId);
		
		[AvailableSinceVersion(7, 13, 0, 0)]
		[OperationContract]
		void UpdateDocumentReferences(PdmMinorRevisionId inMinorRevisionId);
		
		/// <summary>
		/// The main document is read and set per project id.
		/// </summary>
		[AvailableSinceVersion(7, 11, 0, 0)]
		[OperationContract]
		PdmObjectId GetProjectMainDocument(PdmObjectId inProjectId);
		
		[AvailableSinceVersion(7, 11, 0, 0)]
		[OperationContract]
		void SetProjectMainDocument(PdmObjectId inProjectId, PdmObjectId inDocumentId);
		
		/// <summary>
		/// Returns a bool together with three out values: the localized domain name, the localized
		/// name and the property type.
		/// </summary>
		[AvailableSinceVersion(7, 12, 0, 0)]
		[OperationContract]
		bool SearchPropertyDefinitionInfo(PropertyDefinition inPropertyDefinition, out string outLocalizedDomainName, out string outLocalizedName, out PropertyType outType);
		
		/// <summary>
		/// Maps an integer enumeration value of a property definition to its localized text.
		/// </summary>
		[AvailableSinceVersion(7, 12, 0, 0)]
		[OperationContract]
		string SearchUserEnumerationLocalizedText(PropertyDefinition inPropertyDefinition, int inValue);
		
		[AvailableSinceVersion(7, 13, 0, 0)]
		[OperationContract]
		void ShowInProjectTree(PdmObjectId inObjectId);
		
		[AvailableSinceVersion(7, 13, 0, 0)]
		[OperationContract]
		List<PdmObjectId> GetOpenProjects(bool inGetsWorkingProjects, bool inGetsLibraryProjects);
		
		[AvailableSinceVersion(7, 13, 0, 0)]
		[OperationContract]
		List<PdmObjectId> SearchFolderByName(PdmObjectId inProjectId, string inFolderName);
		
		/// <summary>
		/// Reads the client's current selection as object ids.
		/// </summary>
		[AvailableSinceVersion(7, 14, 300, 140)]
		[OperationContract]
		List<PdmObjectId> GetSelectedPdmObjectIds();
		
		/// <summary>
		/// Takes projects, cultures and file names as separate collections; nothing in the contract
		/// ties their lengths together.
		/// </summary>
		[AvailableSinceVersion(7, 15, 300, 0)]
		[OperationContract]
		void ExportDictionaries(List<PdmObjectId> inProjects, CultureInfo[] inCultures, string[] inFileFullNames);
		
		/// <summary>
		/// ioErrorMessages is passed by ref, so the entries the service adds come back to the caller.
		/// </summary>
		[AvailableSinceVersion(7, 15, 300, 0)]
		[OperationContract]
		void ImportDictionnaries(List<PdmObjectId> inProjects, string[] inFileFullNames, ref Dictionary<string, string> ioErrorMessages);
		
		/// <summary>
		/// Takes a project id, so each project's recycle bin is listed separately.
		/// </summary>
		[AvailableSinceVersion(7, 15, 400, 220)]
		[OperationContract]
		List<PdmObjectId> GetObjectsFromRecycleBin(PdmObjectId inProjectId);
		
		/// <summary>
		/// inSearchInReferencedProjects widens the search to the projects returned by
		/// GetReferencedProjects. inMaxResultCount is a plain int with no range set by the
		/// contract.
		/// </summary>
		[AvailableSinceVersion(7, 15, 400, 220)]
		[OperationContract]
		List<PdmObjectId> SearchObjectsWithProperties(List<PdmObjectId> inProjects, bool inSearchInReferencedProjects, List<string> inExtensions, bool inSkipDeletedObjects, int inMaxResultCount);
		
		/// <summary>
		/// Has the same filters as SearchObjectsWithProperties, plus a leading minor revision id
		/// for the function being provided.
		/// </summary>
		[AvailableSinceVersion(7, 15, 400, 240)]
		[OperationContract]
		List<PdmObjectId> SearchDocumentsProvidingFunction(PdmMinorRevisionId inFunctionMinorRevisionId, List<PdmObjectId> inProjects, bool inSearchInReferencedProjects, List<string> inExtensions, bool inSkipDeletedObjects, int inMaxResultCount);
	}

	/// <summary>
	/// A separate contract for account and group administration, with IsAdmin readable through it.
	/// </summary>
	[AvailableSinceVersion(7, 6, 301, 160)]
	[ServiceContract]	
	public interface IPdmAdmin
	{
		[AvailableSinceVersion(7, 6, 301, 160)]
		bool IsAdmin
		{
			[OperationContract]
			get ;
		}
		
		/// <summary>
		/// The current user's identity comes back through three read-only properties: old login,
		/// account id and display name.
		/// </summary>
		[AvailableSinceVersion(7, 15, 186, 0)]
		string UserOldLogin
		{
			[OperationContract]
			get ;
		}
		
		[AvailableSinceVersion(7, 15, 186, 0)]
		string UserAccountId
		{
			[OperationContract]
			get ;
		}
		
		[AvailableSinceVersion(7, 15, 186, 0)]
		string UserName
		{
			[OperationContract]
			get ;
		}
		
		/// <summary>
		/// Users are identified by account id strings throughout this contract, and the two flags
		/// choose active, inactive or both.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		List<string> GetUsers(bool inGetsActiveUsers, bool inGetsInactiveUsers);
		
		[AvailableSinceVersion(7, 10, 300, 120)]
		[OperationContract]
		List<string> GetConnectedUsers();
		
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		bool IsUserActive(string inAccountId);
		
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		void ActivateUser(string inAccountId);
		
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		void DeactivateUser(string inAccountId);
		
		/// <summary>
		/// The password is passed as a plain string parameter inside the service message.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		void CreateUser(string inFirstName, string inLastName, string inInitials, string inAccountIdentifier, string inPassword);
		
		/// <summary>
		/// GetUserName and SetUserName work on the same three fields: first name, last name and
		/// initials.
		/// </summary>
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		void GetUserName(string inAccountId, out string outFirstName, out string outLastName, out string outInitials);
		
		[AvailableSinceVersion(7, 6, 301, 160)]
		[OperationContract]
		void SetUserName(string inAccountId, string inFirstName, string inLastName, string inInitials);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		string GetUserEmailAddress(string inAccountId);
		
		[AvailableSinceVersion(7, 7, 0, 0)]
		[OperationContract]
		void SetUserEmailAddress(string inAccountId, string inEmailAddress);
		
		/// <summary>
		/// Needs the old password as well as the new one.
		/// </summary>
		[AvailableSinceVersion(7, 16, 142, 0)]
		[OperationContract]
		void ChangeUserPassword(string inAccountId, string inOldPassword, string inNewPassword);
		
		/// <summary>
		/// User groups are identified by PdmObjectId, unlike users, which use strings.
		/// </summary>
		[AvailableSinceVersion(7, 8, 302, 60)]
		[OperationContract]
		List<PdmObjectId> GetUserGroups(bool inGetsActiveUserGroups, bool inGetsInactiveUserGroups);
		
		[AvailableSinceVersion(7, 8, 302, 60)]
		[OperationContract]
		void GetUserGroupName(PdmObjectId inUserGroupId, out string outName, out string outDescription);
		
		/// <summary>
		/// Returns the members of a group as account id strings, which can be passed to the user
		/// operations above.
		/// </summary>
		[AvailableSinceVersion(7, 8, 302, 60)]
		[OperationContract]
		List<string> GetUserGroupUserAccountIds(PdmObjectId inUserGroupId);
	}
}
