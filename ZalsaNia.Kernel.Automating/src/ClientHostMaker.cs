using System;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
    /// Provides utility methods for creating and configuring <see cref="System.ServiceModel.ServiceHost"/> instances for ZalsaNia automation clients.
    /// </summary>
    public static class ClientHostMaker
    {
        /// <summary>
        /// Creates and configures a <see cref="System.ServiceModel.ServiceHost"/> for a specified service class and interface type,
        /// matching the host's networking configuration (named pipe or TCP).
        /// </summary>
        /// <param name="inClassType">The implementation class for the service contract.</param>
        /// <param name="inInterfaceType">The service contract interface type.</param>
        /// <returns>A configured <see cref="System.ServiceModel.ServiceHost"/> ready to open.</returns>
        /// <exception cref="System.Exception">Thrown if not connected or client name is undefined.</exception>
        public static ServiceHost Make(Type inClassType, Type inInterfaceType)
        {
            if(!ZalsaNiaHost.IsConnected)
            {
                throw new Exception("Not connected.");
            }

            if(ZalsaNiaHost.ClientName == null)
            {
                throw new Exception("No client name.");
            }

            ServiceHost aServiceHost;

            //Pipe
            if(ZalsaNiaHost.HostAddress == null)
            {
                Uri aPipeAddress = new Uri("net.pipe://localhost/" + ZalsaNiaHost.ClientName);

                aServiceHost = new ServiceHost(inClassType, aPipeAddress);

                NetNamedPipeBinding aPipeBinding = new NetNamedPipeBinding();
                // 10485760 bytes is 10 × 1024 × 1024, a 10 MB cap on both string content and the
                // whole message.
                aPipeBinding.ReaderQuotas.MaxStringContentLength = 10485760;
                aPipeBinding.MaxReceivedMessageSize = 10485760;
                // A TimeSpan of 5 days, 0 hours, 0 minutes and 0 seconds lets an idle session stay
                // open for five days.
                aPipeBinding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);

                aServiceHost.AddServiceEndpoint(inInterfaceType, aPipeBinding, "Pipe." + inInterfaceType.ToString());
            }
            //TCP

            else
            {
                // The client's port and name together form the TCP base address.
                Uri aTcpAddress = new Uri("net.tcp://localhost:" + ZalsaNiaHost.ClientPort.ToString() + "/" + ZalsaNiaHost.ClientName);

                aServiceHost = new ServiceHost(inClassType, aTcpAddress);

                NetTcpBinding aTcpBinding = new NetTcpBinding();
                aTcpBinding.ReaderQuotas.MaxStringContentLength = 10485760;
                aTcpBinding.MaxReceivedMessageSize = 10485760;
                aTcpBinding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);

                aServiceHost.AddServiceEndpoint(inInterfaceType, aTcpBinding, "Tcp." + inInterfaceType.ToString());
            }

            // The host is opened before it is returned, so the caller gets a listening host, must
            // not open it again, and owns closing it.
            aServiceHost.Open();

            return aServiceHost;
        }
    }
}
