/*
 * Lists the machine's network adapters, fills the edit boxes from the chosen adapter, and applies
 * static address, mask, gateway and DNS values or switches the adapter to DHCP. It also keeps a
 * history of adapter settings in an XML file. Every history operation reopens that file through
 * CreateOrLoad, so no XML state is kept between calls, and listBox_history is rebuilt after each
 * save or delete. Picking a history entry only copies its values into the edit boxes; the Set
 * button is what applies them to the adapter selected in listBox1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LantaTo.NetWork;

namespace NetworkCardIPTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One utility instance, reused by every refresh to enumerate the adapters.
        /// </summary>
        LantaTo.NetWork.NetworkAdapterUtil networkAdapterUtil = new NetworkAdapterUtil();
        /// <summary>
        /// This is a relative path, so the history file lives in the process's current working
        /// directory, which is not necessarily the executable's folder.
        /// </summary>
        string HistoryPath = @".\History.xml";

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the info box and the five edit boxes from the selected adapter. It also runs when
        /// the Set and DHCP handlers restore the selection after a refresh, so the boxes then show
        /// freshly read values.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var networkAdapter = listBox1.SelectedItem as NetworkAdapter;
            // The selected item is null when the selection is cleared, for example by Items.Clear
            // during a refresh; the boxes then keep their old text.
            if (networkAdapter == null)
            {
                return;
            }

            textBox1.Text = networkAdapter.GetInfo();
            input_IP.Text = networkAdapter.GetIPAddresses();
            InputDNS.Text = networkAdapter.GetDnsAddresses();
            InputDNS2.Text = networkAdapter.GetDnsAddresses2();
            InputMask.Text = networkAdapter.GetMask();
            Input_Gateways.Text = networkAdapter.GetGateways();

        }

        /// <summary>
        /// Applies the edit boxes to the selected adapter in three separate SetIPAddress calls:
        /// address and mask, then gateway, then DNS. Each call passes null for the other groups,
        /// and the three returned results are written into label_OKorNG.
        /// </summary>
        private void Btn_SetIP_Click(object sender, EventArgs e)
        {
            label_OKorNG.Text = "";
            var networkAdapter = listBox1.SelectedItem as NetworkAdapter;
            if (networkAdapter == null)
            {
                MessageBox.Show("请选择网卡");
                return;
            }

            var ip = string.IsNullOrWhiteSpace(input_IP.Text.Trim()) ? null : new string[] { input_IP.Text.Trim() };
            var mask = string.IsNullOrWhiteSpace(InputMask.Text.Trim()) ? new string[] { "255.255.255.0" } : new string[] { InputMask.Text.Trim() };
            var dns = InputDNS.Text.Trim();
            var dns2 = InputDNS2.Text.Trim();
            var gateways = string.IsNullOrWhiteSpace(Input_Gateways.Text.Trim()) ? null : new string[] { Input_Gateways.Text.Trim() };
            // A secondary DNS is used only together with a primary. Primary A with secondary B
            // gives {A, B}, and primary A alone gives {A}. A secondary with a blank primary leaves
            // dnss null.
            string[] dnss = null;
            if (!string.IsNullOrWhiteSpace(dns))
            {
                dnss = new string[] { dns };
                if (!string.IsNullOrWhiteSpace(dns2))
                {
                    dnss = new string[] { dns, dns2 };
                }
            }
            // The concatenation evaluates left to right, so address and mask are set before the
            // gateway, and the gateway before DNS.
            label_OKorNG.Text += "IP结果:" + networkAdapter.SetIPAddress(ip, mask, null, null) + "\r\n网关结果:" + networkAdapter.SetIPAddress(null, null, gateways, null) + "\r\nDNS结果:" + networkAdapter.SetIPAddress(null, null, null, dnss) + "\r\n";
            // A refresh rebuilds listBox1 with new adapter objects and clears the selection, so
            // the original reference cannot be reselected directly.
            Btn_Refresh.PerformClick();
            //重新选中当前操作的网络
            foreach (var adapter in listBox1.Items.Cast<NetworkAdapter>().ToArray())
            {
                // The adapter is matched by NetworkInterfaceID instead. Setting SelectedIndex
                // fires listBox1_SelectedIndexChanged, which reloads the boxes; if the adapter has
                // disappeared, nothing is selected.
                if (adapter.NetworkInterfaceID == networkAdapter.NetworkInterfaceID)
                {
                    listBox1.SelectedIndex = listBox1.Items.IndexOf(adapter);
                }
            }
        }

        /// <summary>
        /// Logs to the static listBox_Info, inserting at index 0 so the newest lines sit on top.
        /// With 3 adapters, "list3" ends up directly above "刷新".
        /// </summary>
        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            listBox_Info.Items.Insert(0, "刷新");
            var msg = networkAdapterUtil.GetAllNetworkAdapters();
            listBox_Info.Items.Insert(0, string.Format("list{0}", msg.Count));
            listBox1.Items.Clear();
            listBox1.Items.AddRange(msg.ToArray());
        }

        /// <summary>
        /// Follows the same select, act, refresh and reselect sequence as Btn_SetIP_Click, but
        /// calls EnableDHCP and reports no result.
        /// </summary>
        private void Btn_EnableDHCP_Click(object sender, EventArgs e)
        {
            var networkAdapter = listBox1.SelectedItem as NetworkAdapter;
            if (networkAdapter == null)
            {
                MessageBox.Show("请选择网卡");
                return;
            }
            networkAdapter.EnableDHCP();
            Btn_Refresh.PerformClick();
            //重新选中当前操作的网络
            foreach (var adapter in listBox1.Items.Cast<NetworkAdapter>().ToArray())
            {
                if (adapter.NetworkInterfaceID == networkAdapter.NetworkInterfaceID)
                {
                    listBox1.SelectedIndex = listBox1.Items.IndexOf(adapter);
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Adapters are listed before the history, so both lists are filled when the form first
            // shows.
            Btn_Refresh.PerformClick();
            LoadHistoryList();
        }

        /// <summary>
        /// Reveals the hidden textBox2 while the pointer rests on the result label. The designer
        /// places it beyond the form's left edge, so it is moved to the top-left corner first.
        /// </summary>
        private void label_OKorNG_MouseHover(object sender, EventArgs e)
        {
            textBox2.Visible = true;
            textBox2.Location = new Point(0, 0);
        }


        /// <summary>
        /// Hides the box again; its position stays at (0, 0).
        /// </summary>
        private void label_OKorNG_MouseLeave(object sender, EventArgs e)
        {
            textBox2.Visible = false;
        }

        void LoadHistoryList()
        {
            var msg = GetHistoryList();
            listBox_history.Items.Clear();
            listBox_history.Items.AddRange(msg.ToArray());
        }

        /// <summary>
        /// Stores the selected adapter's current live settings, not the edit boxes, plus the note
        /// text, as a new child of the XML root. The attribute names written here, including ID and
        /// Waryes, must match the ones GetHistoryList reads.
        /// </summary>
        private void Btn_Save2history_Click(object sender, EventArgs e)
        {
            var networkAdapter = listBox1.SelectedItem as NetworkAdapter;
            if (networkAdapter == null)
            {
                return;
            }
            string node;
            // Numbering starts from the child count, and ++number makes the first candidate count
            // + 1. With 3 saved nodes it tries Node, then today's date as yyyy-MM-dd, then _4; if
            // that name exists it tries _5.
            var number = GetHistoryCount();
            var rootNode = CreateOrLoad(HistoryPath).RootNode;
            //删除过记录后序号可能已被占用，往后找一个没有用过的节点名
            do
            {
                node = "Node" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + ++number;
            } while (rootNode[node] != null);
            //备注 网卡 IP 掩码 默认网关 首选DNS 备用DNS
            Save2History(node, new Tuple<string, object>("备注", Input_note.Text.Trim()), new Tuple<string, object>("ID", networkAdapter.NetworkInterfaceID), new Tuple<string, object>("网卡", networkAdapter.Description), new Tuple<string, object>("IP", networkAdapter.GetIPAddresses()), new Tuple<string, object>("Mask", networkAdapter.GetMask()), new Tuple<string, object>("Waryes", networkAdapter.GetGateways()), new Tuple<string, object>("DNS", networkAdapter.GetDnsAddresses()), new Tuple<string, object>("DNS2", networkAdapter.GetDnsAddresses2()));
            // Rebuilds the history list from the file so the new entry appears.
            LoadHistoryList();

        }
        /// <summary>
        /// 保存一个网卡的历史记录
        /// </summary>
        public void Save2History(string section, params Tuple<string, object>[] attributes)
        {
            // Each call reloads the file, appends one node with the tuples as attributes, and
            // writes the file back.
            var xmlOperator = CreateOrLoad(HistoryPath);
            xmlOperator.AppendNode(section, attributes);
            xmlOperator.SaveAs(HistoryPath);
        }

        public void DelHistory(string section)
        {
            // Removes the root child named section, then saves through the loaded operator.
            var xmlOperator = CreateOrLoad(HistoryPath);
            xmlOperator.RootNode.RemoveChild(xmlOperator.RootNode[section]);
            xmlOperator.Save();
        }

        /// <summary>
        /// Returns an operator holding the history file when it exists, otherwise an empty one. In
        /// both cases a Root element is created if none was loaded, so callers can use RootNode
        /// directly.
        /// </summary>
        XmlOperator CreateOrLoad(string path)
        {
            var xmlOperator = new XmlOperator();
            if (System.IO.File.Exists(path))
            {
                xmlOperator.LoadFromFile(HistoryPath);
            }
            if (xmlOperator.RootNode == null)
            {
                xmlOperator.CreateRootElement("Root");
            }
            return xmlOperator;
        }

        /// <summary>
        /// Counts every child node of the root; the count seeds the node numbering in
        /// Btn_Save2history_Click.
        /// </summary>
        int GetHistoryCount()
        {
            var xmlOperator = CreateOrLoad(HistoryPath);
            return xmlOperator.RootNode.ChildNodes.Count;
        }

        /// <summary>
        /// Builds one NetworkAdapterSimpleInfo per root child, in file order. Each child needs all
        /// nine attributes, because a missing one makes GetNamedItem return null and the Value
        /// access throw.
        /// </summary>
        public List<NetworkAdapterSimpleInfo> GetHistoryList()
        {
            var list = new List<NetworkAdapterSimpleInfo>();
            var xmlOperator = CreateOrLoad(HistoryPath);

            foreach (System.Xml.XmlNode childNode in xmlOperator.RootNode.ChildNodes)
            {
                list.Add(new NetworkAdapterSimpleInfo()
                {
                    NodeName = childNode.Name,
                    IPAddresses = childNode.Attributes.GetNamedItem("IP").Value,
                    Note = childNode.Attributes.GetNamedItem("备注").Value,
                    Description = childNode.Attributes.GetNamedItem("网卡").Value,
                    Mask = childNode.Attributes.GetNamedItem("Mask").Value,
                    Gateways = childNode.Attributes.GetNamedItem("Waryes").Value,
                    DNS2 = childNode.Attributes.GetNamedItem("DNS2").Value,
                    DNS = childNode.Attributes.GetNamedItem("DNS").Value,
                    NetworkInterfaceID = childNode.Attributes.GetNamedItem("ID").Value,

                });
            }
            return list;
        }

        /// <summary>
        /// Reads attribute key from the root child named section.
        /// </summary>
        public string GetValueByXml(string section, string key)
        {
            var xmlOperator = CreateOrLoad(HistoryPath);

            var value = xmlOperator.RootNode[section].GetAttribute(key);
            return value;
        }

        /// <summary>
        /// Writes sample nodes to .\1.xml, reloads that file into a second operator and appends to
        /// it, then shows values read from the first operator in textBox1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var xmlOperator = CreateOrLoad(HistoryPath);

            var tu1 = new Tuple<string, object>("惨1", 3);
            var tu2 = new Tuple<string, object>("惨2", 3);
            var tu3 = new Tuple<string, object>("惨3", 3);

            xmlOperator.AppendNode("你好", tu1, tu3, tu2);
            xmlOperator.AppendNode("nima", tu1, tu3, tu2);
            xmlOperator.CreateNode("你猜");
            xmlOperator.SaveAs(@".\1.xml");

            var NOP = new XmlOperator();
            NOP.LoadFromFile(@".\1.xml");
            NOP.AppendNode("你好66", tu1, tu3, tu2);

            NOP.Save();

            NOP.AppendNodeToExitsNode("node1", "你好66", tu1, tu3, tu2);

            textBox1.Text = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}", 2, xmlOperator.XmlDoc["ROOT"]["nima"].GetAttribute("惨3"), xmlOperator.XmlDoc, xmlOperator.Name, xmlOperator.DefaultPrefix, xmlOperator.DefaultNamespaceURI, xmlOperator.RootNode.Value);


        }

        /// <summary>
        /// Deletes the history node behind the selected entry by its NodeName, then rebuilds the
        /// list, which also drops the selection.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            var networkAdapter = listBox_history.SelectedItem as NetworkAdapterSimpleInfo;
            if (networkAdapter == null)
            {
                return;
            }
            DelHistory(networkAdapter.NodeName);
            LoadHistoryList();

        }

        /// <summary>
        /// Only the edit boxes change; nothing is applied until Set is clicked, and the adapter
        /// selected in listBox1 stays as it was.
        /// </summary>
        private void listBox_history_SelectedIndexChanged(object sender, EventArgs e)
        {

            var networkAdapter = listBox_history.SelectedItem as NetworkAdapterSimpleInfo;
            if (networkAdapter == null)
            {
                return;
            }
            InputMask.Text = networkAdapter.Mask;
            input_IP.Text = networkAdapter.IPAddresses;
            InputDNS.Text = networkAdapter.DNS;
            InputDNS2.Text = networkAdapter.DNS2;
            Input_Gateways.Text = networkAdapter.Gateways;
        }

        /// <summary>
        /// Runs control.exe through cmd /C to open a named Control Panel item; the handler below
        /// uses the same pattern.
        /// </summary>
        private void Btn_OpenNetworkAndSharingCenter_Click(object sender, EventArgs e)
        {
            //"控制面板/网络和 Internet/网络和共享中心"
            System.Diagnostics.Process.Start("cmd.exe", "/C control.exe /name Microsoft.NetworkAndSharingCenter");
        }

        private void Btn_OpenProgramsAndFeatures_Click(object sender, EventArgs e)
        {
            //Microsoft.ProgramsAndFeatures  程序和功能
            System.Diagnostics.Process.Start("cmd.exe", "/C control.exe /name Microsoft.ProgramsAndFeatures");
        }
    }
}
