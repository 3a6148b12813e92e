/*
 * Data contract for a tooling holder. It serializes a tooling system frame, name, size and type.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class ToolingHolder
  : ZalsaNiaFunction
{
  [DataMember]
  public Frame ToolingSystemFrame { get; set; }

  [DataMember]
  public TextValue ToolingSystemName { get; set; }

  [DataMember]
  public Length ToolingSystemSize { get; set; }

  [DataMember]
  public TextValue ToolingSystemType { get; set; }
}
