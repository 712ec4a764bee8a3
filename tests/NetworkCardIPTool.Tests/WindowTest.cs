/*
 * Checks the window's startup state and the hover help on the result label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NetworkCardIPTool.Tests
{
    public class WindowTest : FormTest
    {
        [Fact]
        public void OpensWithTitleIconAndRefreshLog()
        {
            Assert.Equal("IP工具", form.Text);
            using (var plain = new Form())
            {
                // A plain Form shows the shared default icon, so a different object means Form1
                // sets its own icon.
                Assert.NotSame(plain.Icon, form.Icon);
            }
            var info = Get<ListBox>("listBox_Info").Items;
            Assert.StartsWith("list", (string)info[0]);
            Assert.Equal("刷新", info[1]);
        }

        static void Raise(Control control, string method)
        {
            // OnMouseHover and OnMouseLeave are protected, so reflection calls them to fire the
            // label's handlers as a mouse would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void HoverOnResultShowsCodeList()
        {
            var label = Get<Label>("label_OKorNG");
            var textBox2 = Get<TextBox>("textBox2");
            Raise(label, "OnMouseHover");
            Assert.True(textBox2.Visible);
            // The help lists the codes one per line, with CRLF breaks.
            Assert.Contains("70 IP 地址无效\r\n71 网关 IP 地址无效", textBox2.Text);
            Raise(label, "OnMouseLeave");
            Assert.False(textBox2.Visible);
        }
    }
}
