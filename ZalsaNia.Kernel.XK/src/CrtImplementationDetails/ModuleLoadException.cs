/*
 * Defines a serializable exception type for module load failures that passes each constructor
 * straight to System.Exception and exposes one constant message.
 */
using System;
using System.Runtime.Serialization;


namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}

		/// <summary>
		/// Fixed message text for a failure raised after the primary exception that stopped the
		/// module from loading.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
	}
}
