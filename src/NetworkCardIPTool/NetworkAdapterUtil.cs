/*
 * Queries WMI for every adapter configuration and wraps each one whose IPEnabled flag is true in a
 * NetworkAdapter, keeping WMI's order.
 */
using System.Collections.Generic;
using System.Management;

namespace LantaTo.NetWork
{
    public class NetworkAdapterUtil
    {
        /// <summary>
        /// 获取所有启用了 IP 的网卡(WMI 的 Win32_NetworkAdapterConfiguration)
        /// </summary>
        public List<NetworkAdapter> GetAllNetworkAdapters()
        {
            var list = new List<NetworkAdapter>();
            foreach (ManagementObject configuration in new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances())
            {
                // The cast needs IPEnabled to hold a boolean.
                if ((bool)configuration["IPEnabled"])
                {
                    list.Add(new NetworkAdapter(configuration));
                }
            }
            return list;
        }
    }
}
