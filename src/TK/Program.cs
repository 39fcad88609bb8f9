/*
 * Starts the Windows Forms application. It first makes sure the program-data folder and its parent
 * folders exist, then routes unhandled exceptions from the UI thread and the app domain to
 * handlers that show a DevExpress message box, and finally runs the main form until it closes.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK.Utility;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    /// <summary>
    /// 系統主要程式進入點
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This runs before either exception handler is attached, so an exception from creating
            // the folders is not shown by those handlers.
            GetArguments();

            Application.ThreadException += ThreadException;
            AppDomain.CurrentDomain.UnhandledException += UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GarsaTia_MainFrm());
        }

        static void GetArguments()
        {
            ProjectInfo.GarsaTiaProjectPath = @"C:\ProgramData\Example Vendor\GarsaTia";
            // Each Replace cuts trailing segments off the fixed path to get a parent folder.
            // Folders are checked from the outermost inward: removing "Example Vendor\GarsaTia"
            // leaves C:\ProgramData\, and removing "GarsaTia" leaves C:\ProgramData\Example
            // Vendor\.
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath.Replace(@"Example Vendor\GarsaTia", "")))
            {
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath.Replace(@"Example Vendor\GarsaTia", ""));
            }
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath.Replace(@"GarsaTia", "")))
            {
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath.Replace(@"GarsaTia", ""));
            }
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath))
            {
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath);
            }
        }

        private static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            XtraMessageBox.Show(e.ToString());
        }

        private static void ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Shows the full exception text, including the stack trace, and then lets the message
            // loop carry on.
            XtraMessageBox.Show(e.Exception.ToString());
        }
    }
}
