/*
 * Data contract enum of joint kinds, exchanged by member name.
 */
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public enum JointType
	{

		/// <summary>
		/// Unclassified is set to -1 below None (0), so Revolute through Spherical count up from 1
		/// to 4.
		/// </summary>
		[EnumMember]
		Unclassified = -1,
		[EnumMember]
		None = 0,
		[EnumMember]
		Revolute,
		[EnumMember]
		Prismatic,
		[EnumMember]
		Cylindrical,
		[EnumMember]
		Spherical
	}
}
