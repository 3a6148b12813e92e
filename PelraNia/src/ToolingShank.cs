/*
 * Data contract for a tooling shank. It has ToolingHolder's frame, name and size, but no type
 * member.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
[FunctionUid("$ZalsaNia.Cam.NC.Functions.Tooling", "ToolingShank")]
public class ToolingShank
  : ZalsaNiaFunction
{
  [DataMember]
  public Frame ToolingSystemFrame { get; set; }

  [DataMember]
  public TextValue ToolingSystemName { get; set; }

  [DataMember]
  public Length ToolingSystemSize { get; set; }
}
