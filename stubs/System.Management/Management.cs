// Stand-in for System.Management (WMI) under Mono: the classes the project calls, answering the two WMI classes it queries
// (Win32_NetworkAdapterConfiguration from this machine's network interfaces, Win32_Processor) from the running system.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementBaseObject : Component
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(IDictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> v in values)
                properties[v.Key] = v.Value;
        }

        /// <summary>A property by name (case-insensitive, as in WMI); null when the class has no such property.</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                // An unknown property gives null in this stub, unlike System.Management, whose
                // indexer throws a ManagementException.
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }

        public object GetPropertyValue(string propertyName)
        {
            return this[propertyName];
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(IDictionary<string, object> values) : base(values) { }
    }

    public class ManagementObjectCollection : ICollection, IEnumerable, IDisposable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> items)
        {
            this.items = items.ToList();
        }

        public int Count { get { return items.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return this; } }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            readonly List<ManagementObject> items;
            int position = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current { get { return items[position]; } }
            object IEnumerator.Current { get { return Current; } }

            public bool MoveNext()
            {
                return ++position < items.Count;
            }

            public void Reset()
            {
                position = -1;
            }

            public void Dispose() { }
        }
    }

    public class ManagementClass : ManagementObject
    {
        readonly string className;

        public ManagementClass(string path) : base(new Dictionary<string, object>())
        {
            // "Win32_X", "root\cimv2:Win32_X" and "\\.\root\cimv2:Win32_X" all name the class after the last colon.
            className = path.Substring(path.LastIndexOf(':') + 1);
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Wmi.Instances(className));
        }
    }

    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path and options are ignored, so every query is answered from this machine;
        /// System.Management would connect to the named namespace, which may be remote.
        /// </summary>
        public ManagementScope(string path, ConnectionOptions options) { }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher : Component
    {
        readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        /// <summary>Runs "select ... from CLASS": every instance of the class (a where clause is not supported and throws).</summary>
        public ManagementObjectCollection Get()
        {
            string[] words = query.QueryString.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("from", StringComparison.OrdinalIgnoreCase));
            if (from < 0 || from + 1 >= words.Length)
                throw new ManagementException("Invalid query");
            if (from + 2 < words.Length)
                throw new ManagementException("Only whole classes can be queried here");
            return new ManagementObjectCollection(Wmi.Instances(words[from + 1]));
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    static class Wmi
    {
        public static IEnumerable<ManagementObject> Instances(string className)
        {
            if (className.Equals("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
                return Adapters();
            if (className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                return new[] { new ManagementObject(new Dictionary<string, object> { { "AddressWidth", (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32) } }) };
            throw new ManagementException("Invalid class " + className);
        }

        /// <summary>One entry per network interface; IPEnabled when it is not down and has IPv4 addresses (listed with their masks).</summary>
        static IEnumerable<ManagementObject> Adapters()
        {
            // Index here is a running count in enumeration order, not the adapter's system index
            // that WMI reports.
            uint index = 0;
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Only IPv4 addresses are listed, while WMI's IPAddress array also holds IPv6
                // addresses.
                UnicastIPAddressInformation[] v4 = ni.GetIPProperties().UnicastAddresses
                    .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToArray();
                bool enabled = ni.OperationalStatus != OperationalStatus.Down && v4.Length > 0;
                byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                // An interface with no hardware address gets 00:00:00:00:00:00 here, where WMI
                // gives a null MACAddress.
                if (mac.Length == 0)
                    mac = new byte[6];
                Dictionary<string, object> p = new Dictionary<string, object>
                {
                    { "Index", index++ },
                    { "Description", ni.Description },
                    { "IPEnabled", enabled },
                    { "MACAddress", string.Join(":", mac.Select(b => b.ToString("X2"))) },
                    { "IPAddress", enabled ? v4.Select(a => a.Address.ToString()).ToArray() : null },
                    { "IPSubnet", enabled ? v4.Select(a => a.IPv4Mask.ToString()).ToArray() : null },
                };
                yield return new ManagementObject(p);
            }
        }
    }
}
