using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using WcfServiceLibrary;
using WcfServiceLibrary.MessengerService;

namespace ZpsHost
{
	/// <summary>
	/// The host process: runs WcfApiService and WcfMessengerService until it is stopped, at the
	/// addresses TortaTec connects to (ZpsHost.Connection reads the same appSettings).
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			foreach (var host in Start(new Connection()))
				Console.WriteLine("ZpsHost: {0}", host.Description.Endpoints[0].Address);
			Thread.Sleep(Timeout.Infinite);
		}

		public static ServiceHost[] Start(Connection connection)
		{
			return new[]
			{
				Open(typeof(WcfApiService), typeof(IWcfApiService), connection.Protocol, connection.ApiServiceUrl),
				Open(typeof(WcfMessengerService), typeof(IWcfMessengerService), connection.Protocol, connection.MessengerServiceUrl)
			};
		}

		static ServiceHost Open(Type service, Type contract, string protocol, string url)
		{
			var quotas = System.Xml.XmlDictionaryReaderQuotas.Max;
			Binding binding;
			if (protocol == "pipe")
				binding = new NetNamedPipeBinding { MaxReceivedMessageSize = Int32.MaxValue, ReaderQuotas = quotas, ReceiveTimeout = TimeSpan.MaxValue };
			else
				binding = new NetTcpBinding { MaxReceivedMessageSize = Int32.MaxValue, ReaderQuotas = quotas, ReceiveTimeout = TimeSpan.MaxValue };
			var host = new ServiceHost(service);
			// Every ApiService and MessengerService the editor makes keeps its session open; Mono's default allows ten.
			host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = 1000, MaxConcurrentInstances = 1000, MaxConcurrentCalls = 100 });
			host.AddServiceEndpoint(contract, binding, url);
			host.Open();
			return host;
		}
	}
}
