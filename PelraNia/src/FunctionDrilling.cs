/*
 * Declares the concrete drill types, each deriving from the drilling function. Each is tagged
 * through FunctionUid with the same domain string and its own class name. They only add
 * serializable geometry values; shared members such as flute length, tooth count, hand and origin
 * frame come from the base chain.
 */
using System.Runtime.Serialization;
using PelraNia;

namespace PelraNia
{

    /***
     * ZALSANIADRILLING
     */

    // ZalsaNiaToolDrillingFunction
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills", "SpottingDrill")]
    public class SpottingDrill : ZalsaNiaToolDrillingFunction
    {
        [DataMember]
        public Angle TipAngle { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }

    }
    /// <summary>
    /// Describes its cutting part with separate bottom and top diameters instead of a single
    /// CuttingDiameter.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills", "CenterDrill")]
    public class CenterDrill : ZalsaNiaToolDrillingFunction
    {
        [DataMember]
        public Angle TipAngle { get; set; }
        [DataMember]
        public Length DepthDrilling { get; set; }
        [DataMember]
        public Length CuttingBottomDiameter { get; set; }
        [DataMember]
        public Length CuttingTopDiameter { get; set; }
    }

    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills", "TwistDrill")]
    public class TwistDrill : ZalsaNiaToolDrillingFunction
    {
        [DataMember]
        public Angle TipAngle { get; set; }
        [DataMember]
        public Length DepthDrilling { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
        [DataMember]
        public Length OverLength { get; set; }
    }

    /// <summary>
    /// Unlike the other drills here, carries no TipAngle member.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills", "FlatDrill")]
    public class FlatDrill : ZalsaNiaToolDrillingFunction
    {
        [DataMember]
        public Length DepthDrilling { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
        [DataMember]
        public Length OverLength { get; set; }
    }

    /// <summary>
    /// Holds the same members as TwistDrill in a different order. DataContractSerializer writes
    /// members that have no explicit Order alphabetically, so declaration order does not change the
    /// serialized layout.
    /// </summary>
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills", "GunDrill")]
    public class GunDrill: ZalsaNiaToolDrillingFunction
    {
        [DataMember]
        public Length OverLength { get; set; }
        [DataMember]
        public Length CuttingDiameter { get; set; }
        [DataMember]
        public Angle TipAngle { get; set; }
        [DataMember]
        public Length DepthDrilling { get; set; }
        
    }
}
