// Stand-in for the CAD application: not the application itself, only a plain in-memory model that
// answers the operations the project's code calls, so that its jobs can run on this machine. Each
// change it makes is printed as one journal line on standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using ZalsaNia.Kernel.Automating;
using ZalsaNia.Kernel.Automating.Exceptions;

namespace ZalsaNia.StandIn
{
    class PdmObject
    {
        public string Id;
        public string Kind;                 // "project", "folder" or "document"
        public string Name;
        public string OwnerId;              // null for a project
        public bool IsLibrary;
        public PdmObjectState State;
        public PdmLifeCycleMainState LifeCycle = PdmLifeCycleMainState.Design;
        public bool IsOpen;
        public readonly Dictionary<string, string> UniversalIds = new Dictionary<string, string>();
        public List<string> PublishingNames;        // set on the function documents of the installation
        public int LastElementId;
    }

    class SketchItem
    {
        public ElementItemId Id;
        public Point2D Point;                        // a vertex
        public bool Fixed;
        public ElementItemId Start, End;             // a segment
        public List<ElementItemId> Segments;         // a profile
    }

    class Element
    {
        public ElementId Id;
        public string Type;
        public string Name = "";
        public Color Color;
        public ElementId Layer;
        public bool Deletable = true;
        public string SystemParameter;               // which system text parameter this is
        public string Text;
        public ElementId Parent;                     // a publishing's provided function
        public readonly List<SketchItem> Items = new List<SketchItem>();
        public readonly List<ElementId> Silhouettes = new List<ElementId>();
    }

    class Subscriber
    {
        public string Name;
        public string Address;                       // null for a named-pipe client
        public int Port;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    [ExceptionMappingBehavior]
    public class CadApplication : IApplication, IPdm, IDocuments, IElements, IEntities, IParameters, IGeometries2D, IGeometries3D, IShapes, ISketches2D, ILayers
    {
        public const string ShapeType = "ZalsaNia.Kernel.DB.D3.Shapes.ShapeEntity";
        const string TextParameterType = "ZalsaNia.Kernel.DB.Parameters.TextParameterEntity";
        const string SketchType = "ZalsaNia.Kernel.DB.D3.Sketches.Planar.PlanarSketchEntity";
        const string ProvidedFunctionType = "ZalsaNia.Kernel.DB.Functions.ProvidedFunctionCreation";
        const string PublishingType = "ZalsaNia.Kernel.DB.Functions.PublishingEntity";
        const string LayerType = "ZalsaNia.Kernel.DB.Layers.LayerEntity";
        const string StepImporter = "Step";

        static readonly string[] SystemParameters = { "Manufacturer Part Number", "Manufacturer", "Part Number", "Description", "Code", "Comment" };

        // The importers: name and extensions, as GetImporterFileType lists them.
        static readonly KeyValuePair<string, string[]>[] Importers =
        {
            new KeyValuePair<string, string[]>("Iges", new[] { ".IGS", ".IGES" }),
            new KeyValuePair<string, string[]>(StepImporter, new[] { ".STP", ".STEP" }),
            new KeyValuePair<string, string[]>("Parasolid", new[] { ".X_T", ".X_B" }),
        };

        readonly int version;
        readonly Dictionary<string, PdmObject> pdm = new Dictionary<string, PdmObject>();
        readonly List<Element> elements = new List<Element>();
        readonly List<Subscriber> subscribers = new List<Subscriber>();
        int lastPdmId;
        Element editedSketch;

