/*
 * Drives the history feature through the form. Save selects an adapter, types a note and clicks
 * save, and the tests then check listBox_history, the History.xml file in the fresh directory, and
 * that a reopened form reloads the entries.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LantaTo.NetWork;
using Xunit;

namespace NetworkCardIPTool.Tests
{
    public class HistoryTest : FormTest
    {
        ListBox History { get { return Get<ListBox>("listBox_history"); } }

        void Save(int adapter, string note)
        {
            Select("listBox1", adapter);
            Get<TextBox>("Input_note").Text = note;
            Click("Btn_Save2history");
        }

        [Fact]
        public void SaveWritesTheSelectedAdapterWithTheNote()
        {
            Save(0, "公司");
            Save(0, "家里");
            var entries = History.Items.Cast<NetworkAdapterSimpleInfo>().ToArray();
            Assert.Equal(new[] { "公司", "家里" }, entries.Select(e => e.Note));
            Assert.Equal(Text("input_IP"), entries[0].IPAddresses);
            // The stored note is read back through the entry's NodeName, so each entry must keep
            // the name of its XML node.
            Assert.Equal("公司", form.GetValueByXml(entries[0].NodeName, "备注"));
            Assert.Contains("备注=\"家里\"", File.ReadAllText(HistoryPath));
            form.Dispose();
            // A new form in the same current directory must rebuild the list from History.xml
            // alone.
            form = Open();
            Assert.Equal(new[] { "公司", "家里" }, History.Items.Cast<NetworkAdapterSimpleInfo>().Select(e => e.Note));
        }

        [Fact]
        public void PickingAnEntryFillsTheFields()
        {
            Save(0, "公司");
            var fields = new[] { "input_IP", "InputMask", "InputDNS", "InputDNS2", "Input_Gateways" };
            var saved = fields.Select(Text).ToArray();
            foreach (var field in fields)
            {
                // The fields are cleared first, so equality afterwards can only come from picking
                // the entry.
                Get<TextBox>(field).Text = "";
            }
            Select("listBox_history", 0);
            Assert.Equal(saved, fields.Select(Text));
        }

        [Fact]
        public void DeleteRemovesThePickedEntry()
        {
            Save(0, "公司");
            Save(0, "家里");
            Select("listBox_history", 0);
            Click("Btn_Del");
            Assert.Equal(new[] { "家里" }, History.Items.Cast<NetworkAdapterSimpleInfo>().Select(e => e.Note));
            Assert.DoesNotContain("公司", File.ReadAllText(HistoryPath));
            //删除后再保存的记录也能单独删掉
            Save(0, "网吧");
            // Index 1 is the new entry, since 家里 stays at index 0 after the first delete.
            Select("listBox_history", 1);
            Click("Btn_Del");
            Assert.Equal(new[] { "家里" }, History.Items.Cast<NetworkAdapterSimpleInfo>().Select(e => e.Note));
        }

        [Fact]
        public void SaveWithoutAdapterWritesNothing()
        {
            Click("Btn_Save2history");
            Assert.False(File.Exists(HistoryPath));
            Assert.Empty(History.Items);
        }
    }
}
