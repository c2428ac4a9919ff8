/*
 * Counts live service objects by putting a custom instance provider on the host's endpoints. The
 * attribute, applied as a service behavior, sets the provider on each non-system endpoint when
 * dispatch is applied. The provider then builds each service object by reflection and atomically
 * raises or lowers WcfApiService.Instances as objects are created and released.
 */
using System;
using System.Threading;
using System.ServiceModel.Channels;
using ValmeRa;
using Facebook;

namespace WcfServiceLibrary
{
	internal class InstanceProvider : System.ServiceModel.Dispatcher.IInstanceProvider
	{
		public object GetInstance(System.ServiceModel.InstanceContext instanceContext, Message message)
		{
			// Every created instance is counted here and uncounted in ReleaseInstance, so
			// Instances tracks live service objects.
			Interlocked.Increment(ref WcfApiService.Instances);
			// The object is built from the host's described service type, so that type needs a
			// public parameterless constructor. The message is not used, which lets the overload
			// below pass null.
			return Activator.CreateInstance(instanceContext.Host.Description.ServiceType);
		}

		public object GetInstance(System.ServiceModel.InstanceContext instanceContext)
		{
			return GetInstance(instanceContext, null);
		}

		public void ReleaseInstance(System.ServiceModel.InstanceContext instanceContext, object instance)
		{
			Interlocked.Decrement(ref WcfApiService.Instances);
		}
	}

	/// <summary>
	/// Installs the counting provider on every non-system endpoint of the host.
	/// </summary>
	public class InstanceProviderBehaviorAttribute : Attribute, System.ServiceModel.Description.IServiceBehavior
	{
		public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
		{
			foreach (var dispatcher in serviceHostBase.ChannelDispatchers)
				foreach (var endpoint in (dispatcher as System.ServiceModel.Dispatcher.ChannelDispatcher).Endpoints)
					if (!endpoint.IsSystemEndpoint)
						endpoint.DispatchRuntime.InstanceProvider = new InstanceProvider();
		}

		/// <summary>
		/// This method and Validate stay empty because the behavior only changes dispatch.
		/// </summary>
		public void AddBindingParameters(System.ServiceModel.Description.ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		public void Validate(System.ServiceModel.Description.ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
		{
		}
	}
}
