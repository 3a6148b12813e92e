/*
 * Data contract for an external thread mill on the milling tool base. Its five serialized members
 * match InternalThreadMill's: a tooth count, threading depth, cutting diameter, pitch and thread
 * profile.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Taps", "ExternalThreadMill")]
public class ExternalThreadMill
  : ZalsaNiaToolMillingFunction
{
  [DataMember]
  public IntegerValue NumberOfThreadTeeth { get; set; }

  [DataMember]
  public Length DepthThreading { get; set; }

  [DataMember]
  public Length CuttingDiameter { get; set; }

  [DataMember]
  public Length Pitch { get; set; }

  [DataMember]
  public TextValue ThreadProfile { get; set; }
}
