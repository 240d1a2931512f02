/*
 * Exports the punch records of selected users over a date range as a downloadable CSV file. On the
 * first request the range defaults to seven days ago through now. Export checks that at least one
 * user is chosen and reads the first table returned by PunchDB. It writes a header row of column
 * names, then one line per row: column 0 as a short date, columns 1 to 10 as minutes shown as
 * hours:minutes, and any other column as escaped text. The outcome is shown in the error notify
 * control.
 */
using System;
using System.Text;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Framework;
using System.Data;
using LorriLia.CustomControl;

namespace LorriLia.TE.PunchClock
{
	public class Sync : OCPage
	{
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected LorriLia.UserControl.Datetimeui fromDate;
        protected LorriLia.General.ChkSelectUsers selUsers;
        protected LorriLia.UserControl.Datetimeui toDate;
        protected LorriLia.UserControl.Notify error;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected ListMenus menuup;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Label lblUserName;
        protected LorriLia.Component.Web.UI.OcButton butExport;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.PunchClock);
            // The message is cleared at Init on every request, before the export handler can set a
            // new one.
            error.Text = string.Empty;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("Punch_Clock.Exporting_Punch_Clock.html");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.PunchClock, menuup.GetMenuItem(2).Text, helpurl, "");
            
            // The default dates are set only on the first request, so dates picked by the user
            // survive postbacks.
            if (!this.Page.IsPostBack)
            {
                this.fromDate.setDate(DateTime.Now.AddDays(-7));
                this.toDate.setDate(DateTime.Now);
            }
        }

        protected void butExport_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            string ids = selUsers.getSelectedUsersStr();
            // An empty id string means no user is checked. In that case nothing is queried or
            // downloaded.
            if (ids == string.Empty) 
            {
                this.error.Text = ocr["Error: At least one user should be selected"];
                return;
            }

            // Only Tables[0] is used. The columns are read by position, so this code depends on
            // the order in which the query returns them.
            DataSet ds = new PunchDB().GetPunchDaysByMultipleUsers(ids, this.fromDate.getDate(), this.toDate.getDate());
            StringBuilder sb = new StringBuilder();
            // The header row is the column names separated by commas, with no escaping applied.
            for (int i=0; i<ds.Tables[0].Columns.Count; i++)
            {
                if (i > 0) sb.Append(",");
                sb.Append(ds.Tables[0].Columns[i].ColumnName);
            }
            sb.Append("\r\n");
            for (int i=0; i<ds.Tables[0].Rows.Count; i++)
            {
                for (int j=0; j<ds.Tables[0].Columns.Count; j++)
                {
                    if (j > 0) sb.Append(",");
                    // The comma has already been written, so a null cell becomes an empty field
                    // and the column count stays the same.
                    if (Convert.IsDBNull(ds.Tables[0].Rows[i][j])) continue;
                    if (j == 0)
                    {
                        // Column 0 is cast directly to DateTime, so a non-null value of any other
                        // type throws here.
                        sb.Append(((DateTime)ds.Tables[0].Rows[i][j]).ToShortDateString());
                        continue;
                    }
                    // Columns 1 to 10 hold whole minutes. For example, 495 becomes 495/60 = 8 and
                    // 495%60 = 15, written as "8:15". The minutes are not zero-padded, so 485
                    // becomes "8:5".
                    if ((j >= 1) && (j <= 10))
                    {
                        sb.Append(Convert.ToInt32(ds.Tables[0].Rows[i][j]) / 60);
                        sb.Append(":");
                        sb.Append(Convert.ToInt32(ds.Tables[0].Rows[i][j]) % 60);
                        continue;
                    }
                    // Other values are written as text; a value containing a comma, quote or line
                    // break is enclosed in quotes with inner quotes doubled.
                    sb.Append(OCString.ConvertToCsvString(ds.Tables[0].Rows[i][j].ToString()));
                }
                // Each record, like the header, ends with CRLF.
                sb.Append("\r\n");
            }
            try
            {
                // The whole file is built in memory as one string and handed to Download under the
                // fixed name punchClock.csv.
                UpDownLoad.Download("punchClock.csv", sb.ToString());
                error.Text = "Successfully exported the punch times for selected user.";
                error.IsError = false;
            }
            catch(Exception)
            {
                error.Text = "Not exported the punch times for selected user.";
                error.IsError = false;                
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butExport.Command += new System.Web.UI.WebControls.CommandEventHandler(butExport_Command);
        }
	}
}
