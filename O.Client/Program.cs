/*
 * Entry point: sets WinForms rendering, initializes the client from app settings and base folder,
 * then runs MainForm.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace O.Client
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            ClientStartup.Initialize(ConfigurationManager.AppSettings, AppDomain.CurrentDomain.BaseDirectory);
            Application.Run(new MainForm());
        }
    }
}