        public CadApplication(int inVersion, string inFunctionsFile)
        {
            version = inVersion;
            NewPdmObject("project", "Working Project", null);
            var functions = NewPdmObject("project", "Functions", null);
            functions.IsLibrary = true;
            // One line per function document: domain|name|publishing names separated by ';'.
            foreach (var line in File.ReadAllLines(inFunctionsFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                var parts = line.Split('|');
                var function = NewPdmObject("document", parts[1], functions.Id);
                function.UniversalIds[parts[0]] = parts[1];
                function.PublishingNames = parts[2].Split(';').ToList();
                function.State = PdmObjectState.CheckedIn;
            }
        }

        static void Journal(string inLine)
        {
            Console.WriteLine(inLine);
        }

        static string Describe(object inValue)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(inValue.GetType()).WriteObject(stream, inValue);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        static string Text(ElementId inId)
        {
            return inId.DocumentId.PdmDocumentId + ":" + inId.Id;
        }

        PdmObject NewPdmObject(string inKind, string inName, string inOwnerId)
        {
            var o = new PdmObject { Id = inKind[0].ToString().ToUpperInvariant() + (++lastPdmId), Kind = inKind, Name = inName, OwnerId = inOwnerId };
            pdm.Add(o.Id, o);
            return o;
        }

        PdmObject Pdm(string inId)
        {
            PdmObject o;
            if (inId == null || !pdm.TryGetValue(inId, out o))
                throw new KeyNotFoundException("Unknown PDM object '" + inId + "'.");
            return o;
        }

        PdmObject Document(DocumentId inDocumentId)
        {
            var o = Pdm(inDocumentId.PdmDocumentId);
            if (o.Kind != "document")
                throw new ArgumentException("'" + o.Id + "' is not a document.");
            return o;
        }

        Element Get(ElementId inElementId)
        {
            var e = elements.FirstOrDefault(el => el.Id == inElementId);
            if (e == null)
                throw new KeyNotFoundException("Unknown element '" + Text(inElementId) + "'.");
            return e;
        }

        // The element, which must be of the type; inKind names that type in the error.
        Element Get(ElementId inElementId, string inType, string inKind)
        {
            var e = Get(inElementId);
            if (e.Type != inType)
                throw new ArgumentException("'" + Text(inElementId) + "' is no " + inKind + ".");
            return e;
        }

        Element NewElement(DocumentId inDocumentId, string inType, string inName)
        {
            var e = new Element { Id = new ElementId(inDocumentId, ++Document(inDocumentId).LastElementId), Type = inType, Name = inName };
            elements.Add(e);
            return e;
        }

        PdmObject NewDocument(string inOwnerId, string inName)
        {
            var d = NewPdmObject("document", inName, inOwnerId);
            d.State = PdmObjectState.New;
            foreach (var name in SystemParameters)
            {
                var p = NewElement(new DocumentId(d.Id), TextParameterType, name);
                p.Deletable = false;
                p.SystemParameter = name;
                p.Text = "";
            }
            Journal("created document " + d.Id + " '" + inName + "' in " + inOwnerId);
            return d;
        }

        // ---- IApplication

        public int Version => version;

        public int ProcessId => Process.GetCurrentProcess().Id;

        public int ImporterCount => Importers.Length;

        public void GetImporterFileType(int inImporterIx, out string outFileTypeName, out string[] outFileExtensions)
        {
            outFileTypeName = Importers[inImporterIx].Key;
            outFileExtensions = Importers[inImporterIx].Value;
        }

        // From 7.7 on, the import operations number the importers one lower than
        // GetImporterFileType does (as CAD_Import's GetFilterId_STP expects).
        int ImportIndex(int inImporterIx)
        {
            return version >= 707000000 ? inImporterIx + 1 : inImporterIx;
        }

        public List<KeyValue> GetImporterOptions(int inImporterIx)
        {
            return new List<KeyValue>
            {
                new KeyValue("TRANSLATES_ASSEMBLY", "True"),
                new KeyValue("IMPORTS_PMI", "False"),
                new KeyValue("LINEAR_TOLERANCE", "1E-05"),
            };
        }

        public bool StartModification(string inUndoSequenceName, bool inIsUndoSequenceGhost)
        {
            Journal("modification started '" + inUndoSequenceName + "'");
            return true;
        }

        public void EndModification(bool inIsOk, bool inUpdates)
        {
            Journal("modification ended " + (inIsOk ? "valid" : "cancelled"));
        }

        // ---- IPdm

        public List<PdmObjectId> GetProjects(bool inGetsWorkingProjects, bool inGetsLibraryProjects)
        {
            return pdm.Values.Where(o => o.Kind == "project" && (o.IsLibrary ? inGetsLibraryProjects : inGetsWorkingProjects)).Select(o => new PdmObjectId(o.Id)).ToList();
        }

        public void GetConstituents(PdmObjectId inObjectId, out List<PdmObjectId> outFolderIds, out List<PdmObjectId> outDocumentObjectIds)
        {
            var owner = Pdm(inObjectId.Id);
            outFolderIds = pdm.Values.Where(o => o.OwnerId == owner.Id && o.Kind == "folder").Select(o => new PdmObjectId(o.Id)).ToList();
            outDocumentObjectIds = pdm.Values.Where(o => o.OwnerId == owner.Id && o.Kind == "document").Select(o => new PdmObjectId(o.Id)).ToList();
        }

        public List<PdmObjectId> SearchProjectByName(string inProjectName)
        {
            return pdm.Values.Where(o => o.Kind == "project" && o.Name == inProjectName).Select(o => new PdmObjectId(o.Id)).ToList();
        }

        bool IsIn(PdmObject inObject, string inProjectId)
        {
            for (var o = inObject; o != null; o = o.OwnerId == null ? null : pdm[o.OwnerId])
                if (o.Id == inProjectId)
                    return true;
            return false;
        }

        public PdmObjectId SearchDocumentByUniversalId(PdmObjectId inProjectId, string inDomain, string inName)
        {
            string name;
            var found = pdm.Values.FirstOrDefault(o => o.UniversalIds.TryGetValue(inDomain, out name) && name == inName
                && (inProjectId.IsEmpty || IsIn(o, inProjectId.Id)));
            return found == null ? PdmObjectId.Empty : new PdmObjectId(found.Id);
        }

        public PdmObjectId CreateProject(string inProjectName, bool inIsLibrary)
        {
            var p = NewPdmObject("project", inProjectName, null);
            p.IsLibrary = inIsLibrary;
            Journal("created project " + p.Id + " '" + inProjectName + "'" + (inIsLibrary ? " (library)" : ""));
            return new PdmObjectId(p.Id);
        }

        public PdmObjectId CreateFolder(PdmObjectId inObjectId, string inFolderName)
        {
            var f = NewPdmObject("folder", inFolderName, Pdm(inObjectId.Id).Id);
            Journal("created folder " + f.Id + " '" + inFolderName + "' in " + inObjectId.Id);
            return new PdmObjectId(f.Id);
        }

        public void CheckIn(PdmObjectId inObjectId, bool inRecurses)
        {
            var o = Pdm(inObjectId.Id);
            o.State = PdmObjectState.CheckedIn;
            Journal("checked in " + o.Id);
        }

        public PdmObjectState GetState(PdmObjectId inObjectId)
        {
            return Pdm(inObjectId.Id).State;
        }

        public string GetName(PdmObjectId inObjectId)
        {
            return Pdm(inObjectId.Id).Name;
        }

        public PdmObjectId CreateDocument(PdmObjectId inOwnerId, string inExtension, bool inUseDefaultTemplate)
        {
            return new PdmObjectId(NewDocument(Pdm(inOwnerId.Id).Id, "Document" + inExtension).Id);
        }

        public void SetLifeCycleMainState(PdmObjectId inObjectId, PdmLifeCycleMainState inLifeCycle)
        {
            Pdm(inObjectId.Id).LifeCycle = inLifeCycle;
            Journal("life cycle of " + inObjectId.Id + " set to " + inLifeCycle);
        }

        // ---- IDocuments

        public void SubscribeToEvents(int inClientVersion, string inClientName)
        {
            subscribers.Add(new Subscriber { Name = inClientName });
            Journal("subscribed '" + inClientName + "'");
        }

        public void SubscribeToEventsTcp(int inClientVersion, string inClientName, string inClientAddress, int inClientPort)
        {
            subscribers.Add(new Subscriber { Name = inClientName, Address = inClientAddress, Port = inClientPort });
            Journal("subscribed '" + inClientName + "' at " + inClientAddress + ":" + inClientPort);
        }

        public void UnsubscribeFromEvents(string inClientName)
        {
            subscribers.RemoveAll(s => s.Name == inClientName && s.Address == null);
            Journal("unsubscribed '" + inClientName + "'");
        }

        public void UnsubscribeFromEventsTcp(string inClientName, string inClientAddress, int inClientPort)
        {
            subscribers.RemoveAll(s => s.Name == inClientName && s.Address == inClientAddress && s.Port == inClientPort);
            Journal("unsubscribed '" + inClientName + "' at " + inClientAddress + ":" + inClientPort);
        }

        // Calls the clients' IDocumentsEvents service, where MakeClientHost opens it.
        void SendEvent(string inEvent, DocumentId inDocumentId)
        {
            foreach (var s in subscribers)
            {
                Binding binding;
                string address;
                if (s.Address == null)
                {
                    binding = new NetNamedPipeBinding();
                    address = "net.pipe://localhost/" + s.Name + "/Pipe." + typeof(IDocumentsEvents);
                }
                else
                {
                    binding = new NetTcpBinding();
                    address = "net.tcp://" + s.Address + ":" + s.Port + "/" + s.Name + "/Tcp." + typeof(IDocumentsEvents);
                }
                var factory = new ChannelFactory<IDocumentsEvents>(binding, new EndpointAddress(address));
                var client = factory.CreateChannel();
                if (inEvent == "started")
                    client.OnDocumentEditingStarted(inDocumentId);
                else
                    client.OnDocumentEditingEnded(inDocumentId);
                factory.Close();
                Journal("event editing " + inEvent + " of " + inDocumentId.PdmDocumentId + " sent to '" + s.Name + "'");
            }
        }

        public DocumentId GetDocument(PdmObjectId inPdmObjectId)
        {
            return Pdm(inPdmObjectId.Id).Kind == "document" ? new DocumentId(inPdmObjectId.Id) : DocumentId.Empty;
        }

        public void Close(DocumentId inDocumentId, bool inAsksUser, bool inSaves)
        {
            Document(inDocumentId).IsOpen = false;
            Journal("closed " + inDocumentId.PdmDocumentId);
            SendEvent("ended", inDocumentId);
        }

        public void Save(DocumentId inDocumentId)
        {
            Document(inDocumentId);
            Journal("saved " + inDocumentId.PdmDocumentId);
        }

        public void Open(ref DocumentId ioDocumentId)
        {
            Document(ioDocumentId).IsOpen = true;
            Journal("opened " + ioDocumentId.PdmDocumentId);
            SendEvent("started", ioDocumentId);
        }

        public void SetName(DocumentId inDocumentId, string inName)
        {
            Document(inDocumentId).Name = inName;
            Journal("renamed " + inDocumentId.PdmDocumentId + " '" + inName + "'");
        }

        public void EnsureIsDirty(ref DocumentId ioDocumentId)
        {
            Document(ioDocumentId).State = PdmObjectState.ExclusiveModification;
            Journal("modified " + ioDocumentId.PdmDocumentId);
        }

        // Reads the file with the importer's reader; only STEP is read here.
        static List<StepSolid> Read(int inImporterIx, string inFullName)
        {
            var importer = Importers[inImporterIx].Key;
            if (importer != StepImporter)
                throw new NotSupportedException("The stand-in reads no " + importer + " file.");
            return StepReader.ReadSolids(inFullName);
        }

        // Adds one shape per solid, on a layer of the document named like the solid's.
        void AddShapes(DocumentId inDocumentId, List<StepSolid> inSolids)
        {
            foreach (var solid in inSolids)
            {
                var shape = NewElement(inDocumentId, ShapeType, solid.Name);
                shape.Color = solid.Color;
                if (solid.Layer != null)
                {
                    var layer = elements.FirstOrDefault(e => e.Id.DocumentId == inDocumentId && e.Type == LayerType && e.Name == solid.Layer)
                        ?? NewElement(inDocumentId, LayerType, solid.Layer);
                    shape.Layer = layer.Id;
                }
                Journal("created shape " + Text(shape.Id) + " '" + solid.Name + "' colour " + solid.Color + " layer " + solid.Layer);
            }
        }

        static void JournalImport(string inFullName, DocumentId inDocumentId, int inImporterIx, List<KeyValue> inOptions)
        {
            Journal("imported " + Path.GetFileName(inFullName) + " into " + inDocumentId.PdmDocumentId + " with importer " + inImporterIx + " (" + Importers[inImporterIx].Key + ")"
                + (inOptions == null ? "" : " options " + string.Join(",", inOptions.Select(o => o.Key + "=" + o.Value))));
        }

        public List<DocumentId> Import(int inImporterIx, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds)
        {
            return ImportWithOptions(inImporterIx, null, inFullName, inOwnerId, out outLog, out outBadDocumentIds);
        }

        public List<DocumentId> ImportWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, PdmObjectId inOwnerId, out List<string> outLog, out List<DocumentId> outBadDocumentIds)
        {
            Journal("import asked with index " + inImporterIx);
            var importer = ImportIndex(inImporterIx);
            var solids = Read(importer, inFullName);
            var document = new DocumentId(NewDocument(Pdm(inOwnerId.Id).Id, Path.GetFileNameWithoutExtension(inFullName)).Id);
            AddShapes(document, solids);
            JournalImport(inFullName, document, importer, inOptions);
            outLog = new List<string>();
            outBadDocumentIds = new List<DocumentId>();
            return new List<DocumentId> { document };
        }

