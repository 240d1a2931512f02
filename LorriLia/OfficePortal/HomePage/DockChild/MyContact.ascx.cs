/*
 * Shows the current user's contacts for the session group in a dock panel. On the first request
 * Page_Load reads them from PortletDB and either shows a translated empty message or binds them to
 * the repeater and shows a link to the full contact list. The repeater's markup calls GetUrl,
 * GetName and GetCreatedDate for each row to build detail links, full names and dates. The ocr
 * field supplies both translated text and application paths, and OnInit attaches Page_Init and
 * Page_Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyContact : DockBase
    {
        /// <summary>
        /// Created with the control and again in Page_Init; data binding and the row helpers read
        /// it after Init has run.
        /// </summary>
        OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request; on a postback the repeater is rebuilt from view
            // state.
            if (!Page.IsPostBack)
            {
                PortletDB portletDB = new PortletDB();

                // Only the first table of the returned set is used, both for the empty check and
                // as the repeater source.
                DataSet ds = portletDB.GetMyContacts(SessionSettings.GroupId, SessionSettings.UserId);

                //no of rows
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // With no rows the view-all link is hidden and the repeater is never bound.
                    litNoEntry.Text = ocr["[No Contact(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    hypViewAll.NavigateUrl = String.Format("{0}?mid={1}", ocr.AppPath("crm/contacts/list.aspx"), (int)MetaConstants.MetaEntity.Contact);

                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        protected string GetUrl(object o)
        {
            // Example: group 7, key 42 gives Contact.aspx?mid=<Contact id>&eid=7&pkey=42, with eid
            // holding the group and pkey the contact key.
            return String.Format("{0}?mid={1}&eid={2}&pkey={3}",
                                 ocr.AppPath("crm/contacts/Contact.aspx"),
                                 (int)MetaConstants.MetaEntity.Contact,
                                 SessionSettings.GroupId,
                                 (Convert.ToInt32(o)));
        }

        protected string GetName(object oLastName, object oFirstName)
        {
            // The casts require both name columns to hold strings or null; a DBNull value throws.
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        protected string GetCreatedDate(object o)
        {
            // A null value converts to DateTime.MinValue and is formatted like any other date; a
            // DBNull or non-date value throws.
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, which raises Init, or Page_Init
            // would not be called.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }
        #endregion
    }
}
