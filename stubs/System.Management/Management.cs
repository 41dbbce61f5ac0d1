// Stand-in for WMI (System.Management), which Mono does not implement: the one class the program
// asks for, Win32_NetworkAdapterConfiguration, answered from this machine's network adapters.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (path != "Win32_NetworkAdapterConfiguration")
                throw new NotSupportedException(path);
            var adapters = new List<ManagementObject>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                bool ipEnabled = adapter.OperationalStatus == OperationalStatus.Up
                    && adapter.GetIPProperties().UnicastAddresses.Count > 0;
                adapters.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", ipEnabled },
                    { "MacAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))) },
                }));
            }
            return new ManagementObjectCollection(adapters);
        }
    }
}
