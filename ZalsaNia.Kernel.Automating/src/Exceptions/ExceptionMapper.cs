using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  public sealed class ExceptionMapper : IErrorHandler
  {
    bool IErrorHandler.HandleError(Exception ex)
    {
      // Returning true marks the error as handled, so later handlers on the same dispatcher do not
      // run.
      return true;
    }

    void IErrorHandler.ProvideFault(Exception inException, MessageVersion inVersion, ref Message inFault)
    {
      // Exceptions derived from ExceptionBase build their own fault; anything else is wrapped in a
      // WCFException first.
      ExceptionBase se = inException as ExceptionBase;
      if (se != null)
      {
        se.TranslateToFault(inVersion, ref inFault);
        return;
      }

      this.HandleUnknownException(inException, inVersion, ref inFault);
    }

    private void HandleUnknownException(Exception inException, MessageVersion inVersion, ref Message outError)
    {
      string m = string.Empty;
      if (inException != null)
        m = string.Format(inException.GetType().Name);
      else
        m = "Null Exception";

      WCFException ex = new WCFException(m, inException);
      ex.TranslateToFault(inVersion, ref outError);
    }
  }
}
