/*
 * Popup date-picker page. It shows a calendar with month and year dropdowns and previous/next
 * buttons, and hands the picked date back to the window that opened it. Mode comes from the query
 * string. With mode "1" it starts on today and calls the opener's refreshValue with a short date
 * string. In any other mode it starts on the query's year/month/day and selects options in three
 * named opener dropdowns. The first load stores mode and clientId in ViewState so the selection
 * postback can use them. The dropdowns and buttons only move the visible month.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Globalization;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class Cal : System.Web.UI.Page
    {
        /// <summary>
        /// Read from the query string on every Init; the copy saved in ViewState is what
        /// SelectChange compares.
        /// </summary>
        protected string mode = string.Empty;

        protected OCResources ocr;
        protected HtmlGenericControl Body;
        protected OCScriptManager ScriptManager1;
        protected LinkButton btnPrevious;
        protected DropDownList ddlMonth;
        protected DropDownList ddlYear;
        protected LinkButton btnNext;
        protected System.Web.UI.WebControls.Calendar cal1;
        protected HtmlInputHidden date_span;
        protected HtmlInputHidden form_name;
        protected HtmlInputHidden month_name;
        protected HtmlInputHidden day_name;
        protected HtmlInputHidden year_name;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mode = Request.QueryString["mode"];
            
            btnPrevious.ToolTip = ocr["Previous Month"];
            btnNext.ToolTip = ocr["Next Month"];

            btnNext.Text = "<i class=\"icon-oc-right link-button-icon\"></i>";
            btnPrevious.Text = "<i class=\"icon-oc-short-left-arrow link-button-icon\"></i>";
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {            
            if (!IsPostBack)
            {
                // Saved only on the first request so later postbacks still know the caller's mode
                // and target.
                ViewState["mode"] = mode;
                ViewState["clientId"] = Request.QueryString["clientId"];

                // Outside mode "1", hdn_year, hdn_month and hdn_day must be present integers. A
                // missing value makes ToString throw, and a non-numeric one makes int.Parse throw.
                if (mode != "1")
                {
                    int year = int.Parse(Request.QueryString["hdn_year"].ToString());
                    int month = int.Parse(Request.QueryString["hdn_month"].ToString());
                    int day = int.Parse(Request.QueryString["hdn_day"].ToString());

                    month_name.Value = Request.QueryString["hdn_monthCrtl"];
                    day_name.Value = Request.QueryString["hdn_dayCrtl"];
                    year_name.Value = Request.QueryString["hdn_yearCrtl"];
                    
                    date_span.Value = Request.QueryString["date_span"];
                    // The date must be valid; an impossible combination such as month 13 makes the
                    // DateTime constructor throw.
                    cal1.VisibleDate = new DateTime(year, month, day);
                }
                else
                {
                    // Mode "1" ignores the date parameters and opens on the server's current date.
                    cal1.VisibleDate = cal1.TodaysDate;
                }

                // Both dropdowns are filled around the starting visible date; the year list takes
                // the arguments 70 and 10.
                PopulateDateItems pdi = new PopulateDateItems(cal1.VisibleDate);

                pdi.PopulateMonth(ddlMonth);
                pdi.PopulateYear(ddlYear, 70, 10);

                // Selecting by value keeps the dropdowns on the same month and year as the
                // calendar.
                ddlMonth.SelectedValue = cal1.VisibleDate.Month.ToString();
                ddlYear.SelectedValue = cal1.VisibleDate.Year.ToString();
            }
        }

        /// <summary>
        /// Runs when a day is clicked. It writes a script into the response that sets the opener's
        /// fields or calls its callback, then closes this popup.
        /// </summary>
        protected void SelectChange(object source, System.EventArgs e)
        {
            DateTime sd = cal1.SelectedDate;

            // The script uses self.opener, so it only works when this page was opened from another
            // window.
            Response.Write("<script language=\"javascript\">\n");
            Response.Write("var mainWin = self.opener;");
            
            if ((string)ViewState["mode"] != "1")
            {
                // date_span is read again from the query string on the postback, so the posted URL
                // must still carry it.
                int yearsAfter = int.Parse(Request.QueryString["date_span"].ToString());
                // The opener's year list is taken to start at the current year minus date_span
                // plus one. With date_span 5, picking the current year gives index 4. The result
                // is clamped to 0 through 2*date_span-1, here 0 through 9.
                int yearSelectedIndex = sd.Year - (DateTime.Now.Year - yearsAfter + 1);
                yearSelectedIndex = yearSelectedIndex < 0 ? 0: yearSelectedIndex > yearsAfter * 2 -1 ? yearsAfter * 2 -1 : yearSelectedIndex;

                // Month and day options are chosen by position: March becomes index 2 and the 15th
                // becomes index 14. The opener's lists must therefore start at 1. Field names are
                // JavaScript-encoded because they come from the query string.
                Response.Write("mainWin.document.forms[0][\"" + HttpUtility.JavaScriptStringEncode(this.month_name.Value) + "\"].options[" + (sd.Month - 1) + "].selected=true;\n");
                Response.Write("mainWin.document.forms[0][\"" + HttpUtility.JavaScriptStringEncode(this.day_name.Value) + "\"].options[" + (sd.Day - 1) + "].selected=true;\n");
                Response.Write("mainWin.document.forms[0][\"" + HttpUtility.JavaScriptStringEncode(this.year_name.Value) + "\"].options[" + yearSelectedIndex + "].selected=true;\n");
            }
            else
            {  //mode == 1
                // The opener must define refreshValue(clientId, dateText); both arguments are
                // JavaScript-encoded before being written into the script.
                Response.Write("mainWin.refreshValue(\"" + HttpUtility.JavaScriptStringEncode((string)ViewState["clientId"]) + "\", \"" + HttpUtility.JavaScriptStringEncode(OCConvert.ToShortDateString(sd)) + "\");\n");
            }

            Response.Write("window.close();\n");
            Response.Write("</script>");
        }


        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // A dropdown change jumps to day 1 of the chosen month and year, so it never lands on
            // an invalid date.
            cal1.VisibleDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue), 1);

        }


        private void btnCommand(object sender, CommandEventArgs e)
        {
            // Any command name other than "Previous" counts as next.
            int changeMonth = e.CommandName == "Previous" ? -1 : 1;
            
            cal1.VisibleDate = cal1.VisibleDate.AddMonths(changeMonth);
            ddlMonth.SelectedValue = cal1.VisibleDate.Month.ToString();
            ddlYear.SelectedValue = cal1.VisibleDate.Year.ToString();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            cal1.SelectionChanged += new System.EventHandler(this.SelectChange);
            ddlMonth.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            ddlYear.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            btnPrevious.Command += new CommandEventHandler(this.btnCommand);
            btnNext.Command += new CommandEventHandler(this.btnCommand);
        }
    }

}
