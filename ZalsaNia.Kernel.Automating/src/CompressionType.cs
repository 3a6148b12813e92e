using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Describes the different compression types.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 12, 300, 160)]
  public enum CompressionType
  {
    /// <summary>
    /// No compression type is specified.
    /// </summary>
    [EnumMember]
    None = 0,

    /// <summary>
    /// Lighter compression.
    /// </summary>
    [EnumMember]
    Fast = 1,

    /// <summary>
    /// Heavier compression.
    /// </summary>
    [EnumMember]
    Strong = 2
  }
}
