/*
 * Serves the form that adds a holiday to, or edits one in, the signed-in account's holiday list
 * for the year given in the query string. The hId query value selects edit mode. When it is
 * present, Init checks it against the account's list, the first request fills the form from the
 * stored row, and saving updates that row. When it is absent, the date is limited to the year and
 * saving inserts a new row. Icon choices come from an XML resource file, and both save paths
 * return to the holiday list for the same year.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Setup.Site
{
    public class SetupHoliday : OCPage
    {
        protected OCResources ocr;
        protected Notify notifyMsg;
        protected Setting master;
        protected OCCombobox ddlIcons;
        /// <summary>
        /// Parsed from the year query value on every request; a missing value converts to 0.
        /// </summary>
        protected int year;
        protected HtmlGenericControl loc2;
        protected OCDatePicker ocdpDate;
        protected HtmlGenericControl lcl3;
        protected TextBox tbName;
        protected HtmlGenericControl lblIcon;
        protected OcButton btnSave;
        protected HyperLink hypCancel;
        /// <summary>
        /// Filled only on the first request in edit mode, and not read after that.
        /// </summary>
        protected DataSet HolidayDataSet = new DataSet();

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // The master must be a Setting page, or this cast throws before any control event
            // runs.
            this.master = (Setting)this.Master;
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            this.master = (Setting)this.Master;

            ocr = new OCResources();

            // The cancel link and the master's back link share this URL, and the redirect below
            // also uses it.
            this.master.BackToListUrl = hypCancel.NavigateUrl = ocr.AppPath("Setup/Site/ManageHolidays.aspx");
            year = Convert.ToInt32(Request.QueryString["year"]);
            // Only a holiday in the signed-in account's list for the year, as ManageHolidays lists
            // it, is read or saved; any other id goes back to the list.
            if (!string.IsNullOrEmpty(Request.QueryString["hId"]) && new HolidaysDB().GetHolidayListForAccountId(SessionSettings.AccountId, year, -1).Tables[0].Select("holidayId = " + Convert.ToInt32(Request.QueryString["hId"])).Length == 0)
                Response.Redirect(this.master.BackToListUrl);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                DataSet imageDataSet = new DataSet();
                // Each row of the icon file needs Text and Imageurl columns.
                imageDataSet.ReadXml(ocr.ResourceDiskPath("HolidayIcons.xml"));
                foreach (DataRow dr in imageDataSet.Tables[0].Rows)
                {
                    OCComboBoxItem newItem = new OCComboBoxItem(dr["Text"].ToString());
                    newItem.ImageUrl = ocr.ImagePath(dr["Imageurl"].ToString());
                    // The raw Imageurl is kept as the item value, which is what gets saved, while
                    // the displayed image uses the resolved path.
                    newItem.Value = dr["Imageurl"].ToString();
                    ddlIcons.Items.Add(newItem);
                }

                if (string.IsNullOrEmpty(Request.QueryString["hId"]))
                {
                    ocdpDate.MinDate = new DateTime(year, 1, 1);
                    ocdpDate.MaxDate = new DateTime(year, 12, 31);
                    // Uses today's month and day moved into the chosen year, with the day clamped
                    // to that month's length. For example, on the 31st with a 30-day month, day 30
                    // is chosen.
                    ocdpDate.SelectedDate = new DateTime(year, DateTime.Now.Month, Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(year, DateTime.Now.Month)));
                    ddlIcons.Attributes.Add("OnClientLoad", string.Format("showselectedItemImage(0)"));
                }
                else
                {
                    int holidayId = Convert.ToInt32(Request.QueryString["hId"]);
                    HolidayDataSet = new HolidaysDB().GetHolidayFromId(holidayId);
                    // Only the first returned row is used.
                    ocdpDate.SelectedDate = Convert.ToDateTime(HolidayDataSet.Tables[0].Rows[0]["date"]);
                    tbName.Text = HolidayDataSet.Tables[0].Rows[0]["name"].ToString();

                    // An empty stored icon falls back to the default icon path, so an item can
                    // still be matched.
                    string iconPath = string.IsNullOrEmpty(HolidayDataSet.Tables[0].Rows[0]["iconPath"].ToString())
                        ? "icons/Small/HolidayIcons/defaultHoliday.png"
                        : HolidayDataSet.Tables[0].Rows[0]["iconPath"].ToString();

                    // The match ignores case; if no item has that value, no item is marked
                    // selected.
                    RadComboBoxItem selectedItem =
                        ddlIcons.Items.FindItem(item => item.Value.ToLower() == iconPath.ToLower());
                    if (selectedItem != null)
                    {
                        selectedItem.Selected = true;
                    }
                }
            }

            // This runs on postbacks too, so the heading follows the hId query value on every
            // request.
            if (string.IsNullOrEmpty(Request.QueryString["hId"]))
            {
                this.master.Heading = "Add New Holiday";

            }
            else
            {
                this.master.Heading = "Edit Holiday";
            }
        }

        protected void btnCommand(object o, EventArgs e)
        {

            // The name is checked before the date, so an empty name shows only the name message
            // even when no date is chosen.
            if (!String.IsNullOrEmpty(tbName.Text))
            {
                if (!ocdpDate.SelectedDate.HasValue)
                {
                    notifyMsg.Text = "Please select date.";
                    notifyMsg.Visible = true;
                }
                else
                {
                    if (string.IsNullOrEmpty(Request.QueryString["hId"]))
                    {
                        HolidaysDB hDB = new HolidaysDB();
                        // The new row is tied to the session's account id.
                        hDB.InsertNewHoliday(SessionSettings.AccountId, Convert.ToDateTime(ocdpDate.SelectedDate), tbName.Text, ddlIcons.SelectedValue);
                        Response.Redirect(ocr.AppPath("Setup/Site/ManageHolidays.aspx?year=" + year.ToString()));
                    }
                    else
                    {
                        HolidaysDB hDB = new HolidaysDB();
                        // "hid" finds the hId value because query string lookup ignores case. The
                        // row is updated by id alone, which relies on Page_Init having checked
                        // that it is in the account's list.
                        hDB.UpdateHolidayWithId(Convert.ToInt32(Request.QueryString["hid"]), Convert.ToDateTime(ocdpDate.SelectedDate), tbName.Text, ddlIcons.SelectedValue);
                        Response.Redirect(ocr.AppPath("Setup/Site/ManageHolidays.aspx?year=" + year.ToString()));
                    }

                }
            }
            else
            {
                notifyMsg.Text = "Holiday Name should not be empty";
                notifyMsg.Visible = true;
            }
        }


        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so Page_Init is attached before base.OnInit raises
            // the Init event; in the reverse order, Page_Init would not run.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnSave.Click += new System.EventHandler(this.btnCommand);
        }
        #endregion
    }
}
