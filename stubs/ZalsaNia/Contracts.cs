// Stand-in for the CAD application: the contracts it serves. Each carries the library's contract
// name and only the operations that the project's code calls, with the library's exact operation
// names, parameter names, ref/out and types, so that WCF matches the client's messages.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.StandIn
{
    [ServiceContract(Name = "IApplication")]
    public interface IApplication
    {
        Int32 Version { [OperationContract] get; }
        Int32 ProcessId { [OperationContract] get; }
        Int32 ImporterCount { [OperationContract] get; }
        [OperationContract]
        void GetImporterFileType(Int32 inImporterIx, out String outFileTypeName, out String[] outFileExtensions);
        [OperationContract]
        List<KeyValue> GetImporterOptions(Int32 inImporterIx);
        [OperationContract]
        Boolean StartModification(String inUndoSequenceName, Boolean inIsUndoSequenceGhost);
        [OperationContract]
        void EndModification(Boolean inIsOk, Boolean inUpdates);
    }

    [ServiceContract(Name = "IPdm")]
    public interface IPdm
    {
        [OperationContract]
        List<PdmObjectId> GetProjects(bool inGetsWorkingProjects, bool inGetsLibraryProjects);
        [OperationContract]
        void GetConstituents(PdmObjectId inObjectId, out List<PdmObjectId> outFolderIds, out List<PdmObjectId> outDocumentObjectIds);
        [OperationContract]
        List<PdmObjectId> SearchProjectByName(string inProjectName);
        [OperationContract]
        PdmObjectId SearchDocumentByUniversalId(PdmObjectId inProjectId, string inDomain, string inName);
        [OperationContract]
        PdmObjectId CreateProject(string inProjectName, bool inIsLibrary);
        [OperationContract]
        PdmObjectId CreateFolder(PdmObjectId inObjectId, string inFolderName);
        [OperationContract]
        void CheckIn(PdmObjectId inObjectId, bool inRecurses);
        [OperationContract]
        PdmObjectState GetState(PdmObjectId inObjectId);
        [OperationContract]
        string GetName(PdmObjectId inObjectId);
        [OperationContract]
        PdmObjectId CreateDocument(PdmObjectId inOwnerId, string inExtension, bool inUseDefaultTemplate);
        [OperationContract]
        void SetLifeCycleMainState(PdmObjectId inObjectId, PdmLifeCycleMainState inLifeCycle);
    }

    [ServiceContract(Name = "IDocuments")]
    public interface IDocuments
    {
        [OperationContract]
        void SubscribeToEvents(int inClientVersion, string inClientName);
        [OperationContract]
        void SubscribeToEventsTcp(int inClientVersion, string inClientName, string inClientAddress, int inClientPort);
        [OperationContract]
        void UnsubscribeFromEvents(string inClientName);
        [OperationContract]
        void UnsubscribeFromEventsTcp(string inClientName, string inClientAddress, int inClientPort);
        [OperationContract]
        DocumentId GetDocument(PdmObjectId inPdmObjectId);
        [OperationContract]
        void Close(DocumentId inDocumentId, bool inAsksUser, bool inSaves);
        [OperationContract]
        void Save(DocumentId inDocumentId);
        [OperationContract]
        void Open(ref DocumentId ioDocumentId);
        [OperationContract]
        void SetName(DocumentId inDocumentId, string inName);
        [OperationContract]
        void EnsureIsDirty(ref DocumentId ioDocumentId);
        [OperationContract]
        List<DocumentId> Import(int inImporterIx, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);
        [OperationContract]
        List<DocumentId> ImportWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);
        [OperationContract]
        List<DocumentId> IncludeWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, DocumentId inDocumentId, out List<string> outLog, out List<DocumentId> outBadDocumentIds);
        [OperationContract]
        void SetUniversalId(DocumentId inDocumentId, String inDomain, String inName);
    }

    [ServiceContract(Name = "IElements")]
    public interface IElements
    {
        [OperationContract]
        List<ElementId> GetElements(DocumentId inDocumentId);
        [OperationContract]
        string GetName(ElementId inElementId);
        [OperationContract]
        void SetName(ElementId inElementId, string inName);
        [OperationContract]
        bool IsDeletable(ElementId inElementId);
        [OperationContract]
        void DeleteSeveral(List<ElementId> inElementIds);
        [OperationContract]
        string GetTypeFullName(ElementId inElementId);
        [OperationContract]
        bool HasColor(ElementId inElementId);
        [OperationContract]
        Color GetColor(ElementId inElementId);
        [OperationContract]
        void SetColor(ElementId inElementId, Color inColor);
    }

    [ServiceContract(Name = "IEntities")]
    public interface IEntities
    {
        [OperationContract]
        List<ElementId> GetFunctionPublishings(ElementId inElementId);
        [OperationContract]
        ElementId ProvideFunction(DocumentId inDocumentId, DocumentId inFunctionId, string inOccurrenceName);
    }

    [ServiceContract(Name = "IParameters")]
    public interface IParameters
    {
        [OperationContract]
        List<ElementId> GetParameters(DocumentId inDocumentId);
        [OperationContract]
        string GetTextValue(ElementId inElementId);
        [OperationContract]
        void SetTextValue(ElementId inElementId, string inValue);
        [OperationContract]
        ElementId GetManufacturerPartNumberParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId GetManufacturerParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId GetPartNumberParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId GetDescriptionParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId GetCodeParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId GetCommentParameter(DocumentId inDocumentId);
        [OperationContract]
        ElementId CreateTextParameter(DocumentId inDocumentId, string inValue);
        [OperationContract]
        void SetIntegerPublishingDefinition(ElementId inElementId, SmartInteger inDefinition);
        [OperationContract]
        void SetBooleanPublishingDefinition(ElementId inElementId, SmartBoolean inDefinition);
        [OperationContract]
        void SetTextPublishingDefinition(ElementId inElementId, SmartText inDefinition);
        [OperationContract]
        void SetEnumerationPublishingDefinition(ElementId inElementId, SmartEnumeration inDefinition);
        [OperationContract]
        void SetRealPublishingDefinition(ElementId inElementId, SmartReal inDefinition);
    }

    [ServiceContract(Name = "IGeometries2D")]
    public interface IGeometries2D
    {
        [OperationContract]
        void SetPointPublishingDefinition(ElementId inElementId, SmartPoint2D inDefinition);
    }

    [ServiceContract(Name = "IGeometries3D")]
    public interface IGeometries3D
    {
        [OperationContract]
        void SetPointPublishingDefinition(ElementId inElementId, SmartPoint3D inDefinition);
        [OperationContract]
        void SetAxisPublishingDefinition(ElementId inElementId, SmartAxis3D inDefinition);
        [OperationContract]
        void SetPlanePublishingDefinition(ElementId inElementId, SmartPlane3D inDefinition);
        [OperationContract]
        void SetFramePublishingDefinition(ElementId inElementId, SmartFrame3D inDefinition);
        [OperationContract]
        void SetSectionPublishingDefinition(ElementId inElementId, SmartSection3D inDefinition);
    }

    [ServiceContract(Name = "IShapes")]
    public interface IShapes
    {
        [OperationContract]
        void SetShapePublishingDefinition(ElementId inElementId, SmartShape inDefinition);
    }

    [ServiceContract(Name = "ISketches2D")]
    public interface ISketches2D
    {
        [OperationContract]
        ElementId CreateSketchIn3D(DocumentId inDocumentId, SmartPlane3D inPlane, SmartPoint3D inOrigin, bool inDefinesXDirection, SmartDirection3D inDirection);
        [OperationContract]
        void StartModification(ElementId inElementId);
        [OperationContract]
        ElementItemId CreateVertex(Point2D inPoint);
        [OperationContract]
        void FixItem(ElementItemId inItemId);
        [OperationContract]
        ElementItemId CreateLineSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId);
        [OperationContract]
        ElementItemId CreateProfile(List<ElementItemId> inSegmentIds);
        [OperationContract]
        ElementId CreateBuildingOperation(ElementId inElementId);
        [OperationContract]
        ElementId CreateRevolvedSilhouette(SmartShape inShape, SmartAxis3D inAxis, bool inMerge);
        [OperationContract]
        void EndModification();
    }

    [ServiceContract(Name = "ILayers")]
    public interface ILayers
    {
        [OperationContract]
        ElementId GetLayer(DocumentId inDocumentId, ElementId inElementId);
    }
}
