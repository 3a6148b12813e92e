/*
 * Declares the concrete milling cutter types, each deriving from the milling function and tagged
 * through FunctionUid with a shared domain string and its class name. Members such as
 * MaximumRampAngle, CuttingLength and CuttingDiameter recur across classes, but each class
 * declares its own copy rather than inheriting it, so changing one type's member leaves the others
 * alone. On serialization, the inherited members (frame, coolant, material, hand, teeth, center
 * cutting) are written before each class's own members.
 */
using System.Runtime.Serialization;

namespace PelraNia
{

    // ZalsaNiaToolMillingFunction
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "FaceMill")]
    public class FaceMill : ZalsaNiaToolMillingFunction
    {
        /// <summary>
        /// Face mills combine a single diameter with a corner radius and a cutting angle; the
        /// values are plain Length and Angle wrappers with no range checks.
        /// </summary>
        [DataMember]
        public Length CuttingDiameter { get; set; }
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CornerRadius { get; set; }
        /// <summary>
        /// Of the mills here, only FaceMill and ChamferMill declare CuttingAngle.
        /// </summary>
        [DataMember]
        public Angle CuttingAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
    }

    /// <summary>
    /// SideMill, SlotMill, BallNoseMill, LollipopMill and CounterboringMill declare the same three
    /// members and differ only by type, so the type name alone tells them apart when serialized.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "SideMill")]
    public class SideMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "SlotMill")]
    public class SlotMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Adds CuttingWidth to the three common members.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "TSlotMill")]
    public class TSlotMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingWidth { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Same members as CornerRoundingMill; both add CornerRadius to the three common ones.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "RadiusedMill")]
    public class RadiusedMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CornerRadius { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "BallNoseMill")]
    public class BallNoseMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "LollipopMill")]
    public class LollipopMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Replaces the single diameter with bottom and top diameters and adds a ClearanceAngle;
    /// ConicNoseBallMill below extends the same set with CornerRadius.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "ConicNoseMill")]
    public class ConicNoseMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Angle ClearanceAngle { get; set; }
        [DataMember]
        public Length CuttingBottomDiameter { get; set; }
        [DataMember]
        public Length CuttingTopDiameter { get; set; }
    }

    /// <summary>
    /// Declares its five shared members again rather than deriving from ConicNoseMill, so a type
    /// test for ConicNoseMill is false for instances of this class.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "ConicNoseBallMill")]
    public class ConicNoseBallMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Angle ClearanceAngle { get; set; }
        [DataMember]
        public Length CuttingBottomDiameter { get; set; }
        [DataMember]
        public Length CuttingTopDiameter { get; set; }
        [DataMember]
        public Length CornerRadius { get; set; }
    }

    /// <summary>
    /// Adds OverLength to the three common members; BackSpotFaceMill below repeats these and adds
    /// RigidInsert.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "SpotFaceMill")]
    public class SpotFaceMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length OverLength { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Shares its first four members with SpotFaceMill but derives separately from the milling
    /// function.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "BackSpotFaceMill")]
    public class BackSpotFaceMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length OverLength { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
        /// <summary>
        /// A boolean wrapper that, like the other wrapped values, is null until set.
        /// </summary>
        [DataMember]
        public BooleanValue RigidInsert { get; set; }
    }

    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "CounterboringMill")]
    public class CounterboringMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Members match RadiusedMill exactly, so only the FunctionUid name and the type name
    /// distinguish the two.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "CornerRoundingMill")]
    public class CornerRoundingMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CornerRadius { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
    }

    /// <summary>
    /// Like the conic mills, describes a bottom and a top diameter, but pairs them with
    /// CuttingAngle instead of ClearanceAngle.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Mills", "ChamferMill")]
    public class ChamferMill : ZalsaNiaToolMillingFunction
    {
        [DataMember]
        public Angle MaximumRampAngle { get; set; }
        [DataMember]
        public Length CuttingLength { get; set; }
        [DataMember]
        public Angle CuttingAngle { get; set; }
        [DataMember]
        public Length CuttingBottomDiameter { get; set; }
        [DataMember]
        public Length CuttingTopDiameter { get; set; }
    }
}
