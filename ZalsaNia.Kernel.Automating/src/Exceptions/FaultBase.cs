/*
 * Serializable base for fault details; the message is serialized through its private field and is
 * set only by subclasses.
 */
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  [DataContract]
  public abstract class FaultBase
  {
    [DataMember]
    private string message;
    public string Message
    {
      get { return this.message; }
      protected set { this.message = value; }
    }

    protected FaultBase(string inMessage)
    {
      this.message = inMessage;
    }
  }
}
