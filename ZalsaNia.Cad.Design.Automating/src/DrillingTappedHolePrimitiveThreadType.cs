using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Thread type.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 0)]
	public enum DrillingTappedHolePrimitiveThreadType
	{
		/// <summary>
		/// Unclassified value (can be used when value is not supported by this version of the server)
		/// </summary>
		[EnumMember]
		Unclassified = -1,

		/// <summary>
		/// None .
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Metric ISO.
		/// </summary>
		[EnumMember]
		MetricISO,

		/// <summary>
		/// Members keep implicit values after MetricISO, which is 1: InchISO is 2 up to Pipe at 5;
		/// reordering would change the numbers on the wire.
		/// </summary>
		[EnumMember]
		InchISO,

		[EnumMember]
		MetricMiniatureISO,

		[EnumMember]
		MetricTrapezoidalISO,

		[EnumMember]
		Pipe
	}
}
