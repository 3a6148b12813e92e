/*
 * Base for exceptions that turn themselves into a WCF fault reply; each subclass implements
 * TranslateToFault, and the subclass shown does so through the shared static helper.
 */
using System;
using System.ServiceModel.Channels;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  public abstract class ExceptionBase : Exception
  {
    public ExceptionBase(string inMessage, Exception inInner)
      : base(inMessage, inInner)
    {
    }

    /// <summary>
    /// Implementations must replace inError, since the caller sends whatever message is left in
    /// that slot.
    /// </summary>
    public abstract void TranslateToFault(MessageVersion inVersion, ref Message inError);
    protected static void DoTranslateToFault(MessageVersion inVersion, ref Message inError, string inReason, object inErrorInstance, Exception inInnerException)
    {
      // The fault code is the inner exception's full type name, or Receiver when there is none.
      MessageFault fault = MessageFault.CreateFault(new System.ServiceModel.FaultCode(inInnerException != null ? inInnerException.GetType().FullName : "Receiver"), new System.ServiceModel.FaultReason(inReason), inErrorInstance);
      // This overwrites any reply the caller held, and every fault built here gets the same fixed
      // action string.
      inError = System.ServiceModel.Channels.Message.CreateMessage(inVersion, fault, "failAction");
    }
  }


}
