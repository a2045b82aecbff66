using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using COMMON;

namespace WORM
{
    static class Program
    {
        /// <summary>
        /// The title of every message box.
        /// </summary>
        public static string VersionName = "WORM Server " + typeof(Program).Assembly.GetName().Version.ToString(2);

        /// <summary>
        /// Address of the SOLAR web service, from App.config.
        /// </summary>
        public static string restAPIUrl = ConfigurationManager.AppSettings["restAPIUrl"];

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ClsCenterInfo.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CenterInfo.json"));
            Application.Run(new frm_Server());
        }
    }
}
