using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Automation version of <see cref="ZalsaNia.Kernel.DB.Elements.Geometries.FacesDivisionType"/>.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 10, 301, 180)]
  public enum FacesDivisionType
  {
    /// <summary>
    /// Values cross the service boundary by member name, so renaming a member breaks clients built
    /// against this contract.
    /// </summary>
    [EnumMember]
    None = 0,
    [EnumMember]
    Minimum = 1,
    // Summary:
    //     To surround each face with isometric curves (cylinders).
    [EnumMember]
    Columns = 2,
    // Summary:
    //     To surround each face with isoparametric curves (rectangle like shapes).
    [EnumMember]
    Grid = 3,
  }
}
