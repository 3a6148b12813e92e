/*
 * Holds combinable options for a user question, each option a separate bit.
 */
#pragma warning disable 1591

namespace ZalsaNia.Kernel.Automating
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	
	using DataType = System.Double;
	
	[Flags]
	[DataContract]
	[AvailableSinceVersion(7, 7, 0, 0)]
	public enum UserQuestionFlags
	{
		/// <summary>
		/// Values are distinct powers of two, so AllowsEmpty | AllowsNext gives 1 + 8 = 9; None
		/// means no option is set.
		/// </summary>
		[EnumMember]
		None = 0,
		[EnumMember]
		AllowsEmpty = 1,
		[EnumMember]
		AllowsCreation = 2,
		[EnumMember]
		AllowsPrevious = 4,
		[EnumMember]
		AllowsNext = 8,
		[EnumMember]
		AcceptsAuto = 16,
	}
}

#pragma warning restore 1591
