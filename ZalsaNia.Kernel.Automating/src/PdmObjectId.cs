/*
 * Wraps a PDM object ID string as a serializable value, with null standing for the empty ID.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// PDM object ID.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public struct PdmObjectId
  {
    public PdmObjectId(string inPdmObjectId)
    {
      // An empty string becomes null, so new PdmObjectId("") equals Empty.
      pdmObjectId = string.IsNullOrEmpty(inPdmObjectId) ? null : inPdmObjectId;
    }

    public string Id
    {
      get
      {
        return pdmObjectId;
      }
    }

    public bool IsEmpty
    {
      get
      {
        return pdmObjectId == null;
      }
    }

    public static readonly PdmObjectId Empty = new PdmObjectId(null);

    [DataMember]
    private string pdmObjectId;
  }
}
