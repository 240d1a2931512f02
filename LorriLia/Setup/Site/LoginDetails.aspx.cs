/*
 * Lets an account edit the header, three admin messages and the footer shown on its login page,
 * with a preview of each. Page_Init runs on every request: it reads the session's account id,
 * hooks the master page's primary button to SaveValues, builds the login URL link and wires each
 * edit link to an HTML editor popup. On the first request, loadValues fills each editor and its
 * preview div from the stored login parameters, falling back to defaults. SaveValues writes all
 * five editor contents back, and each reset command deletes one stored part before reloading.
 * Every database call uses accountId, so Page_Init must run before any load, save or reset.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Setup.master;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// Page class behind the login-screen settings form; the five editors txtHeader, txtWelcome,
    /// txtWelcome2, txtWelcome3 and txtFooter are the values that get saved.
    /// </summary>
    public class LoginDetails : General.OCPage
    {
        protected Utils.OCResources ocr;
        protected Setting master;
        protected UserControl.Notify success;
        /// <summary>
        /// Warning control, made visible in Page_Init when the OEM capability is not allowed for
        /// the session's configuration.
        /// </summary>
        protected UserControl.GuardWarning free;
        protected UserControl.ToolTip LoginurltoolTipTag;
        protected UserControl.ToolTip LoginHeadertoolTipTag;
        protected UserControl.ToolTip AdminMessage1toolTipTag;
        protected UserControl.ToolTip AdminMessage2toolTipTag;
        protected UserControl.ToolTip AdminMessage3toolTipTag;
        protected UserControl.ToolTip LoginFootertoolTipTag;
        /// <summary>
        /// Stays -1 until Page_Init copies SessionSettings.AccountId into it; every OemDB call in
        /// this class passes this value.
        /// </summary>
        private int accountId = -1;
        private Capability capability;
        protected System.Web.UI.UserControl GuardWarning1;
        protected System.Web.UI.UserControl success1;
        protected HtmlTableCell cellLogin;
        protected HyperLink hypLogin;
        protected LinkButton lbHeaderEdit;
        protected LinkButton lbHeaderReset;
        protected Component.Web.UI.OCEditor txtHeader;
        protected HtmlGenericControl divHeader;
        protected Label lblWelcome;
        protected LinkButton lbWelcomeEdit;
        protected LinkButton lbMessageReset;
        protected Component.Web.UI.OCEditor txtWelcome;
        protected HtmlGenericControl divWelcome;
        protected LinkButton lnkWelcome2Edit;
        protected LinkButton lbMessage2Reset;
        protected Component.Web.UI.OCEditor txtWelcome2;
        protected HtmlGenericControl divWelcome2;
        protected LinkButton lnkWelcome3Edit;
        protected LinkButton lbMessage3Reset;
        protected Component.Web.UI.OCEditor txtWelcome3;
        protected HtmlGenericControl divWelcome3;
        protected LinkButton lbFooterEdit;
        protected LinkButton lbFooterReset;
        protected Component.Web.UI.OCEditor txtFooter;
        protected HtmlGenericControl divFooter;
        protected Component.Web.UI.OcButton btnUpdate;
        protected Component.Web.UI.OcSmallButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            // The capability is checked against the session's configure info on every request, not
            // only on the first load.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.OEM);
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                // In that case the update button also runs the FreeGuardAlertString script when
                // clicked in the browser.
                btnUpdate.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
            }
            ocr = new Utils.OCResources();
            BusyBoxActivate = false;
            master = (Setting)Page.Master;
            master.Heading = ocr["Add Login Details"];
            master.IsShowPrimaryButton = true;
            // Subscribing in Page_Init, which runs on every request, lets the master page's
            // primary button reach SaveValues on postback.
            master.PrimaryButtonEvent += new EventHandler(SaveValues);
            this.hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            accountId = SessionSettings.AccountId;

            // The login URL row is shown only when the site is not the box version.
            if (!AppSettings.BoxVersion)
            {
                cellLogin.Visible = true;
                string url = AppSettings.InternalSiteUrl + Utils.Constants.ApplicationStartupProgram;
                // Accounts other than 1 get their id as an acctId query value: the id text, for
                // example "42", is encrypted and then made URL-safe Base64, so it can sit in the
                // link without escaping.
                if (!AppSettings.BoxVersion && accountId != 1)
                    url += "?acctId=" + BaseConversion.ToBase64UrlSafeString(OCSecurity.EncryptString(accountId.ToString()));

                // The full URL serves as both the link text and its target.
                hypLogin.Text = hypLogin.NavigateUrl = url;
            }

            // The success notice starts hidden on each request; only SaveValues makes it visible.
            success.Visible = false;
            success.Text = ocr["Success: The login screen is successfully changed"];
            success.IsError = false;

            // set edit event
            string url1 = ocr.AppPath("General/HTMLEditor.aspx");
            // Each edit link opens the HTML editor popup with a section type, an id from 1 to 5
            // and the ClientID of the editor to fill; the trailing return false stops the link
            // from posting back.
            lbHeaderEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=HeaderLogin&id=1&cId={1}', 'height=580,width=860');return false;", url1, txtHeader.ClientID));
            lbFooterEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=FooterLogin&id=2&cId={1}', 'height=580,width=860');return false;", url1, txtFooter.ClientID));
            lbWelcomeEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=MessageLogin&id=3&cId={1}', 'height=580,width=860');return false;", url1, txtWelcome.ClientID));
            lnkWelcome2Edit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=MessageLogin2&id=4&cId={1}', 'height=580,width=860');return false;", url1, txtWelcome2.ClientID));
            lnkWelcome3Edit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=MessageLogin3&id=5&cId={1}', 'height=580,width=860');return false;", url1, txtWelcome3.ClientID));

            SetLoginurlToolTips();
            SetLoginHeaderToolTips();
            SetAdminMessage1ToolTips();
            SetAdminMessage2ToolTips();
            SetAdminMessage3ToolTips();
            SetLoginFooterToolTips();

            SetHelpPage(this.master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.presentation.html#lorrilia_settings.entire_site.presentation.login_screen"));
        }

        #region ToolTips

        /// <summary>
        /// Each tooltip method passes an empty first argument and an HTML help text to
        /// SetInformation.
        /// </summary>
        private void SetLoginurlToolTips()
        {
            LoginurltoolTipTag.SetInformation("",
                                                @"
              Your users will need to login to LorriLia using this Url to see all the
                                    changes made in this page.
                             <br /><br />
                ");
        }

        private void SetLoginHeaderToolTips()
        {
            LoginHeadertoolTipTag.SetInformation("",
                                                @"
               The header will be seen at the top of the Login page.
                ");
        }

        private void SetAdminMessage1ToolTips()
        {
            AdminMessage1toolTipTag.SetInformation("",
                                                @"
               This message will be shown next to the Login Prompt. It is useful for
                                    communicating important events to the user community.
                ");
        }

        private void SetAdminMessage2ToolTips()
        {
            AdminMessage2toolTipTag.SetInformation("",
                                                @"
               This message will be shown next to the Login Prompt. It is useful for
                                    communicating important events to the user community.
                ");
        }

        private void SetAdminMessage3ToolTips()
        {
            AdminMessage3toolTipTag.SetInformation("",
                                                @"
               This message will be shown next to the Login Prompt. It is useful for
                                    communicating important events to the user community.
                ");

        }

        private void SetLoginFooterToolTips()
        {
            LoginFootertoolTipTag.SetInformation("",
                                                @"
               The footer will be seen at the bottom of the Login page.
                ");
        }
        #endregion ToolTips

        /// <summary>
        /// Values load only on the first request, so editor content changed in the browser is kept
        /// on postback until it is saved.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                loadValues();
            }
        }

        /// <summary>
        /// Each of the five sections is decided the same way: if both the editor and the stored
        /// value are empty, the default is used (the default header or footer, or an empty string
        /// for the three messages); a non-empty editor wins and is mirrored to the preview div;
        /// otherwise the stored value fills both.
        /// </summary>
        protected void loadValues()
        {
            LoginSetupInfo info = null;
            // info is dereferenced right after this call, so GetLoginParameters must fill it for
            // the account.
            new OemDB().GetLoginParameters(ref info, accountId);

            string innerHtml;
            // Example: on first load the editor is empty; a stored header of "<b>Hi</b>" takes the
            // last branch, but a stored empty string takes the default header.
            if (txtHeader.Content == string.Empty && info.HeaderHtml == string.Empty)
            {
                divHeader.InnerHtml = txtHeader.Content = innerHtml = Utils.Extranet.Default.Header;
            }
            else if (txtHeader.Content != string.Empty)
                divHeader.InnerHtml = txtHeader.Content;
            else
            {
                divHeader.InnerHtml = txtHeader.Content = innerHtml = info.HeaderHtml;
            }

            if (txtWelcome.Content == string.Empty && info.Message == string.Empty)
            {
                divWelcome.InnerHtml = txtWelcome.Content = innerHtml = string.Empty;
            }
            else if (txtWelcome.Content != string.Empty)
            {
                divWelcome.InnerHtml = txtWelcome.Content;
                // In this section the preview gets a fixed 120px height whenever it has content,
                // from the editor or from storage.
                divWelcome.Style.Add("height", "120px");
            }
            else
            {
                divWelcome.InnerHtml = txtWelcome.Content = innerHtml = info.Message;
                divWelcome.Style.Add("height", "120px");
            }

            if (txtWelcome2.Content == string.Empty && info.Message2 == string.Empty)
            {
                divWelcome2.InnerHtml = txtWelcome2.Content = innerHtml = string.Empty;
            }
            else if (txtWelcome2.Content != string.Empty)
            {
                divWelcome2.InnerHtml = txtWelcome2.Content;
                // For the second and third messages, the 120px height is set only when the content
                // comes from the editor.
                divWelcome2.Style.Add("height", "120px");
            }
            else
            {
                divWelcome2.InnerHtml = txtWelcome2.Content = innerHtml = info.Message2;
            }

            if (txtWelcome3.Content == string.Empty && info.Message3 == string.Empty)
            {
                divWelcome3.InnerHtml = txtWelcome3.Content = innerHtml = string.Empty;
            }
            else if (txtWelcome3.Content != string.Empty)
            {
                divWelcome3.InnerHtml = txtWelcome3.Content;
                divWelcome3.Style.Add("height", "120px");
            }
            else
            {
                divWelcome3.InnerHtml = txtWelcome3.Content = innerHtml = info.Message3;
            }

            // The footer follows the same rule as the header, with the default footer as fallback.
            if (txtFooter.Content == string.Empty && info.FooterHtml == string.Empty)
            {
                divFooter.InnerHtml = txtFooter.Content = innerHtml = Utils.Extranet.Default.Footer;
            }
            else if (txtFooter.Content != string.Empty)
                divFooter.InnerHtml = txtFooter.Content;
            else
            {
                divFooter.InnerHtml = txtFooter.Content = innerHtml = info.FooterHtml;
            }
        }

        /// <summary>
        /// Saves all five sections at once, whichever one was edited; each value is trimmed, and a
        /// blank one is stored as "&amp;nbsp;" rather than an empty string.
        /// </summary>
        protected void SaveValues(object source, EventArgs e)
        {
            // Because a blank header is saved as "&nbsp;", loadValues later sees a non-empty
            // stored value and shows a blank header instead of the default. The argument order
            // here is header, footer, message, message 2, message 3.
            new OemDB().UpdateLoginParameters((txtHeader.Content.Trim().Length == 0 ? "&nbsp;" : txtHeader.Content.Trim()),
                                                (txtFooter.Content.Trim().Length == 0 ? "&nbsp;" : txtFooter.Content.Trim()),
                                                (txtWelcome.Content.Trim().Length == 0 ? "&nbsp;" : txtWelcome.Content.Trim()),
                                                (txtWelcome2.Content.Trim().Length == 0 ? "&nbsp;" : txtWelcome2.Content.Trim()),
                                                (txtWelcome3.Content.Trim().Length == 0 ? "&nbsp;" : txtWelcome3.Content.Trim()),
                                             accountId);
            // The editors are non-empty after saving, so loadValues keeps their content and
            // refreshes the previews from it.
            loadValues();
            success.Visible = true;
        }

        /// <summary>
        /// Dispatches the reset links and the update button by CommandName; unknown names do
        /// nothing.
        /// </summary>
        private void OnButtonCommand(object source, CommandEventArgs e)
        {
            string innerHtml;
            switch (e.CommandName)
            {
                case "HeaderReset":
                    // DeleteLoginParameters takes a section index: 0 header, 1 footer, 2 to 4 the
                    // three messages.
                    new OemDB().DeleteLoginParameters(0, accountId);
                    // Setting the editor to the default makes loadValues take its editor branch,
                    // so the default is shown whatever the database holds after the delete.
                    divHeader.InnerHtml = txtHeader.Content = innerHtml = Utils.Extranet.Default.Header;
                    loadValues();
                    break;

                case "FooterReset":
                    new OemDB().DeleteLoginParameters(1, accountId);
                    divFooter.InnerHtml = txtFooter.Content = innerHtml = Utils.Extranet.Default.Footer;
                    loadValues();
                    break;

                case "MessageReset":
                    new OemDB().DeleteLoginParameters(2, accountId);
                    // Clearing a message editor makes loadValues fall through to whatever is
                    // stored after the delete, or to an empty message if nothing is stored.
                    divWelcome.InnerHtml = txtWelcome.Content = innerHtml = String.Empty;
                    loadValues();
                    break;

                case "Message2Reset":
                    new OemDB().DeleteLoginParameters(3, accountId);
                    divWelcome2.InnerHtml = txtWelcome2.Content = innerHtml = String.Empty;
                    loadValues();
                    break;
                case "Message3Reset":
                    new OemDB().DeleteLoginParameters(4, accountId);
                    divWelcome3.InnerHtml = txtWelcome3.Content = innerHtml = String.Empty;
                    loadValues();
                    break;

                // The update button reaches SaveValues through this path only when its CommandName
                // is SaveInfo.
                case "SaveInfo":
                    SaveValues(source, e);
                    break;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init; otherwise Page_Init would
        /// not be attached in time to run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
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
            this.Load += new EventHandler(Page_Load);
            this.btnUpdate.Command += new CommandEventHandler(OnButtonCommand);
            this.lbHeaderReset.Command += new CommandEventHandler(OnButtonCommand);
            this.lbMessageReset.Command += new CommandEventHandler(OnButtonCommand);
            this.lbMessage2Reset.Command += new CommandEventHandler(OnButtonCommand);
            this.lbMessage3Reset.Command += new CommandEventHandler(OnButtonCommand);
            this.lbFooterReset.Command += new CommandEventHandler(OnButtonCommand);
        }
        #endregion
    }
}
