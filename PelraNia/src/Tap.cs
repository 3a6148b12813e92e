/*
 * Data contract for a tap, built directly on the tool function base rather than the milling or
 * drilling base. It serializes a nominal diameter, two over lengths, a tapping depth, a norm text,
 * a pitch, a left hand flag and a flute length.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Taps", "Tap")]
public class Tap
  : ZalsaNiaToolFunction
{
  [DataMember]
  public Length NominalDiameter { get; set; }

  [DataMember]
  public Length OverLength { get; set; }

  [DataMember]
  public Length DepthTapping { get; set; }

  [DataMember]
  public TextValue Norm { get; set; }

  [DataMember]
  public Length Pitch { get; set; }

  [DataMember]
  public BooleanValue LeftHand { get; set; }

  [DataMember]
  public Length FluteLength { get; set; }

  /// <summary>
  /// OverLengthTapping and OverLength are both kept and serialized as separate values.
  /// </summary>
  [DataMember]
  public Length OverLengthTapping { get; set; }
}
