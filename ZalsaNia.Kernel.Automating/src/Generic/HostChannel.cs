using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZalsaNia.Kernel.Automating.Generic
{
  /// <summary>
  /// <para>
  /// Encapsulates a communication channel.
  /// The technology used for communications is either TCP/IP or named pipes, depending on instance description.
  /// </para>
  /// </summary>
  /// <typeparam name="TService"> The type of the contract interface.</typeparam>
  public class HostChannel<TService> : System.IDisposable
  {
    /// <summary>
    /// <para>
    /// Establishes a communication channel with a host.
    /// </para>
    /// </summary>
    /// <param name="inHostInstance"> Contains the description of the host the channel will communicate with.</param>
    public HostChannel(ZalsaNiaHostInstance inHostInstance)
    {
      // A null HostAddress selects named pipes on this machine. Any other value selects TCP to
      // HostAddress:HostPort.
      if (inHostInstance.HostAddress == null)
      {
        // communicate with host in same machine
        NetNamedPipeBinding namedPipeBinding = new NetNamedPipeBinding();
        // 10485760 = 10 × 1024 × 1024 bytes. WCF rejects longer strings and larger messages.
        namedPipeBinding.ReaderQuotas.MaxStringContentLength = 10485760; // 10 Mb
        namedPipeBinding.MaxReceivedMessageSize = 10485760L; // 10 Mb
        // Five days, so a long-idle session is not dropped.
        namedPipeBinding.ReceiveTimeout = new System.TimeSpan(5, 0, 0, 0);
        channelFactory = new ChannelFactory<TService>(namedPipeBinding, new EndpointAddress("net.pipe://localhost/ZalsaNia" + (inHostInstance.PipeName == null ? "" : "/" + inHostInstance.PipeName) + "/Pipe." + typeof(TService).ToString()));
      }
      else
      {
        // communicate with host over the network.
        NetTcpBinding tcpBinding = new NetTcpBinding();
        tcpBinding.ReaderQuotas.MaxStringContentLength = 10485760; // 10 Mb
        tcpBinding.MaxReceivedMessageSize = 10485760L; // 10 Mb
        tcpBinding.ReceiveTimeout = new System.TimeSpan(5, 0, 0, 0);
        channelFactory = new ChannelFactory<TService>(tcpBinding, new EndpointAddress("net.tcp://" + inHostInstance.HostAddress + ":" + inHostInstance.HostPort + "/ZalsaNia/Tcp." + typeof(TService).ToString()));
      }
      if (channelFactory.State != CommunicationState.Created)
      {
        throw new System.Exception("Unable to create channel factory.");
      }

      // CreateChannel opens a factory that is still in Created state, so Opened here confirms the
      // factory came up.
      service = channelFactory.CreateChannel();
      if (channelFactory.State != CommunicationState.Opened)
      {
        service = default(TService);
        throw new System.Exception("Unable to create channel.");
      }
      IContextChannel contextChannel = (IContextChannel)(object)service;
      // A single call may run for up to one hour before it times out.
      contextChannel.OperationTimeout = new System.TimeSpan(1, 0, 0);
    }

    /// <summary>
    /// <para>
    /// Gets an instance of the communication channel factory.
    /// </para>
    /// </summary>
    public ChannelFactory<TService> ChannelFactory
    {
      get
      {
        return channelFactory;
      }
    }

    /// <summary>
    /// <para>
    /// Gets the channel to communicate with the host.
    /// </para>
    /// </summary>
    public TService Service
    {
      get
      {
        return service;
      }
    }

    /// <summary>
    /// <para>
    /// Dispose.
    /// </para>
    /// </summary>
    public void Dispose()
    {
      // Closing the factory also closes the channel it created. The null check makes repeated
      // Dispose calls harmless.
      if (channelFactory == null)
      {
        return;
      }
      channelFactory.Close();
      channelFactory = null;
      service = default(TService);
    }

    private ChannelFactory<TService> channelFactory;
    private TService service;
  }
}
