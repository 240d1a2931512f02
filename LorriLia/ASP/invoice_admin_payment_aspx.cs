/*
 * Builds the payment gateway admin page's control tree in code instead of from parsed markup.
 * FrameworkInitialize creates the head, title, script components, admin menu, header label and a
 * three-column DataList, then nests them in the form, body and html root in markup order. Each
 * list cell is a Literal whose HTML is filled in only when that item is data-bound, so the list
 * shows nothing until binding runs.
 */
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using static ASP.ParsedContent;

namespace ASP
{
    /// <summary>
    /// Page class for ~/Invoice/Admin/Payment.aspx on its code-behind (the list of the
    /// payment gateway integrations, as the Setup integrations page lists all of them).
    /// </summary>
    public class invoice_admin_payment_aspx : LorriLia.Invoice.Admin.Payment, IRequiresSessionState, IHttpHandler
    {
        public invoice_admin_payment_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Admin/Payment.aspx";
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by name, so any
        /// page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs before any control is created, so the culture it sets is already current when
            // Item later formats with CurrentCulture.
            InitializeCulture();
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle { Text = "Payment Gateways" });
            ZenreNoResource1 = new ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new invoice_admin_adminmenus_ascx();
            menuup = menu;
            // Ties the user control to this page so it builds its own children; the ID is assigned
            // only after that call.
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            lbTitle = new Label { ID = "lbTitle", CssClass = "oc-header", Text = "Payment Gateways" };
            // Items fill rows left to right, three per row, so seven gateways render as rows of 3,
            // 3 and 1.
            dlIntegration = new DataList
            {
                ID = "dlIntegration",
                CssClass = "m-b-16",
                RepeatDirection = RepeatDirection.Horizontal,
                RepeatColumns = 3,
                RepeatLayout = RepeatLayout.Table,
                CellSpacing = 24,
                CellPadding = 16,
                ItemTemplate = new CompiledTemplateBuilder(container => container.Controls.Add(Item()))
            };
            form = new HtmlForm { ID = "form" };
            // The argument order mirrors the markup: the literal strings open and close the topgap
            // and m-t-32 divs around the title and list.
            Add(form, ZenreNoResource1, "\r\n", ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap\">\r\n", lbTitle,
                "\r\n<div class=\"m-t-32\">\r\n", dlIntegration, "\r\n</div>\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, form);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        // One gateway: its name, logo, description, installed state, settings link and edition.
        private Control Item()
        {
            var item = new Literal();
            // Eval only works while a data item is being bound, so the text is built here rather
            // than when the Literal is created.
            item.DataBinding += (sender, e) =>
            {
                item.Text = string.Format(CultureInfo.CurrentCulture,
                    "<div style=\"margin: 0 24px 24px 24px\"><table class=\"integration\"><tr><th>{0}</th></tr>"
                    + "<tr><td><img style=\"width: 150px\" src='{1}' /></td></tr><tr><td>{2}</td></tr>"
                    + "<tr><td><div><div class=\"f-left f-large ocHighlight-alternate\"><i>{3}</i></div>"
                    + "<div class=\"f-right\"><a href='{4}'><i class=\"icon-oc-settings\"></i> Settings</a></div><div class=\"clear\"></div></div></td></tr></table>"
                    + "<div class=\"f-small f-right ocHighlight\">{5}&nbsp;</div><div class=\"clear\"></div></div>",
                    Eval("UIName"), GetLogo(Eval("LogoUrl")), Eval("Description"), ShowInstalled(Eval("IsInstalled"), Eval("Edition")),
                    GetDetailLink(Eval("DetailUrl")), GetEdition(Eval("Edition")));
            };
            return item;
        }
    }
}
