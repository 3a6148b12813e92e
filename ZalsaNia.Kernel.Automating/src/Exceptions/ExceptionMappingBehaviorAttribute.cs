/*
 * A service-level attribute that installs the exception mapper. When WCF applies dispatch
 * behaviors to the host, it adds one new ExceptionMapper to the error handlers of each channel
 * dispatcher, so every endpoint of the service shares the same fault translation.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace ZalsaNia.Kernel.Automating.Exceptions
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public sealed class ExceptionMappingBehaviorAttribute : Attribute, IServiceBehavior
  {
    /// <summary>
    /// Left empty because the mapper needs no binding parameters.
    /// </summary>
    void IServiceBehavior.AddBindingParameters(ServiceDescription inServiceDescription, ServiceHostBase inServiceHostBase, Collection<ServiceEndpoint> inEndpoints, BindingParameterCollection inBindingParameters)
    {
    }

    void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription inServiceDescription, ServiceHostBase inServiceHostBase)
    {

      // Without a host there are no dispatchers to attach to, so nothing is installed.
      if (inServiceHostBase == null)
        return;

      foreach (ChannelDispatcher dispatcher in inServiceHostBase.ChannelDispatchers)
      {
        dispatcher.ErrorHandlers.Add(new ExceptionMapper());
      }
    }

    void IServiceBehavior.Validate(ServiceDescription inServiceDescription, ServiceHostBase inServiceHostBase)
    {
    }
  }
}
