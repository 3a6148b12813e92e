using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// <para>
  /// Automation version of <see cref="ZalsaNia.Kernel.DB.Elements.Geometries.GeometryType"/>.
  /// </para>
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public enum GeometryType
  {
    /// <summary>
    /// <para>
    /// Unclassified geometry.
    /// </para>
    /// </summary>
    [EnumMember]
    Unclassified = -1,

    /// <summary>
    /// <para>
    /// None.
    /// </para>
    /// </summary>
    [EnumMember]
    None = 0,
    /// <summary>
    /// <para>
    /// A point in a space.
    /// </para>
    /// </summary>
    [EnumMember]
    Point = 1,
    /// <summary>
    /// <para>
    /// An oriented line in a space.
    /// </para>
    /// </summary>
    [EnumMember]
    Axis = 2,
    /// <summary>
    /// <para>
    /// An oriented surface in a space.
    /// </para>
    /// </summary>
    [EnumMember]
    Plane = 3,
    /// <summary>
    /// <para>
    /// A place in a space.
    /// </para>
    /// </summary>
    [EnumMember]
    Frame = 4,
    /// <summary>
    /// <para>
    /// An affine transformation.
    /// </para>
    /// </summary>
    [EnumMember]
    Transform = 5,
    /// <summary>
    /// <para>
    /// A 2d or 3d transformation that is not an affine one.
    /// </para>
    /// </summary>
    [EnumMember]
    Deformation = 6,
    /// <summary>
    /// <para>
    /// A series of locations obtained by regular displacements.
    /// </para>
    /// </summary>
    [EnumMember]
    Pattern = 7,
    /// <summary>
    /// <para>
    /// A collection (possibly tree structured) of 2D curves.
    /// </para>
    /// </summary>
    [EnumMember]
    Sketch = 8,
    /// <summary>
    /// <para>
    /// A topological free shape.
    /// </para>
    /// </summary>
    [EnumMember]
    Shape = 9
  }
}
