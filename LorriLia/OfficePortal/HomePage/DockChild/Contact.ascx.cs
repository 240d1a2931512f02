/*
 * Shows the latest contacts for the session's group as a home-page dock. On the first request it
 * gets them from PortletDB. If there are none, it shows a localized empty message and hides the
 * view-all link. Otherwise it binds the rows to the repeater and points the link at the contact
 * list. GetUrl, GetName and GetCreatedDate are protected helpers that format a row's key, names
 * and creation date for display.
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
    public class Contact : DockBase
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
            // Data is loaded only on the first request; on postback the controls keep whatever
            // state ASP.NET restored.
            if (!Page.IsPostBack)
            {
                DataSet ds = new PortletDB().GetLatestContacts(SessionSettings.GroupId);

                // Only the first table is read, and zero rows selects the empty-message branch.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    litNoEntry.Text = ocr["[No Contact(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    hypViewAll.NavigateUrl = string.Format("{0}?mid={1}", ocr.AppPath("crm/contacts/list.aspx"), (int)ModuleType.Contact);
                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        protected string GetUrl(object o)
        {
            // Convert.ToInt32 throws on a DBNull or non-numeric key. For example, key 15 in group
            // 7 gives "…Contact.aspx?mid=<Contact>&eid=7&pkey=15".
            return string.Format("{0}?mid={1}&eid={2}&pkey={3}", ocr.AppPath("crm/contacts/Contact.aspx"), (int)ModuleType.Contact, SessionSettings.GroupId, Convert.ToInt32(o));
        }

        /// <summary>
        /// Both values are cast straight to string, so a DBNull in either column throws
        /// InvalidCastException. The last name is passed first, and OCConvert.ToFullName decides
        /// how the two are joined.
        /// </summary>
        protected string GetName(object oLastName, object oFirstName)
        {
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        protected string GetCreatedDate(object o)
        {
            // Convert.ToDateTime throws on DBNull, so each bound row needs a creation date.
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches Page_Load and Page_Init before base.OnInit raises Init.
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
