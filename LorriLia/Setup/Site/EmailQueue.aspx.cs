/*
 * Lists the email queue of the current session's account in a Telerik grid and lets the user start
 * sending queued mail. OnPreInit hooks the master page's primary button to
 * BtnProcessQueue_Command. Page_Init turns that button into "Process Queue Now", sets a 30-row
 * page size and registers the tooltip script. The grid is bound in Page_PreRender on every
 * request, after control events have run, so the rows reflect a queue that was just processed or a
 * filter that was just cleared. The other protected helpers format status, error, date and
 * recipient values for display, and ItemDataBound adds the error icon and the subject link to each
 * row.
 */
namespace LorriLia.Setup.Site
{
    using System;
    using LorriLia.General;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Desktop.Email;
    using LorriLia.DBLayer.Desktop.Email;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    using LorriLia.Tools.Utility;
    using Telerik.Web.UI;

    public class EmailQueue : OCPage
    {
        protected master.Setting master;
        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Label1;
        protected RadCodeBlock radCodeBlock;
        protected OCGrid emailgrd;

        #region PageEvents

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // The master is cast and its primary button event attached this early, so the handler
            // is in place for any postback event the master raises.
            master = (master.Setting)this.Master;
            master.PrimaryButtonEvent += new System.EventHandler(this.BtnProcessQueue_Command);
        }




        /// <summary>
        /// Event handler for Page's Init event. Called during server control initialization.
        /// </summary>
        /// <param name="sender">object: spommsg Page</param>
        /// <param name="e">PageEvent arguments</param>
        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.emailgrd.PageSize = 30;
            this.master.IsShowPrimaryButton = true;
            this.master.PrimaryButtonIcon = "oc-send buttonIcon";
            this.master.PrimaryButtonText = "Process Queue Now";
            this.master.Heading = "Email Queue";
            GridDateTimeColumn createdColumn = (GridDateTimeColumn)this.emailgrd.Columns.FindByUniqueName("CreatedDate");
            GridDateTimeColumn sentColumn = (GridDateTimeColumn)this.emailgrd.Columns.FindByUniqueName("SentDate");
            // Defining JavaScript function for the Hover popup Datatype details, in GridView

            string showHideTooltipScript = "var tooltip;\r\n" +
                        "                        function ShowToolTip(sender, args) {\r\n" +
                            "                            tooltip = sender;\r\n" +
                        "                        }\r\n" +
                        "                        function HideToolTip() {\r\n" +
                            "                            if (tooltip)\r\n" +
                                "                                tooltip.hide();\r\n" +
                        "                        }\r\n" +
                        "\r\n" +
                        "                        function clearNote(txtNotes) {\r\n" +
                            "                            document.getElementById(txtNotes).value = '';\r\n" +
                        "                        }";

