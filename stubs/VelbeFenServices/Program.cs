// Stand-in for the lab's web services and the licence server, which cannot be had here: hosts the
// three services with WCF on the addresses the program's own configuration gives its clients
// (src/App.config, 127.0.0.1), answering from a data file.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using VelbeFen.WsLicenseService;
using VelbeFen.WsVelbeFen;

namespace VelbeFen.Stubs
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono VelbeFenServices.exe DATA-FILE");
                return 2;
            }
            LabServices.Data = StandInData.Load(args[0]);
            LabServices.MessageFile = args[0] + ".messages";
            Open(typeof(LabServices), typeof(IVelbeFenServices));
            Open(typeof(CommonServices), typeof(ICommonServices));
            Open(typeof(LicenseService), typeof(ILicenseService));
            Console.WriteLine("Ready; stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Listens for the contract at the address of the client endpoint named for it.</summary>
        private static void Open(Type service, Type contract)
        {
            string name = ((ServiceContractAttribute)Attribute.GetCustomAttribute(contract, typeof(ServiceContractAttribute))).ConfigurationName;
            var clients = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in clients.Endpoints)
            {
                if (endpoint.Contract != name)
                    continue;
                var host = new ServiceHost(service);
                host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, endpoint.Address);
                host.Open();
                Console.WriteLine("{0} at {1}", name, endpoint.Address);
                return;
            }
            throw new ConfigurationErrorsException("No client endpoint for " + name);
        }
    }
}
