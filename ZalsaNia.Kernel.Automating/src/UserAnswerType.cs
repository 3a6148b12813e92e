/*
 * Lists the answers a user can give to a question, serialized by member name.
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
	[AvailableSinceVersion(7, 7, 0, 0)]
	public enum UserAnswerType
	{
		/// <summary>
		/// Cancel is 0, so an unset UserAnswerType reads as Cancel.
		/// </summary>
		[EnumMember]
		Cancel,
		[EnumMember]
		Ok,
		[EnumMember]
		Previous,
	}
}

#pragma warning restore 1591
