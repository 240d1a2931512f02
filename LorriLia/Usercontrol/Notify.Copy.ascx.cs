namespace LorriLia.Usercontrol
{
    using System;
    using System.Web;
    using System.Web.Profile;


    using LorriLia.Desktop;
    using LorriLia.General;
    using LorriLia.UserControl;

    /// <summary>
    ///  The Notify Control class
    /// </summary>
    public partial class notify : OCUserControl
    {
        /// <summary>
        /// The current context of the application
        /// </summary>
        protected HttpContext CurrentContext { get; set; }
        
        /// <summary>
        /// Stores reference to application global.asax
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="sender">The <see cref="object" /> instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void OnLoad(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if ((this.Session[SessionNames.NotifyCltMsg] != null) || (this.Session[SessionNames.NotifyExchMsg] != null) || (this.Session[SessionNames.NotifyMsg] != null) ||
                    (this.Session[SessionNames.NotifySccsMsg] != null) || (this.Session[SessionNames.WarningNotifyMsg] != null))
                {
                    if (this.Session[SessionNames.NotifyCltMsg] != null)
                    {
                        this.SetMessage(0, ErrorResources.info + this.Session[SessionNames.NotifyCltMsg].ToString());
                        this.Session[SessionNames.NotifyCltMsg] = null;
                    }

                    if (this.Session[SessionNames.NotifyExchMsg] != null)
                    {
                        this.SetMessage(0, ErrorResources.info + this.Session[SessionNames.NotifyExchMsg].ToString());
                        this.Session[SessionNames.NotifyExchMsg] = null;
                    }

                    if (this.Session[SessionNames.NotifyMsg] != null)
                    {
                        string errMsg = ErrorResources.ApplicationError;
                        if (!this.Session[SessionNames.NotifyMsg].ToString().Contains("error"))
                        {
                            this.SetMessage(0, ErrorResources.info + this.Session[SessionNames.NotifyMsg].ToString());
                        }
                        else
                        {
                            this.SetMessage(0, this.Session[SessionNames.NotifyMsg].ToString() + errMsg);
                        }

                        this.Session[SessionNames.NotifyMsg] = null;
                    }

                    if (this.Session[SessionNames.WarningNotifyMsg] != null)
                    {
                        string message = this.Session[SessionNames.WarningNotifyMsg].ToString();
                        string errMsg = ErrorResources.ApplicationWarning;
                        this.SetMessage(0, message + errMsg);
                        this.Session[SessionNames.WarningNotifyMsg] = null;
                    }

                    if (this.Session[SessionNames.NotifySccsMsg] != null)
                    {
                        this.SetMessage(0, ErrorResources.info + this.Session[SessionNames.NotifySccsMsg].ToString());
                        this.Session[SessionNames.NotifySccsMsg] = null;
                    }
                }
                else
                {
                    this.divError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the message.
        /// </summary>
        /// <param name="showCode">The show Code.</param>
        /// <param name="errorMsg">The error Message.</param>
        public void SetMessage(int showCode, string errorMsg)
        {
            string closeLink = "close";
            string prefix = string.Empty;            
            switch (showCode)
            {
                case 0: this.lblErrorMsg.ForeColor = System.Drawing.Color.Black;
                    prefix = ErrorResources.Information;
                    break;                
                default: this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
                    prefix = "Error";
                    break;
            }

            this.divError.Visible = true;
            string innerHTML = string.Format("<b>{0}</b> - &nbsp;&nbsp;{1} &nbsp;&nbsp;", prefix, this.CheckandReplaceESC(errorMsg));
            this.lblErrorMsg.InnerHtml = innerHTML;
            this.lnkShowError.NavigateUrl = "javascript:toggleDivError()";            
            this.lnkShowError.Text = closeLink;
        }

        /// <summary>
        /// This is used to replace "<" and ">" to &lt; and &gt; in the notification message
        /// respectively. This is needed because the notification messages will be entered by the
        /// user, So a malicious user can make use of it in an XSS attack and steal messages and other
        /// resources.
        /// </summary>
        /// <param name="errorMsg">The error Message.</param>
        /// <returns>Encoded string.</returns>
        private string CheckandReplaceESC(string errorMsg)
        {
            string result = errorMsg.Replace("<", "&lt;");
            result = result.Replace(">", "&gt;");
            return result;
        }
    }
}
