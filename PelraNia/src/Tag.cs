/*
 * Empty data contract type on ZalsaNiaToolFunction; it adds no serialized members.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class Tag
  : ZalsaNiaToolFunction
{
}
