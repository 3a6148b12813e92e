using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Define the type of a script.
	/// </summary>
	[AvailableSinceVersion(7, 17, 400, 220)]
	[DataContract]
	public enum ScriptType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		VB,
		[EnumMember]
		CSharp,
	}
}
