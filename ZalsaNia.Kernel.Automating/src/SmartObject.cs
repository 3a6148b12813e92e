/*
 * Serves as the abstract base of the smart value types and has no members of its own. The
 * KnownType list lets a data contract serializer read a member typed as SmartObject back as its
 * concrete derived type. A derived type that is missing from this list fails when it is serialized
 * through the base type.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// A (smart) object.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  [KnownType(typeof(SmartAxis2D))]
  [KnownType(typeof(SmartAxis3D))]
  [KnownType(typeof(SmartBoolean))]
  [KnownType(typeof(SmartDirection2D))]
  [KnownType(typeof(SmartDirection3D))]
  [KnownType(typeof(SmartEnumeration))]
  [KnownType(typeof(SmartFrame2D))]
  [KnownType(typeof(SmartFrame3D))]
  [KnownType(typeof(SmartInteger))]
  [KnownType(typeof(SmartPlane3D))]
  [KnownType(typeof(SmartPoint2D))]
  [KnownType(typeof(SmartPoint3D))]
  [KnownType(typeof(SmartProfile2D))]
  [KnownType(typeof(SmartProfile3D))]
  [KnownType(typeof(SmartReal))]
  [KnownType(typeof(SmartSection3D))]
  [KnownType(typeof(SmartShape))]
  [KnownType(typeof(SmartText))]
  [KnownType(typeof(SmartUserEnumeration))]
  [KnownType(typeof(SmartDocument))]
  [KnownType(typeof(SmartTexture))]
  [KnownType(typeof(SmartFamily))]
  [KnownType(typeof(SmartCode))]
  [KnownType(typeof(SmartColor))]
  [KnownType(typeof(SmartThreadingStandard))]
  public abstract class SmartObject
  {
    /// <summary>
    /// Protected, so only derived types can create instances.
    /// </summary>
    protected SmartObject()
    {
    }
  }
}
