/*
 * Creates the shared log and reads the VirtualDirectory app setting into static properties, then
 * runs MainForm.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.MelvaZa
{
	public static class Program
	{
		#region constants

		private static Log _log = null;

		private static string _vDir;
        public static Log Log
        {
            get { return Program._log; }
        }

        public static string VDir
        {
            get { return Program._vDir; }
        }
        #endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
		    // This must run before new MainForm(), because child panels such as SiteAdminPassword
		    // read Program.Log and Program.VDir in their constructors.
		    Program._log  = new Log("MelvaZa");
			_vDir = ConfigurationManager.AppSettings["VirtualDirectory"];

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
        }
	}
}
