/*
 * Lists feature kinds as a data contract, with each value serialized by its member name.
 */
namespace ZalsaNia.Cad.Design.Automating
{
  [System.Runtime.Serialization.DataContract]
  [ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 14, 0, 0)]
  public enum FeatureType
  {
    /// <summary>
    /// Setting -1 explicitly makes None 0 and the default, followed by Drilling 1, Pocket 2 and
    /// Countouring 3.
    /// </summary>
    [System.Runtime.Serialization.EnumMember]
    Unclassified = -1,
    [System.Runtime.Serialization.EnumMember]
    None,
    [System.Runtime.Serialization.EnumMember]
    Drilling,
    [System.Runtime.Serialization.EnumMember]
    Pocket,
    [System.Runtime.Serialization.EnumMember]
    Countouring,
  }
}
