/*
 * Carries a backup or restore request from the form to BackupRestore. It holds the destination
 * folder, how many backups to keep, the zip to restore, and the ActivityKind values to process.
 */
using System.Collections;
using System.Windows.Forms;

namespace LorriLia.Tools.RaldaVex
{
    public class BackupRestoreInfo
    {
        private ActivityKind kind;
        /// <summary>
        /// BackupRestore enumerates this with foreach (int), so each element must unbox to int, or
        /// an InvalidCastException is thrown.
        /// </summary>
        private ArrayList selectedActions;
        private string location = string.Empty;
        private string backupFile = string.Empty;
        /// <summary>
        /// The count of newest backup zips kept after a backup; older matching zips are deleted.
        /// </summary>
        private int number = 0;

        public BackupRestoreInfo()
        {
            this.SelectedActions = new ArrayList();
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public ActivityKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public ArrayList SelectedActions
        {
            get { return selectedActions; }
            set { selectedActions = value; }
        }

        public int NumberOfBackups
        {
            get { return number; }
            set { number = value; }
        }

        public string BackupFile
        {
            get { return backupFile; }
            set { backupFile = value; }
        }
    }
}
