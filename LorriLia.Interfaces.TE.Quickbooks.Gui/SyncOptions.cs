using System.Drawing;
using System.Windows.Forms;
using LorriLia.Interfaces.TE.Controls;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    /// <summary>
    /// GUI page to select the sync type. Validate maps the checked option to Props.SyncOption:
    /// 1 export lists, 2 import lists, 3 timesheets, 4 expenses, 5 reset map parameters;
    /// timesheets start checked.
    /// </summary>
    public class SyncOptions : UserControl, IHandler
    {
        public Panel panel1 = new Panel { Size = new Size(708, 284) };
        private RadioButton[] mOptions = new RadioButton[5];

        public SyncOptions()
        {
            GroupBox groupBox1 = new GroupBox { Text = "Synchronization Options", Location = new Point(20, 20), Size = new Size(400, 200) };
            string[] texts = { "Export List to QuickBooks", "Import List to LorriLia", "Export Timesheets to QuickBooks", "Export Expenses to QuickBooks", "Reset Map Parameters" };
            for (int i = 0; i < texts.Length; i++)
            {
                mOptions[i] = new RadioButton { Text = texts[i], Location = new Point(21, 27 + 30 * i), AutoSize = true };
                groupBox1.Controls.Add(mOptions[i]);
            }
            mOptions[2].Checked = true;
            panel1.Controls.Add(groupBox1);
            Size = new Size(711, 287);
            Controls.Add(panel1);
        }

        void IHandler.ProcessRequest(Request req)
        {
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            for (int i = 0; i < mOptions.Length; i++)
                if (mOptions[i].Checked)
                    Props.SyncOption = i + 1;
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }
    }
}
