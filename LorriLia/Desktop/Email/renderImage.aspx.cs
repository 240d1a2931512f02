/*
 * Page whose only Load handler throws an exception, so every request to it ends in that exception.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General.Email;
using LorriLia.Utils;

namespace LorriLia.Desktop.Email
{
    public partial class renderImage : LorriLia.General.OCPage
    {
        private void Page_Load(object sender, EventArgs e)
        {
            throw new Exception("Not Implemented Yet");
        }

        protected override void OnInit(EventArgs e)
        {
            // Subscribes Page_Load before base.OnInit, in the same way as the other pages.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
