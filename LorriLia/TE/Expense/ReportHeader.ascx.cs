/*
 * A header user control for expense report pages. When Source is "Extranet" it hides the menu
 * table and the host's cancel button. Otherwise it highlights SelectMenuItem and sets the host
 * page's framework title from that menu item.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Expense
{
    public partial class ReportHeader : System.Web.UI.UserControl
    {
        public string Source;
        public string HelpPageName;
        /// <summary>
        /// A single index drives both the highlighted menu item and the framework title, and it
        /// defaults to 4.
        /// </summary>
        public int SelectMenuItem = 4;
        public OcButton BtnCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The cast requires the hosting page to derive from OCPage.
            OCPage p = (OCPage)this.Page;
            if (Source == "Extranet")
            {
                tblMenu.Visible = false;
                // The host page must assign BtnCancel before Load when Source is "Extranet",
                // because it is used here.
                BtnCancel.Visible = false;
            }
            else
            {
                tblMenu.Visible = true;
                menuup.Select(SelectMenuItem);
                p.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, menuup.GetMenuItem(SelectMenuItem).Text, HelpPageName, String.Empty);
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
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
