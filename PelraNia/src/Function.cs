/*
 * Defines the serializable base hierarchy for tool descriptions. An empty root sits under a tool
 * layer that holds an origin frame, a coolant flag and a material category. Rotating tools add
 * hand and tooth count and split into drilling and milling, while turning tools derive directly
 * from the tool layer. Each property is a wrapped reference value that stays null until assigned.
 */
using System.Runtime.Serialization;

namespace PelraNia
{
    [DataContract]
    public class ZalsaNiaFunction
    {

    }
    [DataContract]
    public class ZalsaNiaToolFunction: ZalsaNiaFunction
    {
        [DataMember]
        public Frame CuttingEdgeOrigin { get; set; }
        [DataMember]
        public BooleanValue CoolantNozzle { get; set; }
        [DataMember]
        public CuttingMaterialCategory CuttingToolMaterialCategory { get; set; }
    }

    [DataContract]
    public class ZalsaNiaToolRotatingFunction: ZalsaNiaToolFunction
    {
        [DataMember]
        public BooleanValue LeftHand { get; set; }
        [DataMember]
        public IntegerValue NumberOfToolTeeth { get; set; }
    }

    [DataContract]
    public class ZalsaNiaToolDrillingFunction: ZalsaNiaToolRotatingFunction
    {
        [DataMember]
        public Length FluteLength { get; set; }
    }

    [DataContract]
    public class ZalsaNiaToolMillingFunction: ZalsaNiaToolRotatingFunction
    {
        [DataMember]
        public BooleanValue CenterCutting { get; set; }
    }

    /// <summary>
    /// Turning tools skip the rotating layer, so they carry no LeftHand or NumberOfToolTeeth
    /// members.
    /// </summary>
    [DataContract]
    public class ZalsaNiaToolTurningFunction: ZalsaNiaToolFunction
    {
        [DataMember]
        public TextValue HandOfTool { get; set; }
        [DataMember]
        public Angle ClearanceAngle { get; set; }
        [DataMember]
        public Length InsertThickness { get; set; }
        [DataMember]
        public Length CuttingEdgeSize { get; set; }
        [DataMember]
        public TextValue CuttingEdgeShape { get; set; }
    }
}
