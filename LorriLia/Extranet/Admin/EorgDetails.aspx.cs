namespace LorriLia.Extranet.Admin
{
    using LorriLia.BusinessLayer.Extranet;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer.Extranet;
    using LorriLia.General;
    using LorriLia.Utils;
    using LorriLia.Utils.Extranet;
    using LorriLia.UserControl;
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;    

    public class EorgDetails : OCPage
    {
        protected string helpurl = string.Empty;
        /// <summary>
        /// When this equals "true", Page_Load skips loading the stored values on the first request.
        /// </summary>
        public string isNew = string.Empty;
        /// <summary>
        /// Created in Page_Init and used later for localized strings, through its indexer, and for
        /// application paths. Load, PreRender and the command handler all depend on it existing by
        /// then.
        /// </summary>
        protected OCResources ocr = null;
        protected int eOrgId = -1;
        public string notifyUrl;
        public string ReturnUrl;

        protected LorriLia.UserControl.Notify notifyMsg;
        protected Menus menuup;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        protected System.Web.UI.WebControls.Localize loc1;
        protected Localize loc2;

        protected System.Web.UI.WebControls.CheckBox chkRegisterOnline;
        protected Localize loc3;

        protected System.Web.UI.WebControls.DropDownList ddlTimeout;
        protected Localize loc4;

        protected System.Web.UI.WebControls.TextBox txtHeaderHtml;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnFooter;
        protected System.Web.UI.WebControls.Localize loc31;

        protected System.Web.UI.WebControls.TextBox txtCopyrightText;
        protected System.Web.UI.WebControls.Localize loc32;

        protected System.Web.UI.WebControls.TextBox txtCopyrightUrl;
        protected System.Web.UI.WebControls.Localize loc6;

        protected System.Web.UI.WebControls.TextBox txtBrowserTitle;
        protected System.Web.UI.WebControls.Localize loc7;

        protected System.Web.UI.WebControls.TextBox txtPageTitle;
        protected System.Web.UI.WebControls.Localize Localize1;

        protected System.Web.UI.WebControls.Localize loc10;
        protected System.Web.UI.WebControls.RadioButton radDefault;
        protected System.Web.UI.WebControls.Localize loc41;
        protected System.Web.UI.WebControls.RadioButton radCustom;
        protected System.Web.UI.WebControls.TextBox txtXslUrl;

        protected OcButton btnUpdate;
        protected HyperLink hypCancel;
        protected OcButton btnReset;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Hidden again on every request, so a message shows only on the request where a save
            // or validation failed.
            notifyMsg.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.extranet_administration.html#lorrilia_settings.organization_settings.extranet_administration");
            base.SetFramework(false, OCTab.OrgOption, "Org Options", helpurl, "");

            // Loading only on the first request keeps user edits from being overwritten on
            // postback. The timeout items added in loadValues rely on view state to survive later
            // postbacks.
            if (Page.IsPostBack == false)
            {
                if (isNew != "true")
                {
                    loadValues(SessionSettings.GroupId);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e) 
        {
            // Set on every request, so the Cancel link always points back to the admin start page.
            hypCancel.NavigateUrl = ocr.AppPath("extranet/admin/AdminStart.aspx");
        }        

        /// <summary>
        /// A value is valid while its length is at most MaxLength. For example, with MaxLength 100,
        /// a 100-character value passes and a 101-character value fails.
        /// </summary>
        protected void SLenDescription(Object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length > ((TextBox)Sender).MaxLength) ? false : true;
        }

        protected void loadValues(int groupId)
        {
            ExtranetDB extranetDB = new ExtranetDB();
            OrgInfo org = extranetDB.GetExtranetOrg(groupId);

            txtBrowserTitle.Text = org.BrowserTitle;
            txtPageTitle.Text = org.PageTitle;
            // Only an empty stored value gets the fallback text, so saving without editing stores
            // the fallback.
            txtCopyrightText.Text = (org.CopyrightText == string.Empty) ? "Copyright LorriLia LLC 2006" : org.CopyrightText;
            txtCopyrightUrl.Text = (org.CopyrightUrl == string.Empty) ? LorriLia.Utils.Constants.ExtranetReferralUrl : org.CopyrightUrl;

            // A stored URL equal to the default shows as the default radio with an empty box.
            // saveValues maps that radio back to Default.XslUrl, so the value survives a round
            // trip.
            if (org.XslUrl == Default.XslUrl)
            {
                radDefault.Checked = true;
                txtXslUrl.Text = string.Empty;
            }
            else
            {
                radCustom.Checked = true;
                txtXslUrl.Text = org.XslUrl;
            }

            // Item values are minutes stored as strings, for example 1 Day gives 24 × 60 = 1440.
            ddlTimeout.Items.Add(new ListItem(ocr["5 Minutes"], "5"));
            ddlTimeout.Items.Add(new ListItem(ocr["15 Minutes"], "15"));
            ddlTimeout.Items.Add(new ListItem(ocr["30 Minutes"], "30"));
            ddlTimeout.Items.Add(new ListItem(ocr["1 Hour"], "60"));
            ddlTimeout.Items.Add(new ListItem(ocr["2 Hours"], "120"));
            ddlTimeout.Items.Add(new ListItem(ocr["5 Hours"], "300"));
            ddlTimeout.Items.Add(new ListItem(ocr["12 Hours"], "720"));
            ddlTimeout.Items.Add(new ListItem(ocr["1 Day"], "1440"));
            // The stored SessionTimeout must equal one of the listed minute values, because
            // FindByValue returns null for any other value.
            ddlTimeout.Items.FindByValue(org.SessionTimeout.ToString()).Selected = true;
        }

        /// <summary>
        /// Returns -2 when the user lacks the ExtranetSetup permission; otherwise it returns
        /// whatever UpdateExtranetOrg returns. OnButtonCommand treats -1 as a failure and any other
        /// value as success.
        /// </summary>
        protected int saveValues()
        {
            int ret = -1;

            if (SessionSettings.IsAllowed(AccessFunction.ExtranetSetup))
            {
                OrgInfo orgExt = new OrgInfo();

                orgExt.AllowOnlineRegistration = false;
                orgExt.GroupId = SessionSettings.GroupId;
                orgExt.BrowserTitle = txtBrowserTitle.Text.Trim();
                orgExt.PageTitle = txtPageTitle.Text.Trim();
                orgExt.CopyrightText = txtCopyrightText.Text.Trim();
                orgExt.CopyrightUrl = txtCopyrightUrl.Text.Trim();
                // When the default radio is checked, any text in the XSL box is ignored.
                orgExt.XslUrl = (radDefault.Checked) ? Default.XslUrl : txtXslUrl.Text.Trim();
                // The selected value is in minutes, for example "120" is stored as 120.
                orgExt.SessionTimeout = Convert.ToInt32(ddlTimeout.SelectedValue);

                ExtranetDB extranetDB = new ExtranetDB();
                ret = extranetDB.UpdateExtranetOrg(orgExt);
            }
            else
            {
                // A code separate from -1 lets the caller show a permission message instead of a
                // save failure.
                ret = -2;
            }

            return ret;
        }

        /// <summary>
        /// Both buttons share this handler, and it picks the action by CommandName.
        /// </summary>
        private void OnButtonCommand(object source, CommandEventArgs e)
        {
            if (e.CommandName == "Reset")
            {
                txtHeaderHtml.Text = Default.Header;
                hdnFooter.Value = Default.Footer;
                txtBrowserTitle.Text = Default.BrowserTitle;
                txtPageTitle.Text = Default.PageTitle;

                radDefault.Checked = true;
                txtXslUrl.Text = string.Empty;
            }
            else if (e.CommandName == "SaveInfo")
            {
                // Stops before saving if any validator on the page failed, such as
                // SLenDescription.
                if (Page.IsValid == false)
                {
                    notifyMsg.Text = "***" + ocr["There is an error, please look below for description"];
                    notifyMsg.Visible = true;
                    return;
                }

                int ret = saveValues();

                // For example, a result of -2 shows the permission message, and a result of 1
                // redirects to the admin start page.
                switch (ret)
                {
                    case -1:
                        notifyMsg.Text = ocr["Setup information could not be saved"];
                        notifyMsg.Visible = true;
                        break;
                    case -2:
                        notifyMsg.Text = ocr["You do not have permission to save this item"];
                        notifyMsg.Visible = true;
                        break;
                    default:
                        Response.Redirect(ocr.AppPath("extranet/admin/AdminStart.aspx"));
                        break;
                }
            }
        }

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Page_Init handler is already attached
		/// when the base class raises Init.
		/// </summary>
		override protected void OnInit(EventArgs e) 
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.PreRender += new EventHandler(Page_PreRender);
            this.Init += new EventHandler(Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnUpdate.Command += new CommandEventHandler(OnButtonCommand);
			this.btnReset.Command += new CommandEventHandler(OnButtonCommand);
		}
		#endregion
	}
}
