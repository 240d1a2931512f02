/*
 * Shows a user's timesheet time entries for one period on a mobile page and sets which submit,
 * approve, reject, add and delete controls appear. Page_Load redirects anonymous users to the
 * login page. On first load it reads Status and TimesheetId from the query string and the period
 * from posted fields, then loads the entries and comments. ShowAcceptButton runs after the add
 * buttons are set, so its settings override theirs. On every request the approve/reject list item
 * and the last entry's detail block follow the visibility of the approve and reject buttons.
 */
using LorriLia.Component;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


namespace LorriLia.Mobile.Timesheet
{
    public partial class TimesheetDetails : System.Web.UI.Page
    {
        public string Date;

        protected void Page_Load(object sender, EventArgs e)
        {
            headPart.LoadHeadPart("timesheetdetails");

            if (ocSecurity.UserName == null)
            {
                // Redirect with one argument ends the response, so nothing below runs for a user
                // without a name.
                Response.Redirect(OCMobilePath.Login);
            }

            if (!IsPostBack)
            {



                // Status 5 hides both add buttons, but the empty-result fallback below and
                // ShowAcceptButton can show them again.
                if (Request.QueryString["Status"] != null && Cint(Request.QueryString["Status"]) == 5)
                {
                    btnAddNew.Visible = false;
                    btnBtmAddNew.Visible = false;

                }
                if (Request.QueryString["Status"] != null)
                {
                    // The Status value, passed through HexToCode and Cint, becomes the user id for
                    // the name lookup.
                    litUserName.Text = ocProject.GetName("SELECT FirstName +' '+ LastName from Users where at_Id='" + Cint(HexToCode("id", Request.QueryString["Status"].ToString(), 0, "")) + "'");
                }

                // A posted value wins over the computed period and is HTML-encoded because it
                // comes from the request.
                string periodStart = Request.Form["litPeriod"] == null ? ocTS.GetPeriod() : Request.Form["litPeriod"].ToString();
                litPeriod.Text = HttpUtility.HtmlEncode(periodStart);

                string periodEnd = Request.Form["LitEndPeroid"] == null ? ocTS.GetPeriodEndDate() : Request.Form["LitEndPeroid"].ToString();
                LitEndPeroid.Text = HttpUtility.HtmlEncode(periodEnd);

                DataTable dtTimeDetails = TimesheetProvider.GetTimeDetails(Request.QueryString["TimesheetId"] == null ? "" : Request.QueryString["TimesheetId"].ToString(), WeekSpan(periodStart, periodEnd));
                if (dtTimeDetails.Rows.Count <= 0)
                {
                    // When the timesheet has no rows, this loads entries for the cookie's user
                    // over the same week span and shows the add buttons again.
                    dtTimeDetails = TimesheetProvider.GetTimeDetails(1, Cint(Cookies.GetValue("UserID")), 1, true, -1, WeekSpan(periodStart, periodEnd), false, false, "", false);
                    btnAddNew.Visible = true;
                    btnBtmAddNew.Visible = true;
                }

                // A posted total wins; otherwise the Duration column of whichever table was loaded
                // is summed.
                litTotalDuration.Text = Request.Form["litTotalDuration"] == null ? ShowZeroAsBlank(SUM(dtTimeDetails, "Duration")).ToString() : HttpUtility.HtmlEncode(Request.Form["litTotalDuration"]);

                if (Request.QueryString["TimesheetId"] != null)
                {
                    ShowAcceptButton();

                }

                rptTimeDetails.DataSource = dtTimeDetails;
                rptTimeDetails.DataBind();
            


                if (Request.QueryString["TimesheetId"] != null)
                {
                    DataTable dtComments = TimesheetProvider.GetComments(Cint(Request.QueryString["TimesheetId"]));


                    rptComments.DataSource = dtComments;
                    rptComments.DataBind();
                }
            }

            liApproveReject.Visible = btnApprove.Visible || btnReject.Visible;

            if (rptTimeDetails.Controls.Count > 0)
            {
                // Only the repeater's last child control is searched; its divDetails is hidden
                // while approve or reject is shown.
                HtmlGenericControl divEditDetail = (HtmlGenericControl)rptTimeDetails.Controls[rptTimeDetails.Controls.Count - 1].FindControl("divDetails");
                if (divEditDetail != null)
                    divEditDetail.Visible = (btnApprove.Visible || btnReject.Visible) ? false : true;
            }
        }
        /// <summary>
        /// When the timesheet's status is 5, this shows approve, add, cancel and delete controls,
        /// hides submit, routing and reject, and labels the approve button.
        /// </summary>
        public void ShowAcceptButton()
        {

            SqlStatement s = new SqlStatement();
            s.AddField("at_TimesheetID", Cint(Request.QueryString["TimesheetId"]));

            bool isAccepted = ocTS.ValueExist(OCConst.TblTimesheet, s, "at_StatusID", "5");
            if (isAccepted)
            {
                ddlRoutingList.Visible = false;
                btnSubmit.Visible = false;
                btnReject.Visible = false;
                btnApprove.Visible = true;
                liApproveReject.Visible = true;
                popupLink.Visible = true;
                btnAddNew.Visible = true;
                btnCancel.Visible = true;
                btnBtmDelete.Visible = true;
                btnBtmAddNew.Visible = true;
                btnBtmCancel.Visible = true;
                btnApprove.Value = "Approve Timesheet";

                // An approver step of 1 also shows reject next to approve.
                if (ShowZeroAsBlank(Cint(ocTS.GetApproverStep(Cint(Request.QueryString["TimesheetId"])))) == 1)
                {
                    btnReject.Visible = true;
                    btnSubmit.Visible = false;

                }
            }

        }

        /// <summary>
        /// ToString is called on both arguments, so a null argument throws; for example, a date and
        /// "Late" give "date - Late".
        /// </summary>
        public string GetComment(object commentDate, object comment)
        {
            return commentDate.ToString() + " - " + comment.ToString();
        }

        public bool DeleteVisible()
        {
            // True only when Status equals one of these three constants and TimesheetId is above
            // zero.
            if ((Cint(Request.QueryString["Status"]) == PREPARED || Cint(Request.QueryString["Status"]) == REJECTED
                || Cint(Request.QueryString["Status"]) == APPROVED) &&
                Cint(Request.QueryString["TimesheetId"])>0)
                return true;
            else
                return false;
            
        }
    }
}
