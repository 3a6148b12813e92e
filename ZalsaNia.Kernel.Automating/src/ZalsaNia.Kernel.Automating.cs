/*
 * Defines the named value sets that the automation interface exchanges: parameter and property
 * kinds, PDM object states, types and rights, render and print modes, geometry kinds, texture
 * categories and tolerance kinds. All but one enum carry DataContract, and each of their members
 * carries EnumMember, so a DataContractSerializer writes them by member name rather than number.
 * Renaming a member therefore changes serialized data, while renumbering changes only casts and
 * stored integers. Many enums put Unclassified at -1 and None or Empty at 0. The same number can
 * name different things in different enums, so an integer cast between two of them does not keep
 * the meaning.
 */
namespace ZalsaNia.Kernel.Automating
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Members take implicit values None 0 through Project 3 in declaration order. Inserting a
    /// member anywhere but the end shifts the numbers of those after it, though their serialized
    /// names stay the same.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 8, 303, 120)]
    public enum ParameterRelayType
    {
        [EnumMember]
        None,
        [EnumMember]
        Internal,
        [EnumMember]
        External,
        [EnumMember]
        Project
    }

    /// <summary>
    /// Unclassified is -1 while default(ParameterType) is None at 0, so an unset field, or a data
    /// member missing from incoming data, reads as None and not as Unclassified. Numbers drift from
    /// PropertyType after Text: Code is 7 here but 9 there, Color is 11 here but 10 there, and 6
    /// means Family here but Enumeration there.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum ParameterType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Real = 1,
        [EnumMember]
        Integer = 2,
        [EnumMember]
        Boolean = 3,
        [EnumMember]
        Text = 4,
        [EnumMember]
        DateTime = 5,
        [EnumMember]
        Family = 6,
        [EnumMember]
        Code = 7,
        [EnumMember]
        Enumeration = 8,
        [EnumMember]
        UserEnumeration = 9,
        [EnumMember]
        Tolerance = 10,
        [EnumMember]
        Color = 11
    }

    /// <summary>
    /// Declared with byte as its underlying type, so any value must lie between 0 and 255. The five
    /// members take implicit values None 0 through Deleted 4, which do not match PdmObjectState,
    /// where Deleted is 8, Validated 13 and Obsolete 14.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 9, 302, 160)]
    public enum PdmLifeCycleMainState : byte
    {
        [EnumMember]
        None,
        [EnumMember]
        Design,
        [EnumMember]
        Validated,
        [EnumMember]
        Obsolete,
        [EnumMember]
        Deleted
    }

    /// <summary>
    /// No member has the value 9, so (PdmObjectState)9 is a legal cast that names no member.
    /// Enum.IsDefined returns false for it, and a DataContractSerializer throws rather than write
    /// it. Default at 0 is what an unset field holds.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum PdmObjectState
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        CheckedIn = 1,
        [EnumMember]
        ExclusiveModification = 2,
        [EnumMember]
        MultipleModification = 3,
        [EnumMember]
        IsLockedBecauseModifiedData = 4,
        [EnumMember]
        New = 5,
        [EnumMember]
        LockedBecauseToDelete = 6,
        [EnumMember]
        ToDelete = 7,
        [EnumMember]
        Deleted = 8,
        /// <summary>
        /// Explicit values resume at 10 after the gap at 9. Each later member keeps an explicit
        /// number, so the gap stays put if members are reordered.
        /// </summary>
        [EnumMember]
        NotUpToDateBecauseDraggedAndDropped = 10, // 0x0000000A
        [EnumMember]
        ToAnnihilate = 11, // 0x0000000B
        [EnumMember]
        LockedBecauseToAnnihilate = 12, // 0x0000000C
        [EnumMember]
        Validated = 13, // 0x0000000D
        [EnumMember]
        Obsolete = 14 // 0x0000000E
    }

    /// <summary>
    /// Unknown at 0 is also what an unset value reads as. Project kinds use 1 to 3, folder kinds 4
    /// to 9 and the remaining kinds 10 to 12, with no gaps.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 301, 120)]
    public enum PdmObjectType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        WorkingProject = 1,
        [EnumMember]
        LibraryProject = 2,
        [EnumMember]
        ResourceProject = 3,
        [EnumMember]
        Folder = 4,
        [EnumMember]
        RecycleBinFolder = 5,
        [EnumMember]
        TemplatesFolder = 6,
        [EnumMember]
        TemplatesDefaultFolder = 7,
        [EnumMember]
        FavoritesFolder = 8,
        [EnumMember]
        FavoritesDefaultFolder = 9,
        [EnumMember]
        UnknownDocument = 10, // 0x0000000A
        [EnumMember]
        ZalsaNiaDocument = 11, // 0x0000000B
        [EnumMember]
        Shortcut = 12 // 0x0000000C
    }

    /// <summary>
    /// The only enum here without DataContract, EnumMember or AvailableSinceVersion. Its eleven
    /// members take implicit values Administrate 0 through ExportForDelivery 10, so any stored
    /// integer depends on this order. Adding a member before ExportForDelivery renumbers every
    /// member after it.
    /// </summary>
    public enum PdmRight
    {
        Administrate,
        Create,
        Read,
        Modify,
        ModifyReferences,
        Export,
        Delete,
        LifeCycleStateChange,
        PublishToERP,
        Print,
        ExportForDelivery
    }

    /// <summary>
    /// Unspecified at 0 is the default, so a permission left unset is a third state beside Granted
    /// and Denied, not either of them.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public enum PdmSecurityPermission
    {
        [EnumMember]
        Unspecified = 0,
        [EnumMember]
        Granted = 1,
        [EnumMember]
        Denied = 2
    }

    /// <summary>
    /// default(PreviewMode) is 0, so a new field holds Empty rather than Unclassified. The member
    /// named Default is 1, not the language default.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 13, 300, 220)]
    public enum PreviewMode
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        Empty = 0,
        [EnumMember]
        Default = 1,
        [EnumMember]
        ImageFromFile = 2
    }

    /// <summary>
    /// Color at 0 is the default, so an unset mapping reads as Color. Values run from 0 to 2, and
    /// there is no Unclassified member.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum PrintColorMapping
    {
        [EnumMember]
        Color = 0,
        [EnumMember]
        GreyLevels = 1,
        [EnumMember]
        BlackAndWhite = 2
    }

    [DataContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public enum PropertyType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Real = 1,
        [EnumMember]
        Integer = 2,
        [EnumMember]
        Boolean = 3,
        [EnumMember]
        Text = 4,
        [EnumMember]
        DateTime = 5,
        [EnumMember]
        Enumeration = 6,
        [EnumMember]
        UserEnumeration = 7,
        [EnumMember]
        Document = 8,
        [EnumMember]
        Code = 9,
        [EnumMember]
        Color = 10,
        [EnumMember]
        ColorWithDescription = 11
    }

    /// <summary>
    /// None at 0 is the default. The modes run from 0 to 3 with no Unclassified member, unlike most
    /// enums here.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum RealParameterConstraintsMode
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Solve = 1,
        [EnumMember]
        Check = 2,
        [EnumMember]
        CheckAndAdjust = 3
    }

    /// <summary>
    /// Has the same layout as RealParameterConstraintsMode, 0 to 3 with None as default. The two
    /// are separate types, so Solve and NearestValue share the number 1 without sharing a meaning.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum RealParameterDiscretizationMode
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        NearestValue = 1,
        [EnumMember]
        InferiorValue = 2,
        [EnumMember]
        SuperiorValue = 3
    }

    /// <summary>
    /// Wireframe at 0 is the default, so an unset render mode reads as Wireframe and not as a
    /// shaded mode. Values run without gaps from 0 to 13.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum RenderMode
    {
        [EnumMember]
        Wireframe = 0,
        [EnumMember]
        Gouraud = 1,
        [EnumMember]
        GouraudWithEdges = 2,
        [EnumMember]
        HiddenEdges = 3,
        [EnumMember]
        DashedHiddenEdges = 4,
        [EnumMember]
        Zebra = 5,
        [EnumMember]
        Constant = 6,
        [EnumMember]
        Realistic = 7,
        [EnumMember]
        RealisticWithEdges = 8,
        [EnumMember]
        RealisticWithEffects = 9,
        [EnumMember]
        GouraudWithDashedHiddenEdges = 10, // 0x0000000A
        [EnumMember]
        RealisticWithEffectsAndEdges = 11, // 0x0000000B
        [EnumMember]
        GouraudWithEdgesAndSilhouettes = 12, // 0x0000000C
        [EnumMember]
        GouraudWithHiddenWireframe = 13 // 0x0000000D
    }

    /// <summary>
    /// Follows the layout of Unclassified at -1 and Empty at 0. Sheet and Solid are the only
    /// non-empty kinds.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum ShapeType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        Empty = 0,
        [EnumMember]
        Sheet = 1,
        [EnumMember]
        Solid = 2
    }

    /// <summary>
    /// First of the Smart...Type enums. They share the layout Unclassified -1, None 0, Basic 1,
    /// Element 2 and, in most of them, Item 3. The 2D and 3D variants of a kind are distinct types
    /// that carry the same numbers.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartAxis2DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartAxis3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    /// <summary>
    /// Adds Formula at 4 to the common layout, as SmartIntegerType, SmartRealType and SmartTextType
    /// also do.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartBooleanType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3,
        [EnumMember]
        Formula = 4
    }

    /// <summary>
    /// Stops at Element 2 with no Item member, as SmartDocumentType and SmartShapeType also do.
    /// Casting 3 to it names no member, and a DataContractSerializer refuses to write that value.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum SmartCodeType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2
    }

    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartDirection2DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartDirection3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum SmartDocumentType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2
    }

    /// <summary>
    /// Has the same members and numbers as SmartUserEnumerationType. The two are distinct types, so
    /// moving a value between them needs an explicit cast or mapping.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public enum SmartEnumerationType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartFrame2DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    /// <summary>
    /// Here 4 is Provided, whereas in SmartBooleanType, SmartIntegerType, SmartRealType and
    /// SmartTextType it is Formula. A 4 carried across these enums by integer therefore changes
    /// meaning.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartFrame3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3,
        [EnumMember]
        Provided = 4
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartIntegerType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3,
        [EnumMember]
        Formula = 4
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartPlane3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartPoint2DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartPoint3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum SmartProfile2DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartProfile3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SmartRealType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3,
        [EnumMember]
        Formula = 4
    }

    [DataContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    public enum SmartSection3DType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    /// <summary>
    /// The kinds of curve that the Get...CurveType operations report; each kind but None has its
    /// own getter (line, circle, ellipse).
    /// </summary>
    [DataContract]
    public enum CurveType
    {
        /// <summary>
        /// Unclassified sits at -1 below None, and an unset CurveType reads as None at 0. Unlike
        /// its neighbours, this enum carries no AvailableSinceVersion attribute.
        /// </summary>
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Line = 1,
        [EnumMember]
        Circle = 2,
        [EnumMember]
        Ellipse = 3
    }

    [DataContract]
    [AvailableSinceVersion(7, 8, 302, 80)]
    public enum SmartShapeType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2
    }

    [DataContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public enum SmartTextType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3,
        [EnumMember]
        Formula = 4
    }

    [DataContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    public enum SmartUserEnumerationType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Element = 2,
        [EnumMember]
        Item = 3
    }

    /// <summary>
    /// Values run without gaps from Plane 1 to Faceted 11. default(SurfaceType) is None at 0, not
    /// Unclassified.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    public enum SurfaceType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Plane = 1,
        [EnumMember]
        Cylinder = 2,
        [EnumMember]
        Cone = 3,
        [EnumMember]
        Sphere = 4,
        [EnumMember]
        Torus = 5,
        [EnumMember]
        Extruded = 6,
        [EnumMember]
        Revolved = 7,
        [EnumMember]
        Offset = 8,
        [EnumMember]
        BSpline = 9,
        [EnumMember]
        Fillet = 10,
        [EnumMember]
        Faceted = 11
    }

    /// <summary>
    /// Values run without gaps from Unclassified -1 to Substance 19. Appending after Substance
    /// keeps existing numbers, while renaming any member changes what the serializer writes for it.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 16, 0, 0)]
    public enum TextureCategoryType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Albedo = 1,
        [EnumMember]
        Roughness = 2,
        [EnumMember]
        Gloss = 3,
        [EnumMember]
        Metalness = 4,
        [EnumMember]
        AmbientOcclusion = 5,
        [EnumMember]
        Opacity = 6,
        [EnumMember]
        Transmission = 7,
        [EnumMember]
        TransmissionGlossiness = 8,
        [EnumMember]
        Normal = 9,
        [EnumMember]
        Displacement = 10,
        [EnumMember]
        Decal = 11,
        [EnumMember]
        Wood = 12,
        [EnumMember]
        Redway = 13,
        [EnumMember]
        Iron = 14,
        [EnumMember]
        ARM = 15,
        [EnumMember]
        Specularity = 16,
        [EnumMember]
        AnisotropyAngle = 17,
        [EnumMember]
        ShadowCatcher = 18,
        [EnumMember]
        Substance = 19
    }

    /// <summary>
    /// None at 0 is the default of an unset mapping. Inherited at 1 comes before the other mapping
    /// kinds, which use 2 to 7.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 16, 0, 0)]
    public enum TextureMappingType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Inherited = 1,
        [EnumMember]
        Planar = 2,
        [EnumMember]
        AutoAxis = 3,
        [EnumMember]
        Cylindrical = 4,
        [EnumMember]
        Spherical = 5,
        [EnumMember]
        Edge = 6,
        [EnumMember]
        Parametric = 7
    }

    /// <summary>
    /// Fourteen symbols take the values 1 to 14 with no gap, and None 0 and Unclassified -1 lie
    /// outside that range. Inserting a symbol other than at the end renumbers those after it.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum ToleranceSymbolType
    {
        [EnumMember]
        Unclassified = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Angularity = 1,
        [EnumMember]
        Circularity = 2,
        [EnumMember]
        CircularRunout = 3,
        [EnumMember]
        Concentricity = 4,
        [EnumMember]
        Cylindricity = 5,
        [EnumMember]
        Flatness = 6,
        [EnumMember]
        LineProfile = 7,
        [EnumMember]
        Parallelism = 8,
        [EnumMember]
        Perpendicularity = 9,
        [EnumMember]
        Position = 10,
        [EnumMember]
        SurfaceProfile = 11,
        [EnumMember]
        Straightness = 12,
        [EnumMember]
        Symmetry = 13,
        [EnumMember]
        TotalRunout = 14
    }

    /// <summary>
    /// No member has the value 3, because Cylinder is 2 and Sphere is 4. (ToleranceZoneType)3 names
    /// no member, fails Enum.IsDefined and cannot be written by a DataContractSerializer. There is
    /// no Unclassified member.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion(7, 17, 0, 0)]
    public enum ToleranceZoneType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Box = 1,
        [EnumMember]
        Cylinder = 2,
        /// <summary>
        /// Sphere keeps its explicit 4 after the gap at 3, and GraphicCylinder and GraphicSphere
        /// follow at 5 and 6.
        /// </summary>
        [EnumMember]
        Sphere = 4,
        [EnumMember]
        GraphicCylinder = 5,
        [EnumMember]
        GraphicSphere = 6
    }
}
