/*
 * Lets the user choose between transferring every unexported timesheet and transferring those
 * within a date range, and writes that choice into the shared TEData.Filter when validated. The
 * two date pickers start disabled and follow the range option's checked state, and the option
 * labels switch to expense wording only when ProcessRequest runs with isTimesheet false.
 */
using System;
using System.Windows.Forms;
using LorriLia.Interfaces.Driver.IOC;
using static LorriLia.Interfaces.TE.Mapping.TEData;


namespace LorriLia.Interfaces.TE.Controls
{
    public partial class DateRange : UserControl, IHandler
    {
        public bool isTimesheet = true;

        public DateRange()
        {
            InitializeComponent();
            // Starts the range 14 days back; the end picker keeps its default of the current date.
            dateTimePicker1.Value = DateTime.Now.AddDays(-14);
        }

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            if (!isTimesheet)
            {
                rbTrfAllTS.Text = "Transfer all unexported expenses";
                rbTSBetween.Text = "Transfer expenses between time range";
            }
        }

        Request IHandler.GetRequest()
        {
            return new Request();
        }

        bool IHandler.Validate()
        {
            Mapping.TEData.Filter.IsAllTimesheet = rbTrfAllTS.Checked;
            // Date drops the time of day. Both dates are stored even when the all-unexported
            // option is chosen, and validation never fails.
            DateTime dt1 = dateTimePicker1.Value.Date;
            DateTime dt2 = dateTimePicker2.Value.Date;

            Mapping.TEData.Filter.FromDate = dt1;
            Mapping.TEData.Filter.ToDate = dt2;
            return true;
        }

        Panel IHandler.GetPanel()
        {
            return this.panel1;
        }

        #endregion

        private void rbTSBetween_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker1.Enabled = rbTSBetween.Checked;
            dateTimePicker2.Enabled = rbTSBetween.Checked;

        }

        private void rbTrfAllTS_CheckedChanged(object sender, EventArgs e)
        {

        }

    }


}
