/*
 * Data contract function that carries one serialized flag for whether a solid insert can be used.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions", "ConvexCuttingShape")]
public class ConvexCuttingShape
  : ZalsaNiaFunction
{
  [DataMember]
  public BooleanValue CanUseSolidInsert { get; set; }
}
