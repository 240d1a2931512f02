using System;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Interfaces.TE.Quickbooks;
using LorriLia.Tools.Utility;
using Xunit;
using QB = LorriLia.Interfaces.TE.Quickbooks.Gui;
using PT = LorriLia.Interfaces.TE.Peachtree.Gui;

namespace LorriLia.Tests.TE
{
    /// <summary>
    /// Opens each wizard on an X display (Xvfb is started when DISPLAY is not set) and drives
    /// its steps' own checks.
    /// </summary>
    public class WizardTests
    {
        static WizardTests()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;
            int n = 90 + Process.GetCurrentProcess().Id % 100;
            while (File.Exists("/tmp/.X11-unix/X" + n))
                n++;
            Process xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            EventHandler stop = (s, e) => { if (!xvfb.HasExited) xvfb.Kill(); };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + n); i++)
                System.Threading.Thread.Sleep(100);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs the check while a timer answers the message box it raises.
        /// </summary>
        private static bool ValidateClosingMessages(IHandler step)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { f.Close(); break; }
            };
            timer.Start();
            try { return step.Validate(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void QuickBooksWizardOpensOnItsFirstStepAndWantsACompanyFile()
        {
            using (QB.MainForm form = new QB.MainForm())
            {
                form.Show();
                Application.DoEvents();
                IHandler first = Field<IHandler>(form, "objCurrentHandler");
                Assert.True(first is WelComescr || first is QB.QBLocation);
                Assert.Same(form, first.GetPanel().FindForm());
                form.Close();
            }

            Log log = new Log("TETests");
            IHandler location = new QB.QBLocation(TEData.Filter, new TEDriver(new OCDriver(log), log), log);
            location.ProcessRequest(location.GetRequest());
            ((RadioButton)((Control)location).Controls.Find("rbQBLocal", true)[0]).Checked = true;
            Assert.False(ValidateClosingMessages(location));
        }

        [Fact]
        public void PeachtreeWizardOpensOnTheCompanyFolderAndRefusesAnEmptyOrganization()
        {
            using (PT.MainForm form = new PT.MainForm())
            {
                form.Show();
                Application.DoEvents();
                ChainHandler first = Field<ChainHandler>(form, "currentChainInstance");
                Assert.IsType<PT.PeachtreeLocation>(first.GetCurrentHandle());
                Assert.Same(form, first.GetCurrentHandle().GetPanel().FindForm());
                Assert.IsType<OCOrg>(first.GetNext().GetNext().GetCurrentHandle());
                Assert.False(first.GetNext().GetNext().GetCurrentHandle().Validate());
                form.Close();
            }
        }

        [Fact]
        public void DateRangeSetsTheExportFilterToWholeDays()
        {
            IHandler range = new DateRange();
            Control c = (Control)range;
            ((RadioButton)c.Controls.Find("rbTSBetween", true)[0]).Checked = true;
            ((DateTimePicker)c.Controls.Find("dateTimePicker1", true)[0]).Value = new DateTime(2024, 3, 1, 15, 30, 0);
            ((DateTimePicker)c.Controls.Find("dateTimePicker2", true)[0]).Value = new DateTime(2024, 3, 14, 9, 0, 0);
            Assert.True(range.Validate());
            Assert.False(TEData.Filter.IsAllTimesheet);
            Assert.Equal(new DateTime(2024, 3, 1), TEData.Filter.FromDate);
            Assert.Equal(new DateTime(2024, 3, 14), TEData.Filter.ToDate);
        }
    }
}
