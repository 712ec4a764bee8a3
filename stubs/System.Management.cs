// WMI 的替身(stand-in)：WMI 是 Windows 的服务，Mono 下 System.Management 会抛 NotImplementedException。
// 只在非 Windows 上编进程序(Windows 上用真的 System.Management)，只有 LantaTo.NetWork 调用的成员。
// 它提供 Win32_NetworkAdapterConfiguration 的实例，每次运行按本机网卡(System.Net.NetworkInformation)生成一次；
// EnableStatic、SetGateways、SetDNSServerSearchOrder、EnableDHCP 只改这些实例，不改本机网卡。
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementClass
    {
        static ManagementObjectCollection instances;

        /// <summary>
        /// The path is ignored here; the real ManagementClass binds to the WMI class it names.
        /// </summary>
        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            // Built once into a static field, so every caller shares these objects and sees
            // earlier InvokeMethod changes; the real GetInstances queries WMI anew on each call.
            if (instances == null)
            {
                instances = new ManagementObjectCollection();
                foreach (var networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    var properties = networkInterface.GetIPProperties();
                    var configuration = new ManagementObject();
                    configuration["SettingID"] = networkInterface.Id;
                    configuration["Description"] = networkInterface.Description;
                    configuration["MACAddress"] = string.Join(":", networkInterface.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                    configuration["IPEnabled"] = networkInterface.Supports(NetworkInterfaceComponent.IPv4);
                    configuration["DHCPEnabled"] = properties.GetIPv4Properties()?.IsDhcpEnabled == true;
                    configuration["IPAddress"] = properties.UnicastAddresses.Select(u => u.Address.ToString()).ToArray();
                    configuration["IPSubnet"] = properties.UnicastAddresses.Select(u => u.IPv4Mask.ToString()).ToArray();
                    configuration["DefaultIPGateway"] = properties.GatewayAddresses.Select(g => g.Address.ToString()).ToArray();
                    configuration["DNSServerSearchOrder"] = properties.DnsAddresses.Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).ToArray();
                    instances.Add(configuration);
                }
            }
            return instances;
        }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }

        static bool IsIPv4(string value)
        {
            IPAddress address;
            return value.Split('.').Length == 4 && IPAddress.TryParse(value, out address) && address.AddressFamily == AddressFamily.InterNetwork;
        }

        /// <summary>
        /// 值都是 IPv4 地址时改掉这个属性并返回 0，否则什么都不改，返回 error
        /// </summary>
        uint Set(string propertyName, string[] values, uint error)
        {
            if (!values.All(IsIPv4))
            {
                return error;
            }
            properties[propertyName] = values;
            return 0;
        }

        /// <summary>
        /// 结果码同 WMI：0 成功，66 掩码无效，70 IP 无效，71 网关无效
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "EnableStatic":
                    if (!((string[])args[0]).All(IsIPv4))
                    {
                        return 70u;
                    }
                    if (!((string[])args[1]).All(IsIPv4))
                    {
                        return 66u;
                    }
                    properties["IPAddress"] = args[0];
                    properties["IPSubnet"] = args[1];
                    properties["DHCPEnabled"] = false;
                    return 0u;
                case "SetGateways":
                    return Set("DefaultIPGateway", (string[])args[0], 71);
                case "SetDNSServerSearchOrder":
                    return Set("DNSServerSearchOrder", (string[])args[0] ?? new string[0], 70);
                case "EnableDHCP":
                    properties["DHCPEnabled"] = true;
                    return 0u;
            }
            return 64u;
        }
    }
}
