/*
 * Data contract for an internal thread mill. Its serialized tooth count, threading depth, cutting
 * diameter, pitch and thread profile match ExternalThreadMill's.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Taps", "InternalThreadMill")]
public class InternalThreadMill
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
