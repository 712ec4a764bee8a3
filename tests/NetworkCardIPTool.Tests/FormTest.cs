/*
 * Gives the UI tests shared setup and lookup helpers. The assembly attribute turns off parallel
 * tests because each constructor changes the process-wide current directory, which relative paths
 * such as HistoryPath resolve against.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetworkCardIPTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkCardIPTool.Tests
{
    /// <summary>
    /// 每个测试在新的空目录里(没有 History.xml)像 Program.Main 一样 new Form1()，显示出来，按控件名操作
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string HistoryPath = @".\History.xml";
        protected Form1 form;

        protected FormTest()
        {
            var directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            form = Open();
        }

        protected static Form1 Open()
        {
            var form = new Form1();
            // WinForms Button.PerformClick does nothing for a control that cannot be selected, and
            // controls on a form that was never shown cannot be selected.
            form.Show();
            return form;
        }

        protected T Get<T>(string name) where T : Control
        {
            // Searches nested containers too; Single throws when the name matches no control or
            // several.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        protected void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        protected void Select(string listBox, int index)
        {
            // SelectedIndexChanged is raised only when the index actually changes.
            Get<ListBox>(listBox).SelectedIndex = index;
        }

        public void Dispose()
        {
            form.Dispose();
        }
    }
}
