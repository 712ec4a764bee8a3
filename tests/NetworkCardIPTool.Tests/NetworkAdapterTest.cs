/*
 * Tests listing, reading and setting adapters through the form against this machine's interfaces
 * from System.Net.NetworkInformation. The reading tests compare the first adapter with those
 * interfaces. The setting tests type values, click Btn_SetInfo, and check the codes shown in
 * label_OKorNG and the refilled fields.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using LantaTo.NetWork;
using Xunit;

namespace NetworkCardIPTool.Tests
{
    /// <summary>
    /// 设置网卡的测试都改最后一个网卡(WMI 替身里的，不是本机的)，读取的测试看第一个
    /// </summary>
    public class NetworkAdapterTest : FormTest
    {
        ListBox Adapters { get { return Get<ListBox>("listBox1"); } }

        NetworkAdapter SelectLast()
        {
            Select("listBox1", Adapters.Items.Count - 1);
            return (NetworkAdapter)Adapters.SelectedItem;
        }

        void Set(string ip, string mask, string gateway, string dns, string dns2)
        {
            Get<TextBox>("input_IP").Text = ip;
            Get<TextBox>("InputMask").Text = mask;
            Get<TextBox>("Input_Gateways").Text = gateway;
            Get<TextBox>("InputDNS").Text = dns;
            Get<TextBox>("InputDNS2").Text = dns2;
            Click("Btn_SetInfo");
        }

        [Fact]
        public void RefreshListsThisMachinesAdapters()
        {
            // Only interfaces that support IPv4 are expected, in the order the system reports
            // them.
            var interfaces = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.Supports(NetworkInterfaceComponent.IPv4)).ToArray();
            Click("Btn_Refresh");
            Assert.Equal(interfaces.Select(n => n.Id), Adapters.Items.Cast<NetworkAdapter>().Select(a => a.NetworkInterfaceID));
            // The first info line is "list" plus the adapter count, for example "list3" for three
            // interfaces.
            Assert.Equal("list" + interfaces.Length, Get<ListBox>("listBox_Info").Items[0]);
        }

        [Fact]
        public void SelectingAnAdapterFillsInfoAndFields()
        {
            Select("listBox1", 0);
            var adapter = (NetworkAdapter)Adapters.SelectedItem;
            var properties = NetworkInterface.GetAllNetworkInterfaces().Single(n => n.Id == adapter.NetworkInterfaceID).GetIPProperties();
            // First throws when the first adapter has no IPv4 address, so the test needs one.
            var ipv4 = properties.UnicastAddresses.First(u => u.Address.AddressFamily == AddressFamily.InterNetwork);
            var dns = properties.DnsAddresses.Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).Concat(new[] { "", "" }).ToArray();
            Assert.Equal(ipv4.Address.ToString(), Text("input_IP"));
            Assert.Equal(ipv4.IPv4Mask.ToString(), Text("InputMask"));
            // A machine with no gateway expects an empty field.
            Assert.Equal(properties.GatewayAddresses.Select(g => g.Address.ToString()).FirstOrDefault() ?? "", Text("Input_Gateways"));
            Assert.Equal(dns[0], Text("InputDNS"));
            Assert.Equal(dns[1], Text("InputDNS2"));
            Assert.StartsWith("网卡:" + adapter.Description + "\r\nMAC:", Text("textBox1"));
            Assert.Contains("IP:" + ipv4.Address + " 掩码:" + ipv4.IPv4Mask, Text("textBox1"));
        }

        [Fact]
        public void SetAppliesAllThreeGroupsAndReselectsTheAdapter()
        {
            var adapter = SelectLast();
            // The mask is left empty; the final assertion expects the form to have filled in
            // 255.255.255.0.
            Set("198.51.100.7", "", "198.51.100.1", "198.51.100.53", "198.51.100.54");
            // One line per group, each showing its WMI code, with 0 for success.
            Assert.Equal("IP结果:0\r\n网关结果:0\r\nDNS结果:0\r\n", Text("label_OKorNG"));
            // After setting, the same adapter is selected again by its interface id.
            Assert.Equal(adapter.NetworkInterfaceID, ((NetworkAdapter)Adapters.SelectedItem).NetworkInterfaceID);
            Assert.Equal(new[] { "198.51.100.7", "255.255.255.0", "198.51.100.1", "198.51.100.53", "198.51.100.54" },
                new[] { "input_IP", "InputMask", "Input_Gateways", "InputDNS", "InputDNS2" }.Select(Text));
        }

        [Fact]
        public void EnableDHCPShowsDHCPOn()
        {
            SelectLast();
            Click("Btn_EnableDHCP");
            Assert.Contains("DHCP:开启", Text("textBox1"));
        }

        [Fact]
        public void MistypedIPAnswers70AndKeepsTheAddress()
        {
            var ip = SelectLast().GetIPAddresses();
            // The last octet 300 is over 255, so the address fails parsing and EnableStatic
            // answers 70 before changing anything.
            Set("198.51.100.300", "255.255.255.0", Text("Input_Gateways"), Text("InputDNS"), Text("InputDNS2"));
            Assert.StartsWith("IP结果:70\r\n", Text("label_OKorNG"));
            // The field is refilled from the unchanged adapter, so it still shows the old address.
            Assert.Equal(ip, Text("input_IP"));
            //后面的网关设置成功也不掩盖 IP 的失败
            Assert.Equal("70", SelectLast().SetIPAddress(new[] { "198.51.100.300" }, new[] { "255.255.255.0" }, new[] { "198.51.100.1" }, null));
        }
    }
}
