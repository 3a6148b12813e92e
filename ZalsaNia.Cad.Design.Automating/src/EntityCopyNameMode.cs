/*
 * Chooses how an entity copy's name is formed; SameName is 0 and so is the enum's default value.
 */
namespace ZalsaNia.Cad.Design.Automating
{
  [System.Runtime.Serialization.DataContract]
  [ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 16, 0, 0)]
  public enum EntityCopyNameMode
  {
    [System.Runtime.Serialization.EnumMember]
    SameName,
    [System.Runtime.Serialization.EnumMember]
    PrefixedByOccurrenceName,
    [System.Runtime.Serialization.EnumMember]
    PrefixedByCustomPrefix,
  }
}
