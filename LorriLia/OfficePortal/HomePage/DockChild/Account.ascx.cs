/*
 * Shows the latest accounts for the session's group as a home-page dock. On the first request it
 * gets them from PortletDB. If there are none, it shows a localized empty message and hides the
 * view-all link. Otherwise it binds the rows to the repeater and points the link at the account
 * list. GetUrl and GetCreatedDate are protected helpers that turn a row's key into a detail link
 * and its date into the medium date format.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using ModuleType = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class Account : DockBase
    {
        protected Literal litNothing;
        protected Repeater rpt;
        protected HyperLink hypViewAll;
        protected Literal litNoEntry;

        private OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Data is fetched and bound only on the first request, so on postback the repeater and
            // link keep whatever state ASP.NET restored for them.
            if (!Page.IsPostBack)
            {
                DataSet ds = new PortletDB().GetLatestAccounts(SessionSettings.GroupId);

                // Only the first table of the returned set is read, and zero rows selects the
                // empty-message branch.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    litNoEntry.Text = ocr["[No Account(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    hypViewAll.NavigateUrl = string.Format("{0}?mid={1}", ocr.AppPath("crm/accounts/list.aspx"), (int)ModuleType.Account);
                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        protected string GetUrl(object o)
        {
            // The key goes through Convert.ToInt32, so a DBNull or non-numeric key throws. For
            // example, key 42 in group 7 gives "…account.aspx?mid=<Account>&eid=7&pkey=42".
            return string.Format("{0}?mid={1}&eid={2}&pkey={3}", ocr.AppPath("crm/accounts/account.aspx"), (int)ModuleType.Account, SessionSettings.GroupId, Convert.ToInt32(o));
        }

        protected string GetCreatedDate(object o)
        {
            // Convert.ToDateTime throws on DBNull, so every bound row needs a creation date.
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches Page_Load and Page_Init before base.OnInit raises Init,
        /// which is why Page_Init still runs.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }
        #endregion
    }
}
