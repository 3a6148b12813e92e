/*
 * Fault detail that carries the wrapper message and the inner exception's short type name, which
 * is empty when there was none.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  [DataContract]
  public class WCFFault : FaultBase
  {
    [DataMember]
    public string InnerExceptionClassName
    {
      get { return this.innerExceptionClassName; }
      set { this.innerExceptionClassName = value; }
    }
    /// <summary>
    /// Starts empty, but the constructor overwrites it with whatever is passed, including null.
    /// </summary>
    private string innerExceptionClassName = "";


    public WCFFault(string inMessage, string inInner)
      : base(inMessage)
    {
      this.innerExceptionClassName = inInner;
    }
  }
}
