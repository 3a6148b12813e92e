using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Automation version of <see cref="ZalsaNia.Kernel.DB.Elements.Curves.CurveParametricApproximationType"/>.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 10, 301, 180)]
  public enum CurveParametricApproximationType
  {
    // Summary:
    //     The parametric representation of the curve is correct.
    [EnumMember]
    None = 0,
    // Summary:
    //     The curve is approximated in a modern fashion by "free" degree 1 nurbs,
    //     and the error is equal everywhere.
    [EnumMember]
    Free = 1,
    // Summary:
    //     The curve is approximated in a classical fashion by "local" degree 1 nurbs,
    //     keeping uniform Nurbs step according to local curvature.
    [EnumMember]
    Local = 2,
    // Summary:
    //     The error is measured along the axis of deflection.
    [EnumMember]
    ArcLength = 3,
  }
}
