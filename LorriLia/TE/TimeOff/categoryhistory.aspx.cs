/*
 * Shows the accrual history of one time-off category for a user chosen from a list of supervisees,
 * up to a chosen end date. On the first request the page fills the user list and end date, passes
 * the hire date and category code to the accrualHistory control and builds its data source. Each
 * request then binds that control before rendering. Changing the end date or the user sets the
 * matching property, rebuilds the data source and rebinds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General.Ess;
using LorriLia.TE.TimeOff;
using LorriLia.Security;
using LorriLia.General;
using LorriLia.TE;


namespace LorriLia.TE.TimeOff{
    public partial class CategoryHistory : TeEssBasePage 
    {

        protected override void OnLostAuthentication(EventArgs e)
        {
            base.OnLostAuthentication(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Setup runs only on the first request; postbacks keep the state already loaded and
            // change it through the event handlers.
            if (!IsPostBack)
            {
                // To disable back button.
                Response.Cache.SetNoStore();
                this.CreateUser(UserSubGroup.Executive);
                this.API.User.Functions.PopulateSupervisees(oc.User, db, ddlUsrList, false);
                ddlUsrList.SelectedValue = this.strUserID;
                ocdpEndDate.Value = this.dteToDate;
                getUserHireDate();
                loadCategoryTitle();
                // The category code must be set before the data source is built, because the build
                // uses it.
                accrualHistory.AccrualCode = this.catCode.Key;
                accrualHistory.CreateAccrualHistoryDataSource();
            }

        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Binds on every request, including postbacks whose handlers have already rebound.
            accrualHistory.DataBind();                       
        }

        /// <summary>
        /// Set Leave Form's Toplimit to User hire date
        /// </summary>
        private void getUserHireDate()
        {
            // The ID of the control to find comes from the request value DefUsrCntrl.
            UserControl userGeneralInfo = (UserControl)this.FindControlRecursive(
                                                this.Page,
                                                Request["DefUsrCntrl"]
                                                );
            // Reads HireDate through reflection, so any user control that has a DateTime HireDate
            // property works here.
            DateTime hiredate = (DateTime)userGeneralInfo.GetType().GetProperty("HireDate").GetValue(userGeneralInfo, null);
            accrualHistory.UserHireDate = hiredate;
        }

        /// <summary>
        /// Change label to category title
        /// </summary>
        private void loadCategoryTitle()
        {
            lblCategoryTitle.Text = this.catCode.Key + " " + this.catCode.Description;
        }

        /// <summary>
        /// Name of handler when a date change is done.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void dpEnd_SelectedDateChanged(object sender, EventArgs e)
        {
            // ToDate is set before the rebuild so the new data stops at the chosen date.
            accrualHistory.ToDate = (DateTime)ocdpEndDate.SelectedDate;
            accrualHistory.CreateAccrualHistoryDataSource();
            accrualHistory.DataBinder();
        }


	    protected void combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is a user ID, which is passed on as the user whose history is
            // shown.
            accrualHistory.DisplayedUserId = ddlUsrList.SelectedValue; 
            accrualHistory.CreateAccrualHistoryDataSource();
            accrualHistory.DataBinder();
        }
    }

}
