/*
 * Lists the signed-in user's accounts in the current group. On the first load only, it either
 * shows a localized no-entry message and hides the view-all link, or shows the link and binds the
 * rows to rpt. GetUrl and GetCreatedDate build the link and date text for each row. OnInit wires
 * the Load and Init handlers before base.OnInit, so both run.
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
    public partial class MyAccount : DockBase
    {
        OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip the query and the binding.
            if (!Page.IsPostBack)
            {
                PortletDB portletDB = new PortletDB();

                DataSet ds = portletDB.GetMyAccounts(SessionSettings.GroupId, SessionSettings.UserId);

                //no of rows
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // With no rows the repeater is never bound, and the view-all link is hidden.
                    litNoEntry.Text = ocr["[No Account(s)]"];
                    litNoEntry.Visible = true;
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    // mid carries the integer value of the Account entity, the same value GetUrl
                    // uses.
                    hypViewAll.NavigateUrl = String.Format("{0}?mid={1}", ocr.AppPath("crm/accounts/list.aspx"), (int)MetaConstants.MetaEntity.Account);

                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        protected string GetUrl(object o)
        {
            // For group 3 and row key "42", this gives account.aspx?mid=<Account
            // value>&eid=3&pkey=42. Here eid carries the group id, and a key that is not numeric
            // throws in Convert.ToInt32.
            return String.Format("{0}?mid={1}&eid={2}&pkey={3}",
                                 ocr.AppPath("crm/accounts/account.aspx"),
                                 (int)MetaConstants.MetaEntity.Account,
                                 SessionSettings.GroupId,
                                 (Convert.ToInt32(o)));
        }

        protected string GetCreatedDate(object o)
        {
            // The date is formatted with the shared medium date format constant, not with the
            // culture default.
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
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