        public List<DocumentId> IncludeWithOptions(int inImporterIx, List<KeyValue> inOptions, string inFullName, DocumentId inDocumentId, out List<string> outLog, out List<DocumentId> outBadDocumentIds)
        {
            Document(inDocumentId);
            AddShapes(inDocumentId, Read(inImporterIx, inFullName));
            JournalImport(inFullName, inDocumentId, inImporterIx, inOptions);
            outLog = new List<string>();
            outBadDocumentIds = new List<DocumentId>();
            return new List<DocumentId> { inDocumentId };
        }

        public void SetUniversalId(DocumentId inDocumentId, string inDomain, string inName)
        {
            Document(inDocumentId).UniversalIds[inDomain] = inName;
            Journal("universal id of " + inDocumentId.PdmDocumentId + " set to " + inDomain + "." + inName);
        }

        // ---- IElements

        public List<ElementId> GetElements(DocumentId inDocumentId)
        {
            Document(inDocumentId);
            return elements.Where(e => e.Id.DocumentId == inDocumentId).Select(e => e.Id).ToList();
        }

        public string GetName(ElementId inElementId)
        {
            return Get(inElementId).Name;
        }

        public void SetName(ElementId inElementId, string inName)
        {
            Get(inElementId).Name = inName;
            Journal("renamed " + Text(inElementId) + " '" + inName + "'");
        }

