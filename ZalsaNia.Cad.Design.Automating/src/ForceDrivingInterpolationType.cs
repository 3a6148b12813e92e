/*
 * Selects how force driving is interpolated (none, constant or linear); None is 0 and so is the
 * default value.
 */
namespace ZalsaNia.Cad.Design.Automating
{
  [System.Runtime.Serialization.DataContract]
  [ZalsaNia.Kernel.Automating.AvailableSinceVersionAttribute(7, 6, 0, 0)]
  public enum ForceDrivingInterpolationType
  {
    [System.Runtime.Serialization.EnumMember]
    None,
    [System.Runtime.Serialization.EnumMember]
    Constant,
    [System.Runtime.Serialization.EnumMember]
    Linear,
  }
}
