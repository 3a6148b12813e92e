/*
 * Data contract for a ball touch probe. Only the three members marked DataMember are serialized:
 * an origin frame and two lengths.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Measures.Probes", "BallTouch")]
public class BallTouch
  : ZalsaNiaToolFunction
{
  [DataMember]
  public Frame TouchOrigin { get; set;}

  [DataMember]
  public Length TouchDiameter { get; set; }

  [DataMember]
  public Length WorkLength { get; set; }
}
