/*
 * Defines a serializable exception type with no message of its own, whose two constructors only
 * call the base exception's constructors.
 */
using System;
using System.Runtime.Serialization;


namespace CrtImplementationDetails
{
	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : System.Exception
	{
		protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public OpenMPWithMultipleAppdomainsException()
		{
		}
	}
}
