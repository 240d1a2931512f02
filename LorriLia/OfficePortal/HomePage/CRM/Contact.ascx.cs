/*
 * Lists the group's latest contacts in a repeater, or shows a localized empty message and hides
 * the view-all link when there are none. OnInit attaches Page_Init and Page_Load before
 * base.OnInit raises Init, so the resource object exists before loading and before the row helpers
 * run. Data is loaded only on the first request.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage.CRM
{
    public class Contact : ZenreNoPartBase
    {
        private OCResources ocr;
        protected Literal litNothing;
        protected Repeater rpt;
        protected HyperLink hypViewAll;
        protected Literal litNoEntry;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                PortletDB pDb = new PortletDB();
                DataSet ds = pDb.GetLatestContacts(SessionSettings.GroupId);
                // Only the row count of the first table decides the branch, and that table must
                // exist.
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
                    hypViewAll.NavigateUrl = string.Format("{0}?mid={1}", ocr.AppPath("crm/contacts/list.aspx"), 2);
                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }


        protected string GetUrl(Object o)
        {
            // Example: key 7 in group 3 yields the contact page path plus ?mid=2&eid=3&pkey=7.
            return string.Format("{0}?mid={1}&eid={2}&pkey={3}", ocr.AppPath("crm/contacts/Contact.aspx"), 2, SessionSettings.GroupId, Convert.ToInt32(o));
        }

        protected string GetName(object oLastName, object oFirstName)
        {
            // Both column values must be strings, because a DBNull value fails the cast before the
            // name is joined.
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        protected string GetCreatedDate(object o)
        {
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
