/*
 * Raises OnCancel from both the cancel and close buttons and leaves the response to subscribers,
 * while the save button registers a startup script that calls onEventWindowClose after the
 * postback.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Ai;
using LorriLia.Utils;

namespace LorriLia.General.AI
{
    public partial class AiIntroAdmin : System.Web.UI.UserControl
    {
        public event EventHandler OnCancel;
        public event EventHandler<string> OnSave;


        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            OnCancel?.Invoke(this, EventArgs.Empty);
        }
        protected void btnClose_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, EventArgs.Empty);
        }


        protected void btnSave_Click(object sender, EventArgs e)
        {
            string script = "<script type='text/javascript'>onEventWindowClose();</script>";
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "close", script);
        }
    }
}
