/*
 * Extends ModuleLoadException with a second exception, so a failure that occurs while handling a
 * load failure is kept alongside the primary one. The primary exception travels as InnerException
 * and the later one as NestedException, and both survive serialization because GetObjectData
 * writes the nested one under a key the deserialization constructor reads back. ToString prints
 * both in labelled sections.
 */
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System;


namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key "NestedException" must match the one written in GetObjectData, or
			// deserialization fails to find the value.
			this.NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public System.Exception NestedException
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

		/// <summary>
		/// Builds the text from type, message, inner and nested exception, each null part turned
		/// into an empty string; with no nested exception, {3} is empty and its section markers
		/// still print.
		/// </summary>
		public override string ToString()
		{
			string str = string.Empty;
			if (base.InnerException != null)
			{
				str = base.InnerException.ToString();
			}
			string str2 = string.Empty;
			if (this.NestedException != null)
			{
				str2 = this.NestedException.ToString();
			}
			object[] args = new object[]
			{
				base.GetType(),
				(base.Message == null) ? string.Empty : base.Message,
				(str == null) ? string.Empty : str,
				(str2 == null) ? string.Empty : str2
			};
			return string.Format(formatString, args);
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stores the nested exception under the same key the protected constructor reads,
			// after the base has written its own fields.
			info.AddValue("NestedException", this.NestedException, typeof(System.Exception));
		}

		/// <summary>
		/// {0} is the runtime type, {1} the message, {2} the primary (inner) exception text and {3}
		/// the nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private System.Exception nestedException;
	}
}
