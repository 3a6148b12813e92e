/*
 * A catch-all exception for sending generic faults: its translation picks a reason, builds a
 * WCFFault detail, and hands both to the base helper.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  /// <summary>
  /// Represents a WCF Exception.  This exception must be thrown
  /// to WCF clients.
  /// </summary>
  public class WCFException : ExceptionBase
  {

    public WCFException(string inMessage, Exception inInnerException) : base(inMessage, inInnerException)
    {
    }

    public override void TranslateToFault(MessageVersion inVersion, ref Message outFaultMessage)
    {
      string reason;

      // The reason prefers the inner exception's own text; for example, a mapped FormatException
      // gives message "FormatException" and uses its original message as the reason.
      if (InnerException == null)
        reason = Message;
      else
        reason = InnerException.Message;

      // An empty class name marks the absence of an inner exception.
      WCFFault fault = new WCFFault(Message, InnerException == null ? string.Empty : InnerException.GetType().Name);
      DoTranslateToFault(inVersion, ref outFaultMessage, reason, fault, this.InnerException);
    }
  }
}
