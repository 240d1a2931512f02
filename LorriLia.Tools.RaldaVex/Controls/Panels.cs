using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.RaldaVex.Controls
{
    /// <summary>A wizard page: a titled panel that checks its own input before the wizard moves on.</summary>
    public abstract class PanelBase : UserControl, IHandler
    {
        protected readonly Log log;
        private string error = string.Empty;
        private int top = 40;

        protected PanelBase(Log log, string title)
        {
            this.log = log;
            Size = new Size(691, 398);
            Controls.Add(new Label { Text = title, Location = new Point(15, 10), AutoSize = true, Font = new Font("Tahoma", 10F, FontStyle.Bold) });
        }

        /// <summary>Places the control below the ones added before it.</summary>
        protected T Add<T>(T control) where T : Control
        {
            control.Location = new Point(15, top);
            if (control is Label || control is CheckBox || control is RadioButton)
                control.Width = 640;
            top += control.Height + 8;
            Controls.Add(control);
            return control;
        }

        /// <summary>One check box per backup part, checked as given.</summary>
        protected CheckBox[] AddPartBoxes(ArrayList selected)
        {
            var boxes = new CheckBox[3];
            for (int i = 0; i < 3; i++)
            {
                var kind = ActivityKind.Database + i;
                boxes[i] = Add(new CheckBox { Text = kind.ToString(), Tag = (int)kind, Checked = selected == null || selected.Contains((int)kind) });
            }
            return boxes;
        }

        protected static ArrayList Checked(CheckBox[] boxes)
        {
            var list = new ArrayList();
            foreach (var box in boxes)
                if (box.Enabled && box.Checked)
                    list.Add(box.Tag);
            return list;
        }

        /// <summary>The page's error, or empty when its input is good.</summary>
        protected virtual string Check()
        {
            return string.Empty;
        }

        public Control GetPanel()
        {
            return this;
        }

        bool IHandler.Validate()
        {
            error = Check();
            return error == string.Empty;
        }

        public string GetError()
        {
            return error;
        }

        public virtual Request GetRequest()
        {
            return new Request();
        }

        public virtual void ProcessRequest(Request request)
        {
        }
    }

    public class PanelInfo : PanelBase
    {
        public PanelInfo(Log log) : base(log, "Welcome to the LorriLia Backup and Restore Wizard")
        {
            Add(new Label { Text = "This wizard backs up or restores the LorriLia database, configuration files and user documents.", Height = 40 });
        }
    }

    public class PanelSelectMode : PanelBase
    {
        private readonly RadioButton radBackup, radRestore;

        public PanelSelectMode(Log log) : base(log, "Select what you want to do")
        {
            radBackup = Add(new RadioButton { Text = "Backup", Checked = true });
            radRestore = Add(new RadioButton { Text = "Restore" });
        }

        public int SelectedOption
        {
            get { return (int)(radRestore.Checked ? ActivityKind.Restore : ActivityKind.Backup); }
        }
    }

    public class PanelBackupChoose : PanelBase
    {
        private readonly CheckBox[] parts;

        public PanelBackupChoose(Log log) : base(log, "Select what to back up")
        {
            parts = AddPartBoxes(Properties.Settings.Default.SelectedBackups);
        }

        public ArrayList SelectedActions
        {
            get { return Checked(parts); }
        }

        protected override string Check()
        {
            if (SelectedActions.Count == 0)
                return "Select at least one item to back up.";
            Properties.Settings.Default.SelectedBackups = SelectedActions;
            return string.Empty;
        }
    }

    /// <summary>The backup folder and how many backups to keep; saved with the chosen parts, as the unattended run reads them.</summary>
    public class PanelBackupLocation : PanelBase
    {
        private readonly TextBox txtLocation;
        private readonly NumericUpDown numPreserve;

        public PanelBackupLocation(Log log) : base(log, "Select the backup folder")
        {
            txtLocation = Add(new TextBox { Width = 500, Text = Properties.Settings.Default.BackupLocation });
            Add(new Label { Text = "Number of backups to keep:" });
            numPreserve = Add(new NumericUpDown { Minimum = 1, Maximum = 999, Value = Math.Max(1, Properties.Settings.Default.PreserveQuantity) });
        }

        public string BackupLocation
        {
            get { return txtLocation.Text.Trim(); }
        }

        public int PreserveQuantity
        {
            get { return (int)numPreserve.Value; }
        }

        protected override string Check()
        {
            if (!Directory.Exists(BackupLocation))
                return "The backup folder does not exist.";
            Properties.Settings.Default.BackupLocation = BackupLocation;
            Properties.Settings.Default.PreserveQuantity = PreserveQuantity;
            Properties.Settings.Default.Save();
            return string.Empty;
        }
    }

    public class PanelRestoreLocation : PanelBase
    {
        private readonly TextBox txtBackupSet;

        public PanelRestoreLocation(Log log) : base(log, "Select the backup file to restore")
        {
            txtBackupSet = Add(new TextBox { Width = 500 });
        }

        public string BackupSet
        {
            get { return txtBackupSet.Text.Trim(); }
        }

        protected override string Check()
        {
            return File.Exists(BackupSet) ? string.Empty : "The backup file does not exist.";
        }
    }

    public class PanelRestoreChoose : PanelBase
    {
        private readonly CheckBox[] parts;

        public PanelRestoreChoose(Log log) : base(log, "Select what to restore")
        {
            parts = AddPartBoxes(null);
        }

        /// <summary>The parts the chosen backup holds; the others cannot be chosen.</summary>
        public int[] PermittedActions
        {
            set
            {
                foreach (var box in parts)
                    box.Enabled = Array.IndexOf(value, (int)box.Tag) >= 0;
            }
        }

        public ArrayList SelectedActions
        {
            get { return Checked(parts); }
        }

        protected override string Check()
        {
            return SelectedActions.Count == 0 ? "Select at least one item to restore." : string.Empty;
        }
    }

    public class PanelResult : PanelBase
    {
        private readonly string kind;
        private readonly Label lblResult;

        public PanelResult(Log log, string kind) : base(log, kind)
        {
            this.kind = kind;
            lblResult = Add(new Label { Text = kind + " in progress...", Height = 60 });
        }

        /// <summary>Shows the outcome: empty for success, else the log file to read.</summary>
        public void EndProcess(string result)
        {
            lblResult.Text = result == string.Empty ? kind + " completed successfully." : kind + " failed. See the log: " + result;
            log.Flush();
        }
    }
}
