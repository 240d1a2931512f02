using System.Drawing;
using System.Windows.Forms;

namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// First page of a wizard: names the accounting program it connects LorriLia with and asks
    /// whether to show itself on the next run.
    /// </summary>
    public class WelComescr : UserControl, IHandler
    {
        public Panel panel1 = new Panel { Size = new Size(708, 284) };
        private CheckBox cbShowWelcome = new CheckBox { Text = "Show this screen next time", Checked = true, Location = new Point(20, 240), AutoSize = true };

        public WelComescr(string hostName)
        {
            panel1.Controls.Add(new Label
            {
                Text = "Welcome to the LorriLia Connector for " + hostName + ".\r\n\r\nThis wizard exports LorriLia timesheets and expenses to " + hostName +
                    " and exchanges accounts, projects, employees and items between the two.\r\n\r\nClick Next to continue.",
                Location = new Point(20, 20), Size = new Size(660, 200), Font = new Font("Microsoft Sans Serif", 10F)
            });
            panel1.Controls.Add(cbShowWelcome);
            Size = new Size(711, 287);
            Controls.Add(panel1);
        }

        public bool isShowWelcome
        {
            get { return cbShowWelcome.Checked; }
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
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }
    }
}
