/*
 * Names the states a workflow action can be in, serialized by member name.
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
	
	[DataContract]
	[AvailableSinceVersion(7, 14, 248, 0)]
	public enum WorkflowActionState
	{
		/// <summary>
		/// Members number from 0 in order, so None is 0 and is the default state.
		/// </summary>
		[EnumMember]
		None,
		[EnumMember]
		Pending,
		[EnumMember]
		Cancelled,
		[EnumMember]
		Refused,
		[EnumMember]
		Accepted,
	}
}

#pragma warning restore 1591
