// Stand-in for the installer's web service, which also stands in for its licence server; the
// real service cannot be had here. It hosts the installer's own service contract with
// ServiceHost at the address of the client endpoint in src/App.config (linked as this program's
// configuration). The licence is always refused, whatever the key. The lookup lists come from
// lookup.txt beside the program, customers are kept by key while it runs, the agent's package
// served is the stand-in LogMeIn.msi beside it, and a newer installer is offered only when the
// command line names one: RfcService.exe [INSTALLER-FILE VERSION].
using rfcInstaller.RfcServiceReference4;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;

namespace RfcService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    class RfcStandIn : IRfcService
    {
        private static readonly string folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly List<string[]> lookup;
        private readonly Dictionary<string, Customer> customers = new Dictionary<string, Customer>();
        private readonly string installerFile;
        private readonly int installerVersion;

        public RfcStandIn(string installerFile, int installerVersion)
        {
            lookup = File.ReadAllLines(Path.Combine(folder, "lookup.txt"))
                .Where(line => line.Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split('|'))
                .ToList();
            this.installerFile = installerFile;
            this.installerVersion = installerVersion;
        }

        private IEnumerable<string[]> records(string kind)
        {
            return lookup.Where(r => r[0] == kind);
        }

        public int getInstallerVersion(string deviceId)
        {
            return installerVersion;
        }

        public byte[] getInstaller(string deviceId)
        {
            Console.WriteLine("installer version {0} sent to {1}", installerVersion, deviceId);
            return File.ReadAllBytes(installerFile);
        }

        public Country[] getCountries()
        {
            return records("country").Select(r => new Country { id = int.Parse(r[1]), name = r[2] }).ToArray();
        }

        public rfcInstaller.Region[] getRegions()
        {
            return records("region").Select(r => new rfcInstaller.Region
            {
                id = int.Parse(r[1]),
                countryId = int.Parse(r[2]),
                code = r[3],
                region = r[4],
                logMeInCode = r[5]
            }).ToArray();
        }

        public State[] getStates()
        {
            return records("state").Select(r => new State { id = int.Parse(r[1]), countryId = int.Parse(r[2]), name = r[3] }).ToArray();
        }

        public bool validateProductKey(string productKey, string deviceId)
        {
            Console.WriteLine("product key {0} refused", productKey);
            return false;
        }

        public bool reserveProductKey(string productKey, string deviceId)
        {
            Console.WriteLine("product key {0} not reserved", productKey);
            return false;
        }

        public Customer getCustomerInfo(string productKey, string deviceId)
        {
            lock (customers)
            {
                Customer customer;
                return customers.TryGetValue(productKey, out customer) ? customer : null;
            }
        }

        public bool RegisterLogMeInAccount(string productKey, string deviceId, string pcName, Customer customer, bool installationDone)
        {
            lock (customers)
            {
                customers[productKey] = customer;
            }
            Console.WriteLine("customer {0} registered under {1} as {2}, installation done: {3}", customer.farmName, productKey, pcName, installationDone);
            return true;
        }

        public byte[] getLogMeInMSI(string deviceId)
        {
            return File.ReadAllBytes(Path.Combine(folder, "LogMeIn.msi"));
        }

        public void sayGoodBy(string deviceId)
        {
            Console.WriteLine("goodbye from {0}", deviceId);
        }
    }

    static class Program
    {
        /// <summary>
        /// Serves at the installer's endpoint, with the installer's binding settings, until stopped.
        /// </summary>
        static void Main(string[] args)
        {
            ChannelEndpointElement endpoint = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0];
            RfcStandIn service = new RfcStandIn(args.Length > 1 ? args[0] : null, args.Length > 1 ? int.Parse(args[1]) : 0);
            using (ServiceHost host = new ServiceHost(service))
            {
                host.AddServiceEndpoint(typeof(IRfcService), new BasicHttpBinding(endpoint.BindingConfiguration), endpoint.Address);
                host.Open();
                Console.WriteLine("RfcService stand-in listening; Ctrl+C stops it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
