/*
 * Runs an unattended backup from saved settings when given one command-line argument, or the
 * interactive wizard otherwise. The backup path returns -1 when no backup selection is saved or
 * the backup reports an error, and 0 on success; the wizard path returns 0.
 */
using System;
using System.Windows.Forms;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.RaldaVex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the GUI. Also handles the scheduled automatic backup.
        /// </summary>
        [STAThread]
        static int Main()
        {

            string[] args = System.Environment.GetCommandLineArgs();
            
            // GetCommandLineArgs puts the program path first, so a length of 2 means exactly one
            // argument; its value is not looked at.
            if(args.Length==2)
            {
                BackupRestoreInfo info = new BackupRestoreInfo();
                info.Location=Properties.Settings.Default.BackupLocation;

                info.Kind=ActivityKind.Backup;

                info.NumberOfBackups=Properties.Settings.Default.PreserveQuantity;

                info.SelectedActions=Properties.Settings.Default.SelectedBackups;

                Log mLog=new Log("RaldaVex");
                mLog.WriteInfo("Scheduled Backup","BackupLocation is : "+Properties.Settings.Default.BackupLocation);
                mLog.WriteInfo("Scheduled Backup","PreserveQuantity is : "+Properties.Settings.Default.PreserveQuantity.ToString());
                mLog.WriteInfo("Scheduled Backup","SelectedActions found : "+(Properties.Settings.Default.SelectedBackups!=null).ToString());
                // Without a saved selection there is nothing to back up, so the run stops with -1
                // before any backup starts.
                if(Properties.Settings.Default.SelectedBackups==null)
                {
                    mLog.WriteError("Scheduled Backup","No backup selection has been saved",null);
                    return -1;
                }
                mLog.WriteInfo("Scheduled Backup","SelectedActions Count : "+Properties.Settings.Default.SelectedBackups.Count.ToString());
                mLog.WritePass("Scheduled Backup","Scheduled Backup Initialised");

                BackupRestore objBackupRestore=new BackupRestore(mLog);
                string result=objBackupRestore.StartBackUp(info);

                // StartBackUp returns an empty string on success and error text otherwise.
                if(result!=string.Empty)
                {
                    mLog.WriteError("Scheduled Backup",result,null);
                    return -1;
                }
                return 0;
            }
            else
            {
                // Any other argument count, including none, opens the wizard.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
                return 0;
            }

        }
    }
}
