/*
 * Empty data contract type on ZalsaNiaFunction; it adds no serialized members.
 */
using System.Runtime.Serialization;

namespace PelraNia;

[DataContract]
public class ClampingInsert
  : ZalsaNiaFunction
{
}
