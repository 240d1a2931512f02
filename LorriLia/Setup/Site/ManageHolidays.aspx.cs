/*
 * Lists an account's holidays for one year in a grid and lets the user add or edit a holiday on a
 * separate setup page, delete a single row, delete the whole year, or load a chosen country's
 * holidays. Page_Init builds the year combo on the first request only. Page_Load then binds the
 * country combo and the first grid load. FillHolidaysList is the one place the grid is rebound,
 * and every change calls it afterwards. The selected year in ddlSelectedYear is the shared state
 * that the redirects, the edit links, the deletes and the grid query all read.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Setup.Site
{
    public class ManageHolidays : OCPage
    {
        protected Setting master;
        protected OCResources ocr;
        protected HolidaysDB holDB;
        /// <summary>
        /// Derived in Page_Load from the year combo. It falls back to the current year when the
        /// combo holds NotAvailable.
        /// </summary>
        public int Year = 0;
        protected DataSet HolidayDataSet = new DataSet();
        protected FloMenu flo;
        public Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected OcButton btnAddHoliday;
        protected OcButton btnDeleteList;
        protected OCCombobox ddlSelectedYear;
        protected HtmlTable tblSetDefault;
        protected OCCombobox ddlCountry;
        protected OcButton btnset;
        protected OCGrid gvHolidays;

        /// <summary>
        /// First year offered in the year combo. The last one is the current year plus two, so in
        /// 2025 the list runs from 2020 to 2027.
        /// </summary>
        const int fromYearInDropDownList = 2020;


        /// <summary>
        /// The cast throws if the page is placed under a master page of any other type.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            this.master = (Setting)this.Master;
        }

        #region Manage the Sites

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            // Passes the selected year so the setup page opens on the same year.
            Response.Redirect(ocr.AppPath("Setup/Site/SetupHoliday.aspx?year=" + ddlSelectedYear.SelectedValue));
        }

        #endregion

        #region "Events"

        /// <summary>
        /// ocr and holDB are created here, ahead of Page_Load and the postback handlers, because
        /// the row creation, the redirects and the deletes all use them.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // On postbacks the combo's items are not rebuilt, so the user's current year choice is
            // not reset.
            if (!IsPostBack)
            {
                FillDropDown(fromYearInDropDownList, DateTime.Now.Year + 2);
            }

            this.master = (Setting)this.Master;

            this.master.Heading = ocr["Manage Holidays"];

            holDB = new HolidaysDB();
            gvHolidays.AllowPaging = false;

            base.SetHelpPage(this.master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.information.html#lorrilia_settings.entire_site.information.holidays"));
        }

        /// <summary>
        /// Adds one item per year, including both ends, with the year string as both text and
        /// value. The item equal to the query-string year, or the current year when there is none,
        /// is marked selected. A query year outside the range marks nothing.
        /// </summary>
        private void FillDropDown(int fromYear, int toYear)
        {
            ddlSelectedYear.Items.Clear();

            string qYear = Request.QueryString["year"] == null ? DateTime.Now.Year.ToString() : Request.QueryString["year"];

            for (int year = fromYear; year <= toYear; year++)
            {
                OCComboBoxItem newComboBoxItem = new OCComboBoxItem(year.ToString(), year.ToString());
                // Both sides are trimmed, so a query value such as " 2024" still matches.
                if (qYear.Trim() == year.ToString().Trim())
                    newComboBoxItem.Selected = true;
                ddlSelectedYear.Items.Add(newComboBoxItem);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                ddlCountry.DataSource = new GeneralDB().GetCountries(false, true);
                ddlCountry.DataTextField = "name";
                ddlCountry.DataValueField = "id";
                ddlCountry.DataBind();
                // The placeholder's value "-1" is what btnCommand compares against NotAvailable to
                // detect that no country was chosen.
                ddlCountry.Items.Insert(0, new OCComboBoxItem("--Select Country--", "-1"));

                FillHolidaysList( -1);
            }

            Year = Convert.ToInt32(ddlSelectedYear.SelectedValue) == LorriLia.Utils.Constants.NotAvailable ? DateTime.Now.Year : Convert.ToInt32(ddlSelectedYear.SelectedValue);


        }



        /// <summary>
        /// Runs for every grid item as it is created. The delete Command handler and the confirm
        /// prompt are attached here for data rows only.
        /// </summary>
        private void gvHolidays_RowCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                hypEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

                LinkButton btnDelete = (LinkButton)e.Item.FindControl("btnDelete");
                btnDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                btnDelete.Command += btnDelete_Command;
                // Cancelling the browser confirmation stops the postback, so nothing is deleted.
                btnDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Holiday?"]));
            }
        }

        /// <summary>
        /// Only data rows are filled, from the holidayId, date, IconPath and Name columns of the
        /// bound DataSet. Header and footer items are skipped.
        /// </summary>
        private void gvHolidays_RowDataBound(object sender, GridItemEventArgs e)
        {
            DataRowView dv = (DataRowView)e.Item.DataItem;

            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                int holidayId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "holidayId"));

                Label lblDate = (Label)e.Item.FindControl("lblDate");
                lblDate.Text = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "date")).ToString(DateTimeConst.MediumDateFormat);

                string iconPath = DataBinder.Eval(e.Item.DataItem, "IconPath").ToString();
                string Name = DataBinder.Eval(e.Item.DataItem, "Name").ToString();
                Label lblName = (Label)e.Item.FindControl("lblName");
                // The name is HTML-encoded before it is placed after the icon image tag.
                lblName.Text = "<img src='" + ocr.ImagePath(iconPath) + "' class='p-r-4'></img>" + Server.HtmlEncode(Name);
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                // The edit link carries both the selected year and the row's id, for example
                // SetupHoliday.aspx?year=2024&hId=15.
                hypEdit.NavigateUrl = string.Format("{0}&hId={1}", ocr.AppPath("Setup/Site/SetupHoliday.aspx?year=" + ddlSelectedYear.SelectedValue), holidayId);
                LinkButton btnDelete = (LinkButton)e.Item.FindControl("btnDelete");
                // btnDelete_Command reads this back to know which holiday to remove.
                btnDelete.CommandArgument = holidayId.ToString();
            }
        }

        /// <summary>
        /// Cancel leaves for the settings page. SetCountryAndSetDate checks the country first and
        /// then the year, showing a notice and stopping at the first one missing. When both are
        /// set, it deletes the selected year's holidays for the account and rebinds the grid with
        /// the chosen country id. DeleteHolidayList deletes the year and rebinds with the default
        /// country id.
        /// </summary>
        protected void btnCommand(object o, CommandEventArgs e)
        {
            int countryId = Convert.ToInt32(ddlCountry.SelectedValue);
            switch (e.CommandName)
            {
                case "Cancel":
                    Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
                    break;
                case "SetCountryAndSetDate":
                    if (ddlCountry.SelectedValue == LorriLia.Utils.Constants.NotAvailable.ToString())
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "*Please select country for default holidays.";
                        break;
                    }
                    else if (ddlSelectedYear.SelectedValue == LorriLia.Utils.Constants.NotAvailable.ToString())
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "*Please select year.";
                        break;
                    }
                    else
                    {
                   
                        // The arguments here are the session account, NotAvailable and the year.
                        // btnDelete_Command passes only a holiday id with NotAvailable around it.
                        if (Convert.ToInt32(ddlSelectedYear.SelectedValue) != LorriLia.Utils.Constants.NotAvailable)
                            holDB.DeleteHolidayWithId(SessionSettings.AccountId, LorriLia.Utils.Constants.NotAvailable, Convert.ToInt32(ddlSelectedYear.SelectedValue));
                    
                        FillHolidaysList(countryId);
                    break;
                    }
                case "DeleteHolidayList":
                    if (Convert.ToInt32(ddlSelectedYear.SelectedValue) != LorriLia.Utils.Constants.NotAvailable)
                        holDB.DeleteHolidayWithId(SessionSettings.AccountId, LorriLia.Utils.Constants.NotAvailable, Convert.ToInt32(ddlSelectedYear.SelectedValue));
                    FillHolidaysList();
                    break;
            }
        }

        private void btnDelete_Command(object sender, CommandEventArgs e)
        {

            // Deletes by the id taken from the clicked row's CommandArgument, then rebinds the
            // grid.
            holDB.DeleteHolidayWithId(LorriLia.Utils.Constants.NotAvailable, Convert.ToInt32(e.CommandArgument), LorriLia.Utils.Constants.NotAvailable);
            FillHolidaysList();
        }

        /// <summary>
        /// Uses the current year when the combo holds NotAvailable. It reads the first table of the
        /// result, and the set-default controls show only when that table has no rows, so a country
        /// can be applied only to an empty year.
        /// </summary>
        private void FillHolidaysList(int countryId = -1)
        {

            int selectedYear = Convert.ToInt32(ddlSelectedYear.SelectedValue) == LorriLia.Utils.Constants.NotAvailable ?
                DateTime.Now.Year : Convert.ToInt32(ddlSelectedYear.SelectedValue);

            DataSet ds = holDB.GetHolidayListForAccountId(SessionSettings.AccountId, selectedYear, countryId);

            tblSetDefault.Visible = ds.Tables[0].Rows.Count == 0;

            gvHolidays.DataSource = ds;
            gvHolidays.DataBind();
        }

        /// <summary>
        /// Changing the year rebinds the grid with the default country id.
        /// </summary>
        private void ddlSelectedYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillHolidaysList();
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because that call raises Init.
        /// Page_Init is wired to Init inside InitializeComponent and would otherwise never run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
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
            this.gvHolidays.ItemDataBound += new GridItemEventHandler(this.gvHolidays_RowDataBound);
            this.gvHolidays.ItemCreated += new GridItemEventHandler(this.gvHolidays_RowCreated);
            this.ddlSelectedYear.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlSelectedYear_SelectedIndexChanged);
            btnAddHoliday.Click += new System.EventHandler(this.btnAdd_Click);
        }
        #endregion

    }
}
