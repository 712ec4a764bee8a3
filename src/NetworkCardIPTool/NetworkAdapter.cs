/*
 * Reads and changes the IP settings of one adapter through its WMI configuration object. Getters
 * read array properties through Values and Value, which turn missing data into empty results, and
 * use FirstIPv4 so that only IPv4 entries are shown. SetIPAddress runs up to three WMI methods in
 * order and reports the first nonzero code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace LantaTo.NetWork
{
    /// <summary>
    /// 一个网卡的 IP 配置，WMI 的 Win32_NetworkAdapterConfiguration
    /// </summary>
    public class NetworkAdapter
    {
        readonly ManagementObject configuration;

        public NetworkAdapter(ManagementObject configuration)
        {
            this.configuration = configuration;
        }

        public string NetworkInterfaceID { get { return (string)configuration["SettingID"]; } }

        public string Description { get { return (string)configuration["Description"]; } }

        string[] Values(string name)
        {
            // A property that is null or not a string array reads as empty, so callers can
            // enumerate it without null checks.
            return configuration[name] as string[] ?? new string[0];
        }

        string Value(string name, int index)
        {
            var values = Values(name);
            // Any out-of-range index, including -1 from FirstIPv4, gives "" instead of throwing.
            return index >= 0 && index < values.Length ? values[index] : "";
        }

        /// <summary>
        /// 第一个 IPv4 地址的下标，没有时为 -1
        /// </summary>
        int FirstIPv4(string name)
        {
            return Array.FindIndex(Values(name), value => !value.Contains(":"));
        }

        public string GetInfo()
        {
            var lines = new List<string> { "网卡:" + Description, "MAC:" + configuration["MACAddress"], "DHCP:" + ((bool)configuration["DHCPEnabled"] ? "开启" : "关闭") };
            lines.AddRange(Values("IPAddress").Select((ip, i) => "IP:" + ip + " 掩码:" + Value("IPSubnet", i)));
            lines.AddRange(Values("DefaultIPGateway").Select(gateway => "网关:" + gateway));
            lines.AddRange(Values("DNSServerSearchOrder").Select(dns => "DNS:" + dns));
            return string.Join("\r\n", lines);
        }

        public string GetIPAddresses()
        {
            return Value("IPAddress", FirstIPv4("IPAddress"));
        }

        public string GetMask()
        {
            return Value("IPSubnet", FirstIPv4("IPAddress"));
        }

        /// <summary>
        /// 默认网关
        /// </summary>
        public string GetGateways()
        {
            return Value("DefaultIPGateway", FirstIPv4("DefaultIPGateway"));
        }

        public string GetDnsAddresses()
        {
            return Value("DNSServerSearchOrder", 0);
        }

        public string GetDnsAddresses2()
        {
            return Value("DNSServerSearchOrder", 1);
        }

        /// <summary>
        /// 设置给出的 IP 和掩码、网关、DNS，返回 WMI 的结果码(有一步不是 0 时返回第一个不是 0 的)，什么都没设置时返回 ""
        /// </summary>
        public string SetIPAddress(string[] ip, string[] mask, string[] gateway, string[] dns)
        {
            // Starts as a string so that, when no group is set, the result is "" and Keep does not
            // treat it as a code.
            object result = "";
            if (ip != null && mask != null)
            {
                result = configuration.InvokeMethod("EnableStatic", new object[] { ip, mask });
            }
            if (gateway != null)
            {
                result = Keep(result, configuration.InvokeMethod("SetGateways", new object[] { gateway }));
            }
            if (dns != null)
            {
                result = Keep(result, configuration.InvokeMethod("SetDNSServerSearchOrder", new object[] { dns }));
            }
            return result.ToString();
        }

        /// <summary>
        /// 前一步的结果码不是 0 时留着它，否则换成这一步的
        /// </summary>
        static object Keep(object result, object next)
        {
            // Trace: EnableStatic gives 70u and SetGateways gives 0u, so Keep(70u, 0u) is 70u and
            // SetIPAddress returns "70"; a leading "" or 0u is always replaced.
            return result is uint && (uint)result != 0 ? result : next;
        }

        /// <summary>
        /// 自动获取 IP，DNS 也改回自动获取
        /// </summary>
        public void EnableDHCP()
        {
            configuration.InvokeMethod("EnableDHCP", null);
            // The argument array holds one null element, which passes a null DNS list as the
            // single parameter; the result codes of both calls are dropped.
            configuration.InvokeMethod("SetDNSServerSearchOrder", new object[] { null });
        }

        public override string ToString()
        {
            return Description + " " + GetIPAddresses();
        }
    }
}
