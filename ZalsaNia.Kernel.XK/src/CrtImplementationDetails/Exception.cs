/*
 * Defines a serializable internal exception type that adds no members of its own and passes each
 * of its three constructors straight to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
	[Serializable]
	internal class Exception : System.Exception
	{
		/// <summary>
		/// Deserialization constructor: the base class rebuilds message and inner exception from
		/// the info.
		/// </summary>
		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public Exception(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public Exception(string message) : base(message)
		{
		}
	}
}
