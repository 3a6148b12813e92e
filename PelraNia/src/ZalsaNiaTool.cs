/*
 * Describes one tool as a data contract: text fields that identify and catalogue it, an error
 * message, and a collection of ZalsaNiaFunction entries. The constructor fills every text field
 * from its arguments and starts the tool with an empty message and an empty function collection.
 * Every property is then carried by serialization. The long KnownType list tells the serializer
 * which concrete types may appear in the object graph reached through this class.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
namespace PelraNia
{
    // Each KnownType entry names a type that DataContractSerializer will accept as a runtime type
    // inside this contract's graph, such as an object stored where the declared type is
    // ZalsaNiaFunction. Serializing an instance of a type that is not on this list, and not known
    // to the serializer by other means, throws a SerializationException. A new type placed into
    // ToolFunctions therefore needs an entry here.
    [DataContract]
    [KnownType(typeof(PelraNia.BackSpotFaceMill))]
    [KnownType(typeof(PelraNia.BallNoseMill))]
    [KnownType(typeof(PelraNia.BallTouch))]
    [KnownType(typeof(PelraNia.BarrelMill))]
    [KnownType(typeof(PelraNia.BoringBar))]
    [KnownType(typeof(PelraNia.CenterDrill))]
    [KnownType(typeof(PelraNia.ChamferMill))]
    [KnownType(typeof(PelraNia.ClampGroove))]
    [KnownType(typeof(PelraNia.ClampingInsert))]
    [KnownType(typeof(PelraNia.ClampInsert))]
    [KnownType(typeof(PelraNia.ClampThread))]
    [KnownType(typeof(PelraNia.CollisionAnalysisRevolutionShape))]
    [KnownType(typeof(PelraNia.CollisionAnalysisShape))]
    [KnownType(typeof(PelraNia.ConicNoseBallMill))]
    [KnownType(typeof(PelraNia.ConicNoseMill))]
    [KnownType(typeof(PelraNia.ConstantReamer))]
    [KnownType(typeof(PelraNia.ConvexCuttingShape))]
    [KnownType(typeof(PelraNia.CornerRoundingMill))]
    [KnownType(typeof(PelraNia.CounterboringMill))]
    [KnownType(typeof(PelraNia.CuttingRevolutionShape))]
    [KnownType(typeof(PelraNia.CuttingShape))]
    [KnownType(typeof(PelraNia.CylindricalGrinder))]
    [KnownType(typeof(PelraNia.CylindricalToolingHolder))]
    [KnownType(typeof(PelraNia.CylindricalToolingShank))]
    [KnownType(typeof(PelraNia.DiscMill))]
    [KnownType(typeof(PelraNia.DoubleChamferMill))]
    [KnownType(typeof(PelraNia.ExternalGroove))]
    [KnownType(typeof(PelraNia.ExternalThread))]
    [KnownType(typeof(PelraNia.ExternalThreadMill))]
    [KnownType(typeof(PelraNia.ExternalTurn))]
    [KnownType(typeof(PelraNia.FaceMill))]
    [KnownType(typeof(PelraNia.FlatDrill))]
    [KnownType(typeof(PelraNia.FrontalGroove))]
    [KnownType(typeof(PelraNia.GunDrill))]
    [KnownType(typeof(PelraNia.HighSpeedMill))]
    [KnownType(typeof(PelraNia.InternalGroove))]
    [KnownType(typeof(PelraNia.InternalThread))]
    [KnownType(typeof(PelraNia.InternalThreadMill))]
    [KnownType(typeof(PelraNia.InternalTurn))]
    [KnownType(typeof(PelraNia.LensMill))]
    [KnownType(typeof(PelraNia.LollipopMill))]
    [KnownType(typeof(PelraNia.OvalMill))]
    [KnownType(typeof(PelraNia.RadiusedCylindricalGrinder))]
    [KnownType(typeof(PelraNia.RadiusedMill))]
    [KnownType(typeof(PelraNia.RadiusedStaggeredTeethMill))]
    [KnownType(typeof(PelraNia.RadiusedTSlotGrinder))]
    [KnownType(typeof(PelraNia.ReverseChamferMill))]
    [KnownType(typeof(PelraNia.ShapesByColor))]
    [KnownType(typeof(PelraNia.ShapesByLayer))]
    [KnownType(typeof(PelraNia.ShapesByName))]
    [KnownType(typeof(PelraNia.ShapeSelector))]
    [KnownType(typeof(PelraNia.AndSelector))]
    [KnownType(typeof(PelraNia.OrSelector))]
    [KnownType(typeof(PelraNia.NotSelector))]
    [KnownType(typeof(PelraNia.SideMill))]
    [KnownType(typeof(PelraNia.SlotMill))]
    [KnownType(typeof(PelraNia.SpecialMill))]
    [KnownType(typeof(PelraNia.SpotFaceMill))]
    [KnownType(typeof(PelraNia.SpottingDrill))]
    [KnownType(typeof(PelraNia.SquareToolingHolder))]
    [KnownType(typeof(PelraNia.SquareToolingShank))]
    [KnownType(typeof(PelraNia.Tag))]
    [KnownType(typeof(PelraNia.Tap))]
    [KnownType(typeof(PelraNia.TaperMill))]
    [KnownType(typeof(PelraNia.ToolingHolder))]
    [KnownType(typeof(PelraNia.ToolingShank))]
    [KnownType(typeof(PelraNia.ToolOffset))]
    [KnownType(typeof(PelraNia.ZalsaNiaColor))]
    [KnownType(typeof(PelraNia.ZalsaNiaColorList))]
    [KnownType(typeof(PelraNia.TSlotGrinder))]
    [KnownType(typeof(PelraNia.TSlotMill))]
    [KnownType(typeof(PelraNia.TwistDrill))]
    [KnownType(typeof(PelraNia.YAxisExternalGroove))]
    [KnownType(typeof(PelraNia.YAxisExternalTurn))]
    [KnownType(typeof(PelraNia.ProfileByEntities))]
    [KnownType(typeof(PelraNia.ProfileByShapesAndAxis))]
    [KnownType(typeof(PelraNia.CollisionAnalysisRevolutionByShapeAndAxis))]
    [KnownType(typeof(PelraNia.CuttingRevolutionByShapeAndAxis))]
    public class ZalsaNiaTool
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when reading, so the defaults set
        /// here exist only for tools built in code. A deserialized tool whose stream lacks
        /// ErrorMessage or ToolFunctions keeps null in that property.
        /// </summary>
        public ZalsaNiaTool(string toolId, string revision, string name, string designation, string manufacturer, string manufacturerDesignation, string partNumber, string comment, string code, string assigned3DFile, string pathInLibrary)
        {
            ToolId = toolId;
            Revision = revision;
            Name = name;
            Designation = designation;
            Manufacturer = manufacturer;
            ManufacturerDesignation = manufacturerDesignation;
            PartNumber = partNumber;
            Comment = comment;
            Code = code;
            Assigned3DFile = assigned3DFile;
            PathInLibrary = pathInLibrary;
            // Empty rather than null, so a freshly built tool serializes an empty ErrorMessage
            // element instead of a nil one.
            ErrorMessage = "";
            ToolFunctions = new Collection<ZalsaNiaFunction>();
        }
        /// <summary>
        /// With no Name or Order arguments, each DataMember is written under its property name and
        /// the members are ordered alphabetically. Renaming a property therefore changes the
        /// serialized form and stops older data from reading into it.
        /// </summary>
        [DataMember]
        public string ToolId { get; set; }
        [DataMember]
        public string Revision { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Designation { get; set; }
        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public string ManufacturerDesignation { get; set; }
        [DataMember]
        public string PartNumber { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Assigned3DFile { get; set; }
        [DataMember]
        public string PathInLibrary { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Starts empty from the constructor and callers add functions to it. The runtime type of
        /// each element must be covered by the KnownType list on this class.
        /// </summary>
        [DataMember]
        public Collection<ZalsaNiaFunction> ToolFunctions { get; set; }
    }
}
