/*
 * A user control that hosts PublishBaseCtrl and the thank-you options for a published form. The
 * hosting page sets ProjName, Id, FinishedLink and PopupLocation, and fills PublishOutList, which
 * is passed through to the child control. When Show Code is clicked, a small self-submitting HTML
 * page is written to the response. That page opens a popup window named "tracker" and posts to
 * PopupLocation the id, the name, every posted display and required flag, and the three thank-you
 * values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.UserControl;


namespace LorriLia.General.Publish
{
    public class PublishCtrl : System.Web.UI.UserControl
    {
        #region Members


        public string ProjName = string.Empty;
        public string FinishedLink = string.Empty;
        public string ContinueLink = string.Empty;
        public string PopupLocation = string.Empty;
        /// <summary>
        /// Posted as "id" to the popup page; NotAvailable unless the hosting page sets it.
        /// </summary>
        public int Id = Constants.NotAvailable;
        
        const string DisplayCheckBoxNamePrefix = "CD_";
        const string ValidateCheckBoxNamePrefix = "CV_";
        /// <summary>
        /// These keys match those OutputControl.RenderFooter reads from the posted collection.
        /// </summary>
        const string ReturnTextName = "RT_TXT";

        private const string ThankYouMessage = "ThankYouMessage";
        private const string NextButtonUrl = "NextButtonUrl";
        
        // email me checkbox if not signed in
        private const string MailToMeCheck = "CM2M";

        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipReturnPage;
        protected LorriLia.UserControl.ToolTip toolTipNextButtonUrl;
        protected LorriLia.UserControl.ToolTip toolTipCustomizedUrl;
        protected OcButton btnBack;
        protected Localize loc1;
        protected Localize Localize2;
        protected Localize loc2;
        protected PublishBaseCtrl pBaseCtrl;
        protected Localize loc10;
        protected RadioButton radThankYouMsg;
        protected TextBox txtThankYouMsg;
        protected Literal lit22;
        protected TextBox txtNextButtonUrl;
        protected RadioButton radCustomizedUrl;
        protected TextBox txtCustomizedUrl;
        protected Localize loc16;
        protected OcButton btnShowCode;
        #endregion

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            SetToolTips();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.btnBack.NavigateUrl = FinishedLink;
        }

        void SetToolTips()
        {
            this.toolTipReturnPage.SetInformation("", @"  
                    <div style=""margin: 5px;"">
                        This page will show after the visitor fills and Submits the form on your site.
                    </div>
                ");
            this.toolTipNextButtonUrl.SetInformation("", @"
                    <div style=""margin: 5px;"">
                    Will be sent here when the user clicks on the Next Button on the Thank You page.
                    <br/><br/>   
                    Ex: <i>http(s)://www.{yourwebsiteurl}</i>              
                    <br/><br/>
                    If left blank the Next Button will not be shown.
                    </div>
                ");
            this.toolTipCustomizedUrl.SetInformation("", @"
                <div style=""margin: 5px;"">
                Use this option if you want to design your own page where the user will go after filling in the web form.
                This is useful when you want to create your own Thank You page.
                <ul>
                    <li>You must specify the full url here (including http://) </li>
                    <li>If you specify an active page like .php or .aspx, LorriLia will do a form post of all the form values to that page</li>
                    <li>If left blank, default thank you page will be shown</li>
                </ul>
                </div>
                ");
        }


        /// <summary>
        /// The setter must run after the child's Page_Init, which would otherwise replace the list.
        /// </summary>
        public List<PublishOutput> PublishOutList
        {
            get { return pBaseCtrl.PublishOutList; }
            set { pBaseCtrl.PublishOutList = value; }
        }

       
        private string AddHiddenInput(string name, string value) {

            // The value is attribute-encoded; the name is written as given.
            return string.Format("<input type=\"hidden\" name=\"{0}\" value=\"{1}\">", name, HttpUtility.HtmlAttributeEncode(value));
        }

        private string getpopUpFormCodeString()
        {
          
            // The current postback's form holds the checkbox and hidden-input states the user just
            // set.
            NameValueCollection coll = Page.Request.Form;
            string[] keys = coll.AllKeys;

            StringBuilder sb = new StringBuilder();
            // onload submits frmPopUp, which targets the "tracker" window opened by the script
            // below.
            sb.Append("<HTML><BODY onload=\"frmPopUp.submit()\">");
            
            sb.Append("<script language=\"javascript\" type=\"text/javascript\"> ");
            sb.Append("function displayTrackerPublishPopup(height)");
            sb.Append("\t{");
            sb.Append("\t\tprop =  'toolbar=0,location=0,scrollbars=1,height=' + height;");
            sb.Append("\t\tprop += ',width=750,left=200,top=200,resizable=yes';");
            sb.Append("\t\twindow.open('', 'tracker', prop).focus();");
            sb.Append("\t} ");

            sb.Append("displayTrackerPublishPopup(650) ");
            sb.Append("</script> ");
            sb.Append("<form name=\"frmPopUp\" method=\"post\" style=\"margin-bottom:0\" target=\"tracker\" Action=\"");
            sb.Append(PopupLocation);
            sb.Append("\">");
            sb.Append(AddHiddenInput("id", Id.ToString()));
            sb.Append(AddHiddenInput("name", ProjName));


            for (int i = 0; i < keys.Length; i++)
            {
                string key = keys[i];

                // Posted names include naming-container prefixes, such as "pBaseCtrl$CD_5".
                // IndexOf finds the prefix, checking the display prefix first, and Substring keeps
                // "CD_5".
                int chkType = key.IndexOf(DisplayCheckBoxNamePrefix);
                if (chkType == -1)
                {
                    chkType = key.IndexOf(ValidateCheckBoxNamePrefix);
                    // Unchecked checkboxes are not posted at all, so each key found here is
                    // forwarded with "1" unless its posted value is "0".
                    if (chkType == -1) continue; // not of the type we need
                }
                key = key.Substring(chkType, key.Length - chkType);

                // A checked checkbox posts "on", so "pBaseCtrl$CV_5"="on" is forwarded as CV_5=1.
                sb.Append(AddHiddenInput(key, coll[keys[i]] == "0" ? "0" : "1"));
            }

            // The customized URL, thank-you message and next-button URL are trimmed and posted
            // under the keys OutputControl reads.
            sb.Append(AddHiddenInput(ReturnTextName, txtCustomizedUrl.Text.Trim()));
            sb.Append(AddHiddenInput(ThankYouMessage, txtThankYouMsg.Text.Trim()));
            sb.Append(AddHiddenInput(NextButtonUrl, txtNextButtonUrl.Text.Trim()));

            
            sb.Append("</FORM> ");
            sb.Append("</BODY></HTML>");

            return sb.ToString();
        }

        protected void itemClick(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "ShowCode":
                    // The popup page is written ahead of this page's own markup. LoadValues then
                    // rebuilds the dynamic rows, because on a postback Page_Load does not rebuild
                    // them.
                    Response.Write(getpopUpFormCodeString());
                    pBaseCtrl.LoadValues();
                    return;
            }

        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnShowCode.Command += new CommandEventHandler(this.itemClick);
        }
        #endregion
    }
}
