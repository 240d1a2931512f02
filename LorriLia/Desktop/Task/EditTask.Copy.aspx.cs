namespace LorriLia.Desktop.Task
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using StrConstants;

    using Telerik.Web.UI;
    using Telerik.Web.UI.Calendar;

    using LorriLia.Component.Web.UI;
    using LorriLia.Desktop;
    using LorriLia.Desktop.Desk;
    using LorriLia.General;
    using LorriLia.ObjectWrapper;
    using LorriLia.Usercontrol;
    using LorriLia.Utils;

    /// <summary>
    /// The task edit page.
    /// </summary>
    public partial class EditTask : OCPage
    {
        /// <summary>
        /// Stores reference to application global.asax
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        /// <summary>
        /// Called when the page loads.
        /// </summary>
        /// <param name="sender">The <see cref="object" /> instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void OnLoad(object sender, EventArgs e)
        {
            try
            {
            
            if (!this.IsPostBack)
            {
                this.Session[SessionNames.VBGenTimeFormat] = null;
                if (this.Page.PreviousPage != null && this.Page.PreviousPage.ToString() == "ASP.desktop_task_taskedit_aspx" && this.Session["EditTaskActive"] != null)
                {
                    string redirectionUrl = this.GetRedirectionURL("desktop/task/edittask.aspx", this.Session["EditTaskActive"].ToString());
                    this.Response.Redirect(redirectionUrl);
                }

                this.Session[SessionNames.NotifyMsg] = null;
                this.Session[SessionNames.NotifyCltMsg] = null;
                this.Session[SessionNames.NotifyMsg] = null;
                this.Session[SessionNames.TimeInterval] = null;
                this.Session[SessionNames.IsRunningTimer] = null;

                this.Session[SessionNames.AssigneeIds] = string.Empty;

                this.FullFill(false);
                if (Context.Request.QueryString[QueryStringNames.SaveCloseLinkclicked] != null
                    && string.IsNullOrEmpty(Context.Request.QueryString[QueryStringNames.SaveCloseLinkclicked]) == false)
                {
                    Session[SessionNames.SaveCloseLinkClicked] = Context.Request.QueryString[QueryStringNames.SaveCloseLinkclicked].ToString();
                }
                else
                {
                    Session[SessionNames.SaveCloseLinkClicked] = null;
                }

                if (this.Context.Request.QueryString[QueryStringNames.TaskID] != null && !string.IsNullOrEmpty(this.Context.Request.QueryString[QueryStringNames.TaskID].ToString()))
                {
                    this.hdnTaskId.Value = this.Context.Request.QueryString[QueryStringNames.TaskID].ToString();
                }

                if (this.Context.Request.QueryString[QueryStringNames.IsStarred] != null && !string.IsNullOrEmpty(this.Context.Request.QueryString[QueryStringNames.IsStarred].ToString()))
                {
                    // If the user is coming from taskcenter the star button has to be enabled
                    int taskID = Convert.ToInt32(this.hdnTaskId.Value);
                    int userID = Convert.ToInt32(this.Context.Request.QueryString[QueryStringNames.UserID].ToString());
                    this.SetStarEnabled(userID, taskID);
                }
                else 
                {
                    this.SetTaskID(Convert.ToInt32(this.hdnTaskId.Value));
                }

                if (this.Context.Request.QueryString["FavoriteRCDone"] != null)
                {
                    this.starForDetails.OnLoading(this.Context.Request.QueryString["FavoriteRCDone"]);
                }

                if (this.Context.Request.QueryString["Parent"] != null)
                {
                    this.GetParent(Context.Request.QueryString["Parent"]);
                }
                else
                {
                    this.SetParentID(null);
                }
            }
            }
            catch (System.Threading.ThreadAbortException tae)
            {
               //Ignore the exception if its a threadAbortException
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Navigates back from the task.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void BtnBack_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["ChildRELNum"] != null)
            {
                this.Response.Redirect("edittask.aspx?TID=" + Session["TaskListTaskID"].ToString() + "&sttID=" + Session["statusID"].ToString());
            }
            else
            {
                this.Response.Redirect("../Tasks.aspx");
            }
        }

        /// <summary>
        /// Reloads the task page.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void BtnResetClick(object sender, EventArgs e)
        {
            this.Response.Redirect("edittask.aspx?TID=" + this.hdnTaskId.Value);
        }

        /// <summary>
        /// Used to execute delete operation of the task
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>        
        protected void BtnDeleteClick(object sender, EventArgs e)
        {
            OCResultContainer ocResultValues = new OCResultContainer();
            var delTask = new CTask(Convert.ToInt32(this.hdnTaskId.Value), -1, -1, this.Session[SessionNames.UserName] != null ? this.Session[SessionNames.UserName].ToString() : string.Empty);
            ocResultValues = delTask.Delete(true);

            if (ocResultValues.HasError)
            {
                this.Session[SessionNames.NotifyMsg] = ocResultValues.ErrorMessage;
                this.Response.Redirect("../Tasks.aspx");
                return;
            }
            else
            {
                this.Session[SessionNames.NotifyCltMsg] = ocResultValues.ErrorMessage;                
            }

            this.Response.Redirect("../Tasks.aspx");
        }

        /// <summary>
        /// To click the Detail of the task in left toolbar of Task Datails page.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void LnkBtnDetailClick(object sender, EventArgs e)
        {
            this.Response.Redirect("../../general/relation/ocnavigation.aspx?userid=" + Session[SessionNames.UserID] + "&otc=10&id=" + this.hdnTaskId.Value + "&desk=");
        }

        /// <summary>
        /// Called while item is clicked.
        /// </summary>
        /// <param name="sender">The <see cref="object"/> instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void itemClicked(object sender, EventArgs e)
        {
            string profileDesktop = string.Empty;
            string saverFilterRelIn = string.Empty;
            string assignEdit = string.Empty;
            string church = string.Empty;
            string eTypeChurch = string.Empty;
            string loc = string.Empty;

            if ((sender == this.lnkBtnDetail || sender == this.lnkBtnDetail1))
            {
                this.Response.Redirect(this.Page.Request.UrlReferrer != null && this.Page.Request.UrlReferrer.ToString().EndsWith(QueryStringNames.desktopHome) ? "../../general/relation/ocnavigation.aspx?userid=" + Session[SessionNames.UserID] + "&otc=" + OCObjectType.Task.ToString("d") + "&id=" + this.hdnTaskId.Value + "&desk=" + OCDesktopType.Home.ToString("d") : "../../general/relation/ocnavigation.aspx?userid=" + Session[SessionNames.UserID] + "&otc=" + OCObjectType.Task.ToString("d") + "&id=" + this.hdnTaskId.Value + profileDesktop + saverFilterRelIn + assignEdit + church + eTypeChurch + loc + "&desk=");
            }
        }

        /// <summary>
        /// Event handler for Cancel Button.
        /// </summary>
        /// <param name="sender">Represents the sender that triggered the event.</param>
        /// <param name="e">Contains information related to the specific event.</param>
        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Desktop/Task/Tasks.aspx");
        }
    }
}
