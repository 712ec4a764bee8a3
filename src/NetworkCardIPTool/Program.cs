/*
 * Starts the application: it sets up WinForms rendering, hooks handlers for exceptions on the UI
 * thread and on other threads, then runs Form1 on the STA main thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace NetworkCardIPTool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //全局异常的处理-不能通过断点调试跟踪  异常发生的地方
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);  //处理UI线程异常
            // Both handlers are attached before Application.Run, which blocks until the form
            // closes.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandleException);  //处理非UI线程异常
            Application.Run(new Form1());
        }

        static void CurrentDomain_UnhandleException(object sender, UnhandledExceptionEventArgs e)
        {
            string ErrorMessage = "CurrentDomain_UnhandleException:" + e.ExceptionObject.ToString();
          }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Shows the message and the stack trace. Once this handler returns, the UI message
            // loop keeps running.
            string ErrorMessage = "Application_ThreadException:" + e.Exception.Message + e.Exception.StackTrace;
            MessageBox.Show(ErrorMessage);
        }
    }
}
