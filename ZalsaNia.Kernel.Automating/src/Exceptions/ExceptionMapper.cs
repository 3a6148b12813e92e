/*
 * Turns any exception that escapes a service operation into a fault reply. Exceptions derived from
 * ExceptionBase translate themselves, while anything else is wrapped in a WCFException named after
 * its type, so unknown errors get the WCFFault shape.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  public sealed class ExceptionMapper : IErrorHandler
  {
    bool IErrorHandler.HandleError(Exception ex)
    {
      // Returning true tells WCF the error was handled, so it does not abort the session and
      // instance context.
      return true;
    }

    void IErrorHandler.ProvideFault(Exception inException, MessageVersion inVersion, ref Message inFault)
    {
      ExceptionBase knownException = inException as ExceptionBase;
      if (knownException != null)
      {
        knownException.TranslateToFault(inVersion, ref inFault);
        return;
      }

      this.HandleUnknownException(inException, inVersion, ref inFault);
    }

    private void HandleUnknownException(Exception inException, MessageVersion inVersion, ref Message outError)
    {
      string message;
      // Only the type name becomes the message; for example, an InvalidOperationException yields
      // message "InvalidOperationException", and WCFException then uses the original message as
      // the reason.
      if (inException != null)
        message = inException.GetType().Name;
      else
        message = "Null Exception";

      WCFException ex = new WCFException(message, inException);
      ex.TranslateToFault(inVersion, ref outError);
    }
  }
}
