/*
 * Shows a fixed notice, looked up through OCResources, that a payment is being validated and the
 * account will be upgraded afterwards.
 */
using System;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public class Success : OCBase
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            notifyMsg.Text = ocr["Your transaction is in process. Your account will be upgraded after validating the transaction."];
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
        }
    }
}
