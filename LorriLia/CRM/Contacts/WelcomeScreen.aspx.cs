/*
 * Welcome page for the CRM contacts area. On the first GET it links to the contact list, loads the
 * user's CRM profile to set the "don't show" checkbox, and saves the profile once on a first
 * visit. Changing the checkbox posts back and stores the new preference. Clicking an area of the
 * welcome image map posts back a value that the switch turns into a redirect. Some targets first
 * check that the application's id appears in the access byte array, and a client window opens when
 * it does not.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using Component = LorriLia.Component.Web.UI;
using UserControl = LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;

namespace LorriLia.CRM.Contacts
{
    public class WelcomeScreen : OCPage
    {
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTable tblCallList;
        protected System.Web.UI.WebControls.HyperLink hypList1;
        protected System.Web.UI.WebControls.CheckBox chkDontShow1;
        protected System.Web.UI.WebControls.ImageMap imWelcome;
        protected System.Web.UI.WebControls.Label lblMsg;
        protected Component.Web.UI.OCWindow RadWindowManager1;
        /// <summary>
        /// Instance fields are recreated on every request, so each handler loads the profile again
        /// instead of relying on this value.
        /// </summary>
        BusinessLayer.Framework.Profile.CRMUserProfile crmup = null;
        protected LorriLia.Utils.OCResources ocr;
        LorriLia.DBLayer.Framework.FrameworkDB frameworkDb=null;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            menuup.Select(1);
            menuup.Show(1);
            // The profile is read and the link is set only on the first GET; on postbacks the
            // checkbox keeps its posted state.
            if (!Page.IsPostBack)
            {
                MetaConstants.MetaEntity me = MetaConstants.MetaEntity.Contact;
                int eid = SessionSettings.GroupId;
                // isWelcomeScreen=false is added so the list page opens as a list rather than
                // returning here.
                hypList1.NavigateUrl = ocr.AppPath(string.Format("crm/contacts/list.aspx?mid={0}&eid={1}&isWelcomeScreen=false", ((int)me).ToString(), eid.ToString()));
                System.Text.StringBuilder queryString = new System.Text.StringBuilder();
                queryString.Append(ocr.AppPath("crm/filter.aspx"));
                queryString.Append("?mid=" + ((int)me).ToString());
                queryString.Append("&eid=" + eid.ToString());

                LorriLia.DBLayer.Framework.ProfileDB pdb = new ProfileDB();
                crmup = pdb.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM);
                // The checkbox shows the opposite of the stored flag: ShowWelcomeScreen=true
                // leaves it unticked.
                chkDontShow1.Checked = !crmup.ShowWelcomeScreen;

                // A set flag marks a first visit. The screen is shown this once, the stored
                // preference becomes "don't show", and the flag is cleared, so this branch runs
                // once per user and group.
                if (crmup.IsFirstTimeContactAccessing)
                {
                    chkDontShow1.Checked = true;
                    crmup.ShowWelcomeScreen = !chkDontShow1.Checked;
                    crmup.IsFirstTimeContactAccessing = false;
                    LorriLia.DBLayer.Framework.ProfileDB db = new LorriLia.DBLayer.Framework.ProfileDB();
                    // The profile is saved under the same user, group and CRM application keys it
                    // was read with.
                    db.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM);
                }
            }
        }

        protected void chkDontShow_CheckedChanged(object sender, EventArgs e)
        {
            SetCrmProfile();
        }

        /// <summary>
        /// Reads the stored profile again, changes only ShowWelcomeScreen and saves it, so other
        /// profile settings keep their stored values; ticking the box stores false.
        /// </summary>
        private void SetCrmProfile()
        {
            LorriLia.DBLayer.Framework.ProfileDB pdb = new ProfileDB();
            crmup = pdb.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM);
            crmup.ShowWelcomeScreen = !chkDontShow1.Checked;
            LorriLia.DBLayer.Framework.ProfileDB db = new LorriLia.DBLayer.Framework.ProfileDB();
            db.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, crmup, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM);
        }

        protected void chkDontShow1_CheckedChanged(object sender, System.EventArgs e)
        {
            // This is the handler wired to chkDontShow1 in InitializeComponent.
            SetCrmProfile();
        }
        /// <summary>
        /// Use to validate hte application
        /// </summary>
        /// <param name="aType">Application Type</param>
        /// <returns>True if validated, else false</returns>
        private bool ValidateApplication(int aType)
        {
            // Each byte is widened to int before the comparison, so an aType outside 0 to 255 can
            // never match and returns false.
            foreach (Byte b in LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray)
            {
                if (b==aType)
                return true;
            }
            return false;
        }

        private void ImWelcome_Click(object sender, System.Web.UI.WebControls.ImageMapEventArgs e)
        {
            // The value set on the clicked hot spot of the image map selects the case below;
            // values that match no case do nothing and the page simply renders again.
            string postBackValue = e.PostBackValue;
            MetaConstants.MetaEntity me = MetaConstants.MetaEntity.Contact;
            int eid = SessionSettings.GroupId;
            switch (postBackValue)
            {
                // The case label must match the hot spot value exactly, including the spelling
                // "Compititors", because string switches compare case-sensitively.
                case "Compititors":
                    if (ValidateApplication((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_COMPETITOR))
                    {
                        Response.Redirect(ocr.AppPath(string.Format("crm/competitor/list.aspx?mid=16&eid={0}", eid)));
                        
                    }
                    else
                    {
                        // The same script key is used for every denied application, and only one
                        // denial can occur per click, so one script is registered at most.
                        ClientScript.RegisterStartupScript(this.GetType(), "showRadWindow", "showRadWindow();", true);
                    }
                    break;
                case "Invoice":
                    if (ValidateApplication((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.INVOICER))
                    {
                        // The invoice list is filtered by the current group id passed as orgid.
                        Response.Redirect(ocr.AppPath(string.Format("invoice/invoicelist.aspx?orgid={0}", eid)));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "showRadWindow", "showRadWindow();", true);
                    }
                    break;
                case "AddNew":
                    Response.Redirect(ocr.AppPath(string.Format("crm/contacts/new.aspx?mid={0}&eid={1}", ((int)me).ToString(), eid.ToString())));
                    break;
                case "Import":
                    Response.Redirect(ocr.AppPath(string.Format("crm/sync.aspx?mid={0}&eid={1}&mode=importCsv", ((int)me).ToString(), eid.ToString())));
                    break;
                case "Filter":
                    // Here only the path goes through AppPath and the query is appended
                    // afterwards; the other cases pass the whole string with its query to AppPath.
                    Response.Redirect(String.Format("{0}?mid={1}&eid={2}", ocr.AppPath("crm/filter.aspx"), (int)me, eid));
                    break;
                case "Tags":
                    // The tags page is opened without entity or group values in the query string.
                    Response.Redirect(ocr.AppPath("CRM/Contacts/Tags.aspx"));
                    break;
                 case "Reports":
                    Response.Redirect(ocr.AppPath(string.Format("crm/contacts/rdlreports.aspx?mid={0}&eid={1}", ((int)me).ToString(), eid.ToString())));
                    break;
                case "Opportunities":
                    if (ValidateApplication((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_OPPORTUNITIES))
                    {
                        Response.Redirect(ocr.AppPath(string.Format("crm/opportunities/list.aspx?mid=12&eid={0}", eid)));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "showRadWindow", "showRadWindow();", true);
                    } break;
                case "Accounts":
                    if (ValidateApplication((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM_ACCOUNTS))
                    {
                        Response.Redirect(ocr.AppPath(string.Format("crm/accounts/list.aspx?mid=11&eid={0}", eid)));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "showRadWindow", "showRadWindow();", true);
                    }
                    break;
                case "CallList":
                    Response.Redirect(ocr.AppPath(string.Format("CRM/Contacts/DailyCallList.aspx?mid={0}&eid={1}", ((int)me).ToString(), eid.ToString())));
                    break;
                case "WordCampaign":
                    if (ValidateApplication((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.WORDCAMPAIGN))
                    {
                        Response.Redirect(ocr.AppPath(string.Format("crm/campaign/list.aspx?mid=14&eid={0}", eid)));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "showRadWindow", "showRadWindow();", true);
                    } break;
                case "Export":
                    Response.Redirect(ocr.AppPath(string.Format("crm/ImportExport.aspx?mid={0}&eid={1}", ((int)me).ToString(), eid.ToString())));
                    break;
                case "GoogleSync":
                    // GoogleSync goes to the same import/export address as Export.
                    Response.Redirect(ocr.AppPath(string.Format("crm/ImportExport.aspx?mid={0}&eid={1}", ((int)me).ToString(), eid.ToString())));
                    break;
            }
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so the Load and control handlers are attached before
            // base.OnInit.
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.chkDontShow1.CheckedChanged += new System.EventHandler(this.chkDontShow1_CheckedChanged);
            this.imWelcome.Click += new System.Web.UI.WebControls.ImageMapEventHandler(this.ImWelcome_Click);
            
        }
        #endregion
    }
}
