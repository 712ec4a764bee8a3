/*
 * Checks that each control panel button leads to its control.exe command, read from cmd.exe.log in
 * the current directory.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace NetworkCardIPTool.Tests
{
    public class ControlPanelTest : FormTest
    {
        static string Log()
        {
            return File.Exists("cmd.exe.log") ? File.ReadAllText("cmd.exe.log") : "";
        }

        [Theory]
        [InlineData("Btn_OpenNetworkAndSharingCenter", "control.exe /name Microsoft.NetworkAndSharingCenter")]
        [InlineData("Btn_OpenProgramsAndFeatures", "control.exe /name Microsoft.ProgramsAndFeatures")]
        public void ButtonRunsItsControlPanelPage(string button, string command)
        {
            var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            var path = Environment.GetEnvironmentVariable("PATH");
            // During the click, programs in the stubs folder five levels above the test output
            // folder are found first; finally restores PATH even if the click throws.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            try
            {
                Click(button);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The log may appear after Click returns, so this waits up to 50 × 100 ms for a
            // finished line.
            for (var i = 0; i < 50 && !Log().EndsWith("\n"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(command + "\n", Log());
        }
    }
}
