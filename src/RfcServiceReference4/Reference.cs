//------------------------------------------------------------------------------
// The installer's reference to its web service: the service contract, its client and the data
// contracts, in the shape of a generated service reference. The endpoint is configured in
// App.config.
//------------------------------------------------------------------------------

namespace rfcInstaller.RfcServiceReference4
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract(Name = "Customer", Namespace = "http://schemas.datacontract.org/2004/07/RfcService")]
    public partial class Customer
    {
        [DataMember] public string farmName { get; set; }
        [DataMember] public string ownerName { get; set; }
        [DataMember] public string email { get; set; }
        [DataMember] public string phone { get; set; }
        [DataMember] public string mobile { get; set; }
        [DataMember] public string address1 { get; set; }
        [DataMember] public string address2 { get; set; }
        [DataMember] public string city { get; set; }
        [DataMember] public string zip { get; set; }
        [DataMember] public string description { get; set; }
        [DataMember] public string systemAbbrivation { get; set; }
        [DataMember] public int countryId { get; set; }
        [DataMember] public int regionId { get; set; }
        [DataMember] public int stateId { get; set; }
    }

    [DataContract(Name = "Country", Namespace = "http://schemas.datacontract.org/2004/07/RfcService")]
    public partial class Country
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string name { get; set; }

        public override string ToString()
        {
            return name;
        }
    }

    [DataContract(Name = "State", Namespace = "http://schemas.datacontract.org/2004/07/RfcService")]
    public partial class State
    {
        [DataMember] public int id { get; set; }
        [DataMember] public int countryId { get; set; }
        [DataMember] public string name { get; set; }

        public override string ToString()
        {
            return name;
        }
    }

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "RfcServiceReference4.IRfcService")]
    public interface IRfcService
    {
        [OperationContract]
        int getInstallerVersion(string deviceId);

        [OperationContract]
        byte[] getInstaller(string deviceId);

        [OperationContract]
        Country[] getCountries();

        [OperationContract]
        rfcInstaller.Region[] getRegions();

        [OperationContract]
        State[] getStates();

        [OperationContract]
        bool validateProductKey(string productKey, string deviceId);

        [OperationContract]
        bool reserveProductKey(string productKey, string deviceId);

        [OperationContract]
        Customer getCustomerInfo(string productKey, string deviceId);

        [OperationContract]
        bool RegisterLogMeInAccount(string productKey, string deviceId, string pcName, Customer customer, bool installationDone);

        [OperationContract]
        byte[] getLogMeInMSI(string deviceId);

        [OperationContract]
        void sayGoodBy(string deviceId);
    }

    public partial class RfcServiceClient : ClientBase<IRfcService>, IRfcService
    {
        public RfcServiceClient()
        {
        }

        public int getInstallerVersion(string deviceId)
        {
            return Channel.getInstallerVersion(deviceId);
        }

        public byte[] getInstaller(string deviceId)
        {
            return Channel.getInstaller(deviceId);
        }

        public Country[] getCountries()
        {
            return Channel.getCountries();
        }

        public rfcInstaller.Region[] getRegions()
        {
            return Channel.getRegions();
        }

        public State[] getStates()
        {
            return Channel.getStates();
        }

        public bool validateProductKey(string productKey, string deviceId)
        {
            return Channel.validateProductKey(productKey, deviceId);
        }

        public bool reserveProductKey(string productKey, string deviceId)
        {
            return Channel.reserveProductKey(productKey, deviceId);
        }

        public Customer getCustomerInfo(string productKey, string deviceId)
        {
            return Channel.getCustomerInfo(productKey, deviceId);
        }

        public bool RegisterLogMeInAccount(string productKey, string deviceId, string pcName, Customer customer, bool installationDone)
        {
            return Channel.RegisterLogMeInAccount(productKey, deviceId, pcName, customer, installationDone);
        }

        public byte[] getLogMeInMSI(string deviceId)
        {
            return Channel.getLogMeInMSI(deviceId);
        }

        public void sayGoodBy(string deviceId)
        {
            Channel.sayGoodBy(deviceId);
        }
    }
}

namespace rfcInstaller
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Declared here rather than in RfcServiceReference4, whose Region would be ambiguous with
    /// System.Drawing.Region in the form.
    /// </summary>
    [DataContract(Name = "Region", Namespace = "http://schemas.datacontract.org/2004/07/RfcService")]
    public partial class Region
    {
        [DataMember] public int id { get; set; }
        [DataMember] public int countryId { get; set; }
        [DataMember] public string code { get; set; }
        [DataMember] public string region { get; set; }
        [DataMember] public string logMeInCode { get; set; }

        public override string ToString()
        {
            return region;
        }
    }
}
