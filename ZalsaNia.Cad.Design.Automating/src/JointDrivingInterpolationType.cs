/*
 * Names the interpolation modes that a joints driving task takes and returns, exchanged by member
 * name through data contracts.
 */
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public enum JointDrivingInterpolationType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		ConstantVelocity,
		[EnumMember]
		ConstantAcceleration,
		[EnumMember]
		VariableAcceleration
	}
}
