/*
 * Wraps a PDM minor revision ID string as a serializable value, where a null string marks the
 * empty ID, as in Empty and in default instances.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// PDM minor revision ID.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct PdmMinorRevisionId
  {
    public PdmMinorRevisionId(string inPdmMinorRevisionId)
    {
      // Both "" and null are stored as null, so IsEmpty and Id treat them the same.
      pdmMinorRevisionId = string.IsNullOrEmpty(inPdmMinorRevisionId) ? null : inPdmMinorRevisionId;
    }

    public string Id
    {
      get
      {
        return pdmMinorRevisionId;
      }
    }

    public bool IsEmpty
    {
      get
      {
        return pdmMinorRevisionId == null;
      }
    }

    public static readonly PdmMinorRevisionId Empty = new PdmMinorRevisionId(null);

    [DataMember]
    private string pdmMinorRevisionId;
  }
}
