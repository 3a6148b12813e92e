/*
 * Exception for a failure while handling a module-load error. It carries the primary error as
 * InnerException and the error raised while handling it as NestedException. ToString prints both
 * in labelled sections, and serialization round-trips the nested exception under its own key.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using ModuleLoadException = CrtImplementationDetails.ModuleLoadException;

namespace c
{
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// The placeholders are {0} the type, {1} the message, {2} the inner exception as the
		/// primary error, and {3} the nested exception.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private Exception nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The "NestedException" key must match the one written in GetObjectData, or
			// deserialization fails.
			this.NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this.nestedException;
			}
			set
			{
				this.nestedException = value;
			}
		}

		public override string ToString()
		{
			string nestedText;
			// A null exception or message is printed as an empty string, so its section still
			// appears but has nothing in it.
			if (this.NestedException != null)
			{
				nestedText = this.NestedException.ToString();
			}
			else
			{
				nestedText = string.Empty;
			}
			string innerText;
			if (this.InnerException != null)
			{
				innerText = this.InnerException.ToString();
			}
			else
			{
				innerText = string.Empty;
			}
			string message;
			if (this.Message != null)
			{
				message = this.Message;
			}
			else
			{
				message = string.Empty;
			}
			return string.Format(formatString, new object[]
			{
				base.GetType(),
				message,
				innerText,
				nestedText
			});
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stored as type Exception so that any derived exception, or null, can be deserialized
			// back through the same key.
			info.AddValue("NestedException", this.NestedException, typeof(Exception));
		}
	}
}
