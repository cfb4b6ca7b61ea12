// Stand-in for WMI (System.Management), a Windows service that these machines lack: only the
// members that Form1's COMPortInfo and ProcessConnection call. A search answers with one object
// a serial port of this machine, in SerialPort.GetPortNames() order, whose "Caption" names the
// port and a COM number counted from COM1, e.g. "/dev/ttyS0 (COM1)".
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public enum ImpersonationLevel { Impersonate = 3 }

    public enum AuthenticationLevel { Default = 0 }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }
        public AuthenticationLevel Authentication { get; set; }
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
        }
    }

    public class ManagementScope
    {
        public ManagementPath Path { get; set; }
        public ConnectionOptions Options { get; set; }

        // The local machine is always there.
        public void Connect()
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                properties.TryGetValue(propertyName, out value);
                return value;
            }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            string[] ports = SerialPort.GetPortNames();
            List<ManagementObject> found = new List<ManagementObject>();
            for (int i = 0; i < ports.Length; i++)
            {
                ManagementObject port = new ManagementObject();
                port["Caption"] = ports[i] + " (COM" + (i + 1) + ")";
                found.Add(port);
            }
            return found;
        }

        public void Dispose()
        {
        }
    }
}
