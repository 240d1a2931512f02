/*
 * Builds the page's whole control tree in code rather than from markup. FrameworkInitialize calls
 * BuildPageLayout, which writes the doctype and html tags as literal text, adds a head, and adds a
 * body holding the form that BuildForm returns. BuildForm creates each control, assigns it to the
 * page's fields and interleaves HTML fragments through AddMarkup, so the order of the Add calls is
 * the order of the rendered output. The same set of action buttons is built twice, once above and
 * once below the invoice preview, through CreateEmailButton and CreateButton<T>.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using System.Drawing;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using System.Data.SqlClient;
using LorriLia.Component;
using LorriLia.CustomControl;

namespace LorriLia.Invoice
{
    public partial class ViewInvoice : OCPage
    {
        /// <summary>
        /// Returning false stops ASP.NET from binding handlers by name, such as Page_Load, so every
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        #region "LAYOUT"

        /// <summary>
        /// FrameworkInitialize runs while the page is being constructed, before Init, so the whole
        /// tree exists before any lifecycle event; the base call goes first.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPageLayout();
        }

        private void BuildPageLayout()
        {
            // Called before any control is created so that any culture it sets is already in
            // effect while the tree is built.
            InitializeCulture();
            // The closing html tag is added last in this method; moving either literal would break
            // the document structure.
            AddMarkup(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");

            // Page.Header and Page.Title only work if an HtmlHead control is present in the tree.
            HtmlHead pageHead = new HtmlHead("head");
            pageHead.Controls.Add(new HtmlTitle());
            Controls.Add(pageHead);

            AddMarkup(this, "\r\n");

            HtmlGenericControl body = new HtmlGenericControl("body");
            // The body is stored in the Body property as well as added to the tree, so other code
            // can reach it by reference.
            Body = body;
            body.ID = "Body";
            AddMarkup(body, "\r\n");
            body.Controls.Add(BuildForm());
            AddMarkup(body, "\r\n");
            Controls.Add(body);

            AddMarkup(this, "\r\n</html>\r\n");
        }

        private HtmlForm BuildForm()
        {
            // Form1 is assigned before its children are added, so the field already points to the
            // live form while the rest of the tree is built.
            Form1 = new HtmlForm();
            Form1.ID = "Form1";

            AddMarkup(Form1, "\r\n    ");
            ZenreNoResource1 = new ZenreNoResource();
            // The skin is applied before the explicit assignments that follow, so those
            // assignments override any value the skin sets.
            ZenreNoResource1.ApplyStyleSheetSkin(this);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsAjaxClient = true;
            ZenreNoResource1.IsBasicFunctions = true;
            Form1.Controls.Add(ZenreNoResource1);

            AddMarkup(Form1, "\r\n    ");
            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            Form1.Controls.Add(ScriptManager1);

            // The cast fails with InvalidCastException if the class behind the .ascx at this path
            // is not menus; the same holds for every LoadControl cast below.
            menuup = (menus)LoadControl("~/invoice/menus.ascx");
            menuup.ID = "menuup";
            Form1.Controls.Add(menuup);

            // Opens the div, the layout table and its first cell. The notify control, error label,
            // literal and link all sit in that cell until it is closed before activityStream.
            AddMarkup(Form1, "\r\n    <div style=\"margin-left: 10px\">\r\n        <table style=\"padding:10px 0 10px 0;width: 100%;\">\r\n        <tr>\r\n            <td style=\"padding-bottom:10px\">\r\n                ");
            notifyMsg = (notify)LoadControl("~/UserControl/Notify.ascx");
            notifyMsg.ID = "notifyMsg";
            Form1.Controls.Add(notifyMsg);

            AddMarkup(Form1, "\r\n                ");
            lblError = new Label();
            lblError.ApplyStyleSheetSkin(this);
            lblError.ID = "lblError";
            lblError.ForeColor = Color.Red;
            lblError.Font.Bold = true;
            // lblError, litBr and hypQuickSetup all start hidden. They only render once other code
            // sets Visible to true.
            lblError.Visible = false;
            Form1.Controls.Add(lblError);

            AddMarkup(Form1, "\r\n                ");
            litBr = new Literal();
            litBr.ID = "litBr";
            litBr.Visible = false;
            Form1.Controls.Add(litBr);

            AddMarkup(Form1, "\r\n                ");
            hypQuickSetup = new HyperLink();
            hypQuickSetup.ApplyStyleSheetSkin(this);
            hypQuickSetup.ID = "hypQuickSetup";
            hypQuickSetup.Font.Bold = true;
            hypQuickSetup.CssClass = "rfdLoginControl";
            hypQuickSetup.Text = "Quick Setup";
            hypQuickSetup.Visible = false;
            Form1.Controls.Add(hypQuickSetup);

            AddMarkup(Form1, "\r\n            </td>\r\n            <td style=\"text-align: right;padding-right: 20px;\">\r\n                ");
            activityStream = (global::LorriLia.general.ActivitiesStream)LoadControl("~/general/ActivitiesStream.ascx");
            activityStream.ID = "activityStream";
            Form1.Controls.Add(activityStream);

            // Second row, spanning both columns, holds the top toolbar.
            AddMarkup(Form1, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                ");
            // The top buttons carry the btnTop prefix and the bottom ones do not. This keeps all
            // IDs unique even though the two toolbars are otherwise identical.
            btnTopSendEmail = CreateEmailButton("btnTopSendEmail");
            Form1.Controls.Add(btnTopSendEmail);

            AddMarkup(Form1, "\r\n                ");
            btnTopEdit = CreateButton<OcShortMediumButton>("btnTopEdit", "~/images/icons/Small/Edit.png", "Edit Invoice");
            Form1.Controls.Add(btnTopEdit);

            AddMarkup(Form1, "\r\n                ");
            btnTopPay = CreateButton<OcMediumButton>("btnTopPay", "~/images/icons/Small/payment.png", "Accept Payment");
            Form1.Controls.Add(btnTopPay);

            AddMarkup(Form1, "\r\n                ");
            btnTopNonRecVoid = CreateButton<OcSmallButton>("btnTopNonRecVoid", "~/images/icons/Small/planner.png", "Void");
            Form1.Controls.Add(btnTopNonRecVoid);

            AddMarkup(Form1, "\r\n                ");
            btnTopDelete = CreateButton<OcSmallButton>("btnTopDelete", "~/images/icons/Small/delete.png", "Delete");
            Form1.Controls.Add(btnTopDelete);

            AddMarkup(Form1, "\r\n                ");
            btnTopCancel = CreateButton<OcSmallButton>("btnTopCancel", "~/images/icons/Small/Cancel.png", "Cancel");
            Form1.Controls.Add(btnTopCancel);

            AddMarkup(Form1, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r\n        ");
            // The invoice preview sits between the two toolbars, outside the first table.
            invoicePreview = (global::LorriLia.Invoice.general.invoice.viewinvoice)LoadControl("~/General/Invoice/ViewInvoice.ascx");
            invoicePreview.ID = "invoicePreview";
            Form1.Controls.Add(invoicePreview);

            // The bottom toolbar repeats the top one in its own table. The closing literal at the
            // end of the method also ends the div opened earlier.
            AddMarkup(Form1, "\r\n    \r\n    <table style=\"padding:10px 0 20px 0;\">\r\n        <tr>\r\n            <td>\r\n                ");
            btnSendEmail = CreateEmailButton("btnSendEmail");
            Form1.Controls.Add(btnSendEmail);

            AddMarkup(Form1, "\r\n                ");
            btnEdit = CreateButton<OcShortMediumButton>("btnEdit", "~/images/icons/Small/Edit.png", "Edit Invoice");
            Form1.Controls.Add(btnEdit);

            AddMarkup(Form1, "\r\n                ");
            btnPay = CreateButton<OcMediumButton>("btnPay", "~/images/icons/Small/payment.png", "Accept Payment");
            Form1.Controls.Add(btnPay);

            AddMarkup(Form1, "\r\n                 ");
            btnNonRecVoid = CreateButton<OcSmallButton>("btnNonRecVoid", "~/images/icons/Small/planner.png", "Void");
            Form1.Controls.Add(btnNonRecVoid);

            AddMarkup(Form1, "\r\n                ");
            btnDelete = CreateButton<OcSmallButton>("btnDelete", "~/images/icons/Small/delete.png", "Delete");
            Form1.Controls.Add(btnDelete);

            AddMarkup(Form1, "\r\n                ");
            btnCancel = CreateButton<OcSmallButton>("btnCancel", "~/images/icons/Small/cancel.png", "Cancel");
            Form1.Controls.Add(btnCancel);

            AddMarkup(Form1, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n   </div>\r\n");
            return Form1;
        }

        /// <summary>
        /// With AutoPostBack off, a click only runs the client function transferWindow and causes
        /// no postback. View state is disabled, so these settings are rebuilt here on every
        /// request.
        /// </summary>
        private OcShortMediumButton CreateEmailButton(string id)
        {
            OcShortMediumButton button = new OcShortMediumButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/email.png";
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Send Email";
            return button;
        }

        /// <summary>
        /// T must be a RadButton with a parameterless constructor. For example,
        /// CreateButton&lt;OcSmallButton&gt;("btnDelete", "~/images/icons/Small/delete.png",
        /// "Delete") returns a skinned button with that icon and caption. It also gets an
        /// AlternateText attribute holding the same text, written through IAttributeAccessor.
        /// </summary>
        private T CreateButton<T>(string id, string iconUrl, string text) where T : RadButton, new()
        {
            T button = new T();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            ((IAttributeAccessor)button).SetAttribute("AlternateText", text);
            return button;
        }

        /// <summary>
        /// The markup is wrapped in a LiteralControl, which renders its text exactly as given,
        /// without HTML encoding, at its position among the parent's children.
        /// </summary>
        private static void AddMarkup(Control parent, string markup)
        {
            parent.Controls.Add(new LiteralControl(markup));
        }

        #endregion
    }
}
