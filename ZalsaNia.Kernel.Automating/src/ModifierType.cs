using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides a list of modifier types.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17, 0, 0)]
	public enum ModifierType
	{
		/// <summary>
		/// Undefined modifier type.
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// MMC modifier type.
		/// </summary>
		[EnumMember]
		MaximumMaterial = 1,

		/// <summary>
		/// LMC modifier type.
		/// </summary>
		[EnumMember]
		LeastMaterial = 2,

		/// <summary>
		/// Free state modifier type.
		/// </summary>
		[EnumMember]
		FreeState = 3,

		/// <summary>
		/// Projected tolerance modifier type.
		/// </summary>
		[EnumMember]
		ProjectedTolerance = 4,

		/// <summary>
		/// Common zone modifier type.
		/// </summary>
		[EnumMember]
		CommonZone = 5,

		/// <summary>
		/// Manual modifier type.
		/// </summary>
		[EnumMember]
		Manual = 6,

		/// <summary>
		/// Pitch diameter modifier type.
		/// </summary>
		[EnumMember]
		PitchDiameter = 7,

		/// <summary>
		/// Major diameter modifier type.
		/// </summary>
		[EnumMember]
		MajorDiameter = 8,

		/// <summary>
		/// Minor diameter modifier type.
		/// </summary>
		[EnumMember]
		MinorDiameter = 9,

		/// <summary>
		/// Any cross section modifier type.
		/// </summary>
		[EnumMember]
		AnyCrossSection = 10,

		/// <summary>
		/// Any longitudinal section modifier type.
		/// </summary>
		[EnumMember]
		AnyLongitudinalSection = 11,

		/// <summary>
		/// Contact feature modifier type.
		/// </summary>
		[EnumMember]
		ContactFeature = 12,

		/// <summary>
		/// Variable distance modifier type.
		/// </summary>
		[EnumMember]
		VariableDistance = 13,

		/// <summary>
		/// Point modifier type.
		/// </summary>
		[EnumMember]
		Point = 14,

		/// <summary>
		/// Straight line modifier type.
		/// </summary>
		[EnumMember]
		StraightLine = 15,

		/// <summary>
		/// Plane modifier type.
		/// </summary>
		[EnumMember]
		Plane = 16,

		/// <summary>
		/// Orientation modifier type.
		/// </summary>
		[EnumMember]
		OrientationOnly = 17,
	}
}