            // Registring the Javascript defined in the variable showHideTooltipScript
            if (!this.Page.ClientScript.IsStartupScriptRegistered(this.Page.GetType(), "showHideTooltipScript"))
            {
                // The key check keeps the script from being registered twice under this page
                // type's key.
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "showHideTooltipScript", showHideTooltipScript, true);
            }
        }

        /// <summary>
        /// Event handler for the Page's load event. Called when the page first loads. As well as all subsequent submissions.
        /// </summary>
        /// <param name="sender">object: spommsg Page</param>
        /// <param name="e">PageEvent arguments</param>
        private void Page_Load(object sender, EventArgs e)
        {
            master = (master.Setting)this.Master;
            // Registers the help link under the master's heading, which Page_Init set to "Email
            // Queue".
            base.SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.log.html#lorrilia_settings.entire_site.log.email_queue"));
        }


        #endregion

       
        /// <summary>
        /// Loads the grid with the email dataset that needs to be displayed.
        /// </summary>
        public void LoadData()
        {
            EmailQueueDb emailDb = new EmailQueueDb();
            // Only queue entries for the session's account id are fetched.
            var emails = emailDb.GetEmailQueueInfoForSiteId(SessionSettings.AccountId);

            this.emailgrd.DataSource = emails;
            this.emailgrd.DataBind();
        }
       

        protected string GetCreatedDate(object o)
        {
            DateTime sentDate = System.Convert.ToDateTime(o);

            // DateTime.MinValue is treated as no date and shown as an empty string; any other
            // value uses the medium date format.
            return sentDate == DateTime.MinValue ? string.Empty : sentDate.ToString(DateTimeConst.MediumDateFormat);
        }

        protected string ShowError(object error)
        {
            // A null error becomes an empty string; any other error goes through
            // OCString.ConvertHtml.
            return error != null ? OCString.ConvertHtml(error.ToString()) : string.Empty;
        }

        protected string DisplayError(object oStatus, object oFailureMessage)
        {
            // The failure message is cast to string and prefixed with a space, so a null message
            // leaves just that space.
            string Message = " " + (string)oFailureMessage;            
            string Status = oStatus.ToString();
            if (Status == "Failed")
            {
                // Only an exact "Failed" status is highlighted. For example, ("Failed", "Timeout")
                // gives a pink span around Failed, followed by " Timeout".
                Status = "<span style = \"background-color:lightpink\">" + Status + "</span>";
            }
            return Status + Message ;

        }

        protected void Emailgrd_ItemDataBound(object sender, GridItemEventArgs e)
        {
            //Display Error Message

            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                EmailQueueInfo item = (EmailQueueInfo)e.Item.DataItem;

                // Here the status only needs to contain "Failed", unlike the exact match in
                // DisplayError. The help icon appears only when a failure session log exists.
                if (item.Status.Contains("Failed"))
                {
                    System.Web.UI.HtmlControls.HtmlGenericControl imgShowErrorMessage = (System.Web.UI.HtmlControls.HtmlGenericControl)e.Item.FindControl("imgErrorMsg");
                    imgShowErrorMessage.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";  //For Session Log

                    imgShowErrorMessage.Visible  = !string.IsNullOrEmpty(item.FailureSessionLog);
                }
                System.Web.UI.WebControls.HyperLink hypLink;
                System.Web.UI.WebControls.HiddenField emailQueueIdhdnf;

                hypLink = (System.Web.UI.WebControls.HyperLink)e.Item.FindControl("hlSubject");
                emailQueueIdhdnf = (System.Web.UI.WebControls.HiddenField)e.Item.FindControl("hdnEmailQueueId");
               
                // The subject links to the email display page, passing the queue id from the row's
                // hidden field Base64-encoded through BaseConversion.
                hypLink.NavigateUrl = ocr.AppPath("Desktop/email/displayemail.aspx?emailQueueId=" + BaseConversion.ToBase64String(emailQueueIdhdnf.Value));
            }
        }
        protected string GetToEmail(object toEmailAddress)
        {
            string toEmailAdd = toEmailAddress.ToString();
            // Angle brackets become parentheses, so "Name <addr>" is displayed as "Name (addr)".
            toEmailAdd = toEmailAdd.Replace("<", "(");
            return toEmailAdd.Replace(">", ")");
        }

        protected void Emailgrd_ItemCreated(object sender, GridItemEventArgs e)
        {

            if (e.Item.ItemType == GridItemType.FilteringItem)
            {
                // In the filter row, the Subject column is set to a Contains match.
                GridColumn column = this.emailgrd.MasterTableView.GetColumnSafe("Subject");
                column.CurrentFilterFunction = GridKnownFunction.Contains;

            }
        }

        protected void btnShowAll_Click(object sender, System.EventArgs e)
        {
            // Clears the table's filter expression and each bound or template column's current
            // filter value, then rebinds so that all rows show again.
            this.emailgrd.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in this.emailgrd.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn boundColumn = column as GridBoundColumn;
                    boundColumn.CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn templateColumn = column as GridTemplateColumn;
                    templateColumn.CurrentFilterValue = string.Empty;
                }
            }
            this.emailgrd.MasterTableView.FilterExpression = string.Empty;
            this.emailgrd.MasterTableView.Rebind();
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadData();
        }
        protected void BtnProcessQueue_Command(object sender, System.EventArgs e)
        {
            // Each click creates a new log named "EventLogs" and passes it to SendEmailFromQueue.
            // The grid is then reloaded in PreRender.
            LorriLia.Tools.Utility.Log log = LorriLia.Utils.AppSettings.SetNewLog("EventLogs");          
            EmailQueueDb emailDB = new EmailQueueDb();
            emailDB.SendEmailFromQueue(log);
        }
        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.emailgrd.ItemCreated += new GridItemEventHandler(this.Emailgrd_ItemCreated);
            this.emailgrd.ItemDataBound += new GridItemEventHandler(this.Emailgrd_ItemDataBound);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }


        #endregion
    }
}