        public bool IsDeletable(ElementId inElementId)
        {
            return Get(inElementId).Deletable;
        }

        public void DeleteSeveral(List<ElementId> inElementIds)
        {
            foreach (var id in inElementIds)
            {
                var e = Get(id);
                elements.Remove(e);
                elements.RemoveAll(child => child.Parent == id);
                Journal("deleted " + Text(id) + " " + e.Type);
            }
        }

        public string GetTypeFullName(ElementId inElementId)
        {
            return Get(inElementId).Type;
        }

        public bool HasColor(ElementId inElementId)
        {
            return !Get(inElementId).Color.IsEmpty;
        }

        public Color GetColor(ElementId inElementId)
        {
            return Get(inElementId).Color;
        }

        public void SetColor(ElementId inElementId, Color inColor)
        {
            Get(inElementId).Color = inColor;
            Journal("coloured " + Text(inElementId) + " " + inColor);
        }

        // ---- IEntities

        public List<ElementId> GetFunctionPublishings(ElementId inElementId)
        {
            Get(inElementId);
            return elements.Where(e => e.Parent == inElementId).Select(e => e.Id).ToList();
        }

        public ElementId ProvideFunction(DocumentId inDocumentId, DocumentId inFunctionId, string inOccurrenceName)
        {
            var function = Document(inFunctionId);
            if (function.PublishingNames == null)
                throw new ArgumentException("'" + function.Id + "' is no function document.");
            var provided = NewElement(inDocumentId, ProvidedFunctionType, inOccurrenceName);
            foreach (var name in function.PublishingNames)
            {
                var publishing = NewElement(inDocumentId, PublishingType, name);
                publishing.Deletable = false;
                publishing.Parent = provided.Id;
            }
            Journal("provided " + Text(provided.Id) + " '" + inOccurrenceName + "' of " + function.Name + " with " + function.PublishingNames.Count + " publishings");
            return provided.Id;
        }

