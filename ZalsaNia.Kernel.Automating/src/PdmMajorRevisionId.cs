/*
 * Wraps a PDM major revision ID string as a serializable value, where a null string means empty,
 * as in Empty and in default instances.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// PDM major revision ID.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct PdmMajorRevisionId
  {
    public PdmMajorRevisionId(string inPdmMajorRevisionId)
    {
      // Empty strings are stored as null, so "" and null both give IsEmpty true and Id null.
      pdmMajorRevisionId = string.IsNullOrEmpty(inPdmMajorRevisionId) ? null : inPdmMajorRevisionId;
    }

    public string Id
    {
      get
      {
        return pdmMajorRevisionId;
      }
    }

    public bool IsEmpty
    {
      get
      {
        return pdmMajorRevisionId == null;
      }
    }

    public static readonly PdmMajorRevisionId Empty = new PdmMajorRevisionId(null);

    [DataMember]
    private string pdmMajorRevisionId;
  }
}
