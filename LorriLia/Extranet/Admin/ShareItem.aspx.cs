using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General.Email;
using LorriLia.UserControl;

namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// The extranet's share page: the customer portal's ShareItem, whose compiled page names the
    /// e-mail sender, notice and tooltips in lower camel case and adds the share link and label row.
    /// Its markup has no second cancel link, back button, permission block or url check cell: the
    /// code behind's settings of those go to controls outside the page.
    /// </summary>
    public class ShareItem : LorriLia.CustomerPortal.Admin.ShareItem
    {
        protected SimpleEmail emailSender;
        protected Notify notify;
        protected ToolTip toolTipContacts;
        protected ToolTip toolTipUrl;
        protected ToolTip tooltipSendEmail;
        protected Literal litShareLink;
        protected HtmlTableRow rowShareWithLabel;

        protected override void OnInit(EventArgs e)
        {
            EmailSender = emailSender;
            Notify = notify;
            ToolTipContacts = toolTipContacts;
            ToolTipUrl = toolTipUrl;
            TooltipSendEmail = tooltipSendEmail;
            hypCancel2 = new HyperLink();
            btnBack = new LorriLia.Component.Web.UI.OcButton();
            divPermissionModule = new HtmlGenericControl("div");
            tdCheckUrl = new HtmlTableCell();
            base.OnInit(e);
        }
    }
}
