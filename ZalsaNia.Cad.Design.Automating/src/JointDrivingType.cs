/*
 * Gives the driving mode of a joints driving task, passed through the joints driving service
 * calls.
 */
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public enum JointDrivingType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Position,
		[EnumMember]
		Velocity
	}
}