        // ---- IParameters

        public List<ElementId> GetParameters(DocumentId inDocumentId)
        {
            Document(inDocumentId);
            return elements.Where(e => e.Id.DocumentId == inDocumentId && e.Type == TextParameterType).Select(e => e.Id).ToList();
        }

        public string GetTextValue(ElementId inElementId)
        {
            return Get(inElementId).Text;
        }

        public void SetTextValue(ElementId inElementId, string inValue)
        {
            var parameter = Get(inElementId);
            parameter.Text = inValue;
            Journal("text of " + Text(inElementId) + " '" + parameter.Name + "' set to '" + inValue + "'");
        }

        ElementId SystemParameter(DocumentId inDocumentId, string inName)
        {
            Document(inDocumentId);
            return elements.First(e => e.Id.DocumentId == inDocumentId && e.SystemParameter == inName).Id;
        }

        public ElementId GetManufacturerPartNumberParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Manufacturer Part Number");
        public ElementId GetManufacturerParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Manufacturer");
        public ElementId GetPartNumberParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Part Number");
        public ElementId GetDescriptionParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Description");
        public ElementId GetCodeParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Code");
        public ElementId GetCommentParameter(DocumentId inDocumentId) => SystemParameter(inDocumentId, "Comment");

        public ElementId CreateTextParameter(DocumentId inDocumentId, string inValue)
        {
            var p = NewElement(inDocumentId, TextParameterType, "");
            p.Text = inValue;
            Journal("created text parameter " + Text(p.Id) + " '" + inValue + "'");
            return p.Id;
        }

        void SetDefinition(ElementId inElementId, object inDefinition)
        {
            var publishing = Get(inElementId, PublishingType, "publishing");
            Journal("publishing set " + Text(inElementId) + " '" + Get(publishing.Parent).Name + "/" + publishing.Name + "' " + inDefinition.GetType().Name + " " + Describe(inDefinition));
        }

        public void SetIntegerPublishingDefinition(ElementId inElementId, SmartInteger inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetBooleanPublishingDefinition(ElementId inElementId, SmartBoolean inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetTextPublishingDefinition(ElementId inElementId, SmartText inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetEnumerationPublishingDefinition(ElementId inElementId, SmartEnumeration inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetRealPublishingDefinition(ElementId inElementId, SmartReal inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetPointPublishingDefinition(ElementId inElementId, SmartPoint2D inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetPointPublishingDefinition(ElementId inElementId, SmartPoint3D inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetAxisPublishingDefinition(ElementId inElementId, SmartAxis3D inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetPlanePublishingDefinition(ElementId inElementId, SmartPlane3D inDefinition) => SetDefinition(inElementId, inDefinition);
        public void SetFramePublishingDefinition(ElementId inElementId, SmartFrame3D inDefinition) => SetDefinition(inElementId, inDefinition);

        public void SetSectionPublishingDefinition(ElementId inElementId, SmartSection3D inDefinition)
        {
            Get(inDefinition.ElementId, SketchType, "sketch");
            SetDefinition(inElementId, inDefinition);
        }

        public void SetShapePublishingDefinition(ElementId inElementId, SmartShape inDefinition)
        {
            Get(inDefinition.ElementId, ShapeType, "shape");
            SetDefinition(inElementId, inDefinition);
        }

        // ---- ISketches2D

        public ElementId CreateSketchIn3D(DocumentId inDocumentId, SmartPlane3D inPlane, SmartPoint3D inOrigin, bool inDefinesXDirection, SmartDirection3D inDirection)
        {
            var sketch = NewElement(inDocumentId, SketchType, "Sketch");
            Journal("created sketch " + Text(sketch.Id));
            return sketch.Id;
        }

        public void StartModification(ElementId inElementId)
        {
            editedSketch = Get(inElementId, SketchType, "sketch");
        }

        Element EditedSketch()
        {
            if (editedSketch == null)
                throw new InvalidOperationException("No sketch is being modified.");
            return editedSketch;
        }

        SketchItem NewItem(byte inType)
        {
            var sketch = EditedSketch();
            var item = new SketchItem { Id = new ElementItemId(sketch.Id, new ItemLabel(inType, sketch.Items.Count + 1, "", null)) };
            sketch.Items.Add(item);
            return item;
        }

        SketchItem Item(ElementItemId inItemId)
        {
            var item = EditedSketch().Items.FirstOrDefault(i => i.Id == inItemId);
            if (item == null)
                throw new KeyNotFoundException("Unknown sketch item.");
            return item;
        }

        public ElementItemId CreateVertex(Point2D inPoint)
        {
            var vertex = NewItem(1);
            vertex.Point = inPoint;
            return vertex.Id;
        }

        public void FixItem(ElementItemId inItemId)
        {
            Item(inItemId).Fixed = true;
        }

        public ElementItemId CreateLineSegment(ElementItemId inStartVertexId, ElementItemId inEndVertexId)
        {
            Item(inStartVertexId);
            Item(inEndVertexId);
            var segment = NewItem(2);
            segment.Start = inStartVertexId;
            segment.End = inEndVertexId;
            return segment.Id;
        }

        public ElementItemId CreateProfile(List<ElementItemId> inSegmentIds)
        {
            inSegmentIds.ForEach(s => Item(s));
            var profile = NewItem(3);
            profile.Segments = inSegmentIds;
            return profile.Id;
        }

        public ElementId CreateBuildingOperation(ElementId inElementId)
        {
            Journal("building operation on " + Text(Get(inElementId).Id));
            return inElementId;
        }

        public ElementId CreateRevolvedSilhouette(SmartShape inShape, SmartAxis3D inAxis, bool inMerge)
        {
            var sketch = EditedSketch();
            var shape = Get(inShape.ElementId, ShapeType, "shape");
            sketch.Silhouettes.Add(inShape.ElementId);
            Journal("revolved silhouette of " + Text(inShape.ElementId) + " '" + shape.Name + "' in sketch " + Text(sketch.Id));
            return sketch.Id;
        }

        public void EndModification()
        {
            var sketch = EditedSketch();
            var profiles = sketch.Items.Where(i => i.Segments != null).ToList();
            // A profile is closed when each segment starts where the one before ends, and the last
            // ends where the first starts.
            var closed = profiles.Count(p => p.Segments.Count > 0 && p.Segments.Select((s, k) => Item(s).End == Item(p.Segments[(k + 1) % p.Segments.Count]).Start).All(b => b));
            Journal("sketch " + Text(sketch.Id) + " ended: " + sketch.Items.Count(i => i.Id.ItemLabel.Type == 1) + " vertices ("
                + sketch.Items.Count(i => i.Fixed) + " fixed), " + sketch.Items.Count(i => i.Id.ItemLabel.Type == 2) + " segments, "
                + profiles.Count + " profiles (" + closed + " closed), " + sketch.Silhouettes.Count + " silhouettes");
            editedSketch = null;
        }

        // ---- ILayers

        public ElementId GetLayer(DocumentId inDocumentId, ElementId inElementId)
        {
            Document(inDocumentId);
            return Get(inElementId).Layer;
        }
    }
}
