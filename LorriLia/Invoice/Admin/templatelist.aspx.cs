/*
 * Backs an admin page that picks the group's invoice layout and links to four document email
 * templates. Page_Init rebinds the layout drop-down from the group's templates and selects the
 * layout stored in the seller profile. When no profile exists, it hides the table and shows a
 * setup message. Changing the drop-down saves the new layout at once and records its index in
 * ViewState. Page_PreRender reapplies that index, because Init resets the selection on every
 * request, and then refreshes the preview image.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;
using System.Web;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework;
namespace LorriLia.Invoice.Admin
{
    public class TemplateList : LorriLia.General.OCPage
    {
        protected AdminMenus menuup;
        protected Notify notifyMsg;
        private int orgId;
        protected OCResources ocr;
        private BusinessLayer.Template.Category cat;
        private DBLayer.Template.TemplateDB tdb;
        private InvoiceDB idb;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton hypCancel;
        protected Label lblError;
        protected HyperLink hypQuickSetup;
        protected System.Web.UI.HtmlControls.HtmlTable tblTemplate;
        protected Label lbTemplate;
        protected DropDownList ddlRDLC;
        protected Panel pnPreview;
        protected System.Web.UI.WebControls.Image imgPreview;
        protected HyperLink hyNewInv;
        protected Literal litNewInv;
        protected HyperLink hypNewNote;
        protected Literal litNewNote;
        protected HyperLink hypRecurring;
        protected Literal litRecurring;
        protected HyperLink hyPayment;
        protected Literal litPayment;

        protected void Page_Init(object sender, EventArgs e) { 
            ocr = new OCResources();
            idb = new InvoiceDB();

            // The drop-down list is cleared and rebound on every Init, including postbacks, before the
            // stored layout is selected below.
            ddlRDLC.Items.Clear();
            System.Data.DataSet ds = idb.GetInvoiceOrganizationTemplates(SessionSettings.GroupId);
            ddlRDLC.DataTextField = "template_name";
            ddlRDLC.DataValueField = "invoice_template_id";
            ddlRDLC.DataSource = ds.Tables[0];
            ddlRDLC.DataBind();

            SellerInfo seller = idb.GetOrgSellerObject(SessionSettings.GroupId);
            // A seller whose OrgId equals NotAvailable has no invoice profile. Admins get a link
            // to the profile page for this group; other users get only a message.
            if (seller.OrgId == LorriLia.Utils.Constants.NotAvailable) {
                lblError.Visible = true;
                tblTemplate.Visible = false;
                if (SessionSettings.IsAdmin) {
                    lblError.Text = "You must first setup the Organization Invoice Profile. Click below to setup Organization Invoice Profile.";
                    hypQuickSetup.NavigateUrl = ocr.AppPath("invoice/admin/profile.aspx?orgid=" + SessionSettings.GroupId.ToString());
                    hypQuickSetup.Visible = true;
                }
                else {
                    lblError.Text = "Please contact your administrator to setup Organization Invoice Profile before entering invoices.";
                    hypQuickSetup.Visible = false;
                }
            }
            // Runs even when the profile is missing. The seller's InvoiceTemplate id is matched
            // against the invoice_template_id values bound above.
            ddlRDLC.SelectedValue = seller.InvoiceTemplate.ToString();

            orgId = SessionSettings.GroupId;
            menuup.Select(5); //Templates
            menuup.OrgId = orgId;
            cat = BusinessLayer.Template.Category.Document;
            tdb = new DBLayer.Template.TemplateDB();
            // Fetches the Document-category EMAIL_DOC templates for the current user. The four
            // links below read entries 0 to 3 in that order, so the list must hold at least four.
            BusinessLayer.Template.TemplateInfo[] templatesArr =
                tdb.GetTemplateList(cat, BusinessLayer.Template.TemplateType.EMAIL_DOC, 
                SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable);

            // Each link carries its template id, the link's own text as title, and a fixed name
            // string that is passed through unchanged to the edit page.
            hyNewInv.NavigateUrl = GetNavigateUrl(templatesArr[0].TemplateId, hyNewInv.Text, "46");
            litNewInv.Text = templatesArr[0].Description;
            hyPayment.NavigateUrl = GetNavigateUrl(templatesArr[1].TemplateId, hyPayment.Text, "47");
            litPayment.Text = templatesArr[1].Description;
            hypRecurring.NavigateUrl = GetNavigateUrl(templatesArr[2].TemplateId, hypRecurring.Text, "48");
            litRecurring.Text = templatesArr[2].Description;
            hypNewNote.NavigateUrl = GetNavigateUrl(templatesArr[3].TemplateId, hypNewNote.Text, "49");
            litNewNote.Text = templatesArr[3].Description;
            hypCancel.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
        }

        protected void Page_Load(object sender, EventArgs e) {
            string url = BusinessLayer.Framework.Constants.GetHelpUrl("invoices.invoice_administration.template.html#invoices.invoice_administration.template");
            this.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Invoices, menuup.GetMenuItem(5).Text, url, "");
        }

        protected void Page_PreRender(object sender, EventArgs e) {
            if (ViewState["ddlRDLC"] != null) {
                // Restores the index saved by ddlRDLC_SelectedIndexChanged, overriding the
                // selection Page_Init took from the seller profile, so the preview follows the
                // last choice made on this page.
                ddlRDLC.SelectedIndex = Convert.ToInt32(ViewState["ddlRDLC"]);
            }
            LoadImage();
        }

        private void LoadImage() {
            // The file name is the selected item's display text plus .png under the screenshot
            // folder. Appending productVersion as a query string gives the URL a new value with
            // each product version. A selected item is required, so the list must not be empty.
            imgPreview.ImageUrl = ocr.ImagePath("screenshot/" + ddlRDLC.SelectedItem.Text + ".png?" + LorriLia.Utils.Constants.productVersion);
        }

        protected void ddlRDLC_SelectedIndexChanged(object sender, EventArgs e) {
            ViewState["ddlRDLC"] = ddlRDLC.SelectedIndex;
            // Writes the choice to the database immediately; there is no separate save step.
            idb.UpdateInvoiceOrganizationTemplate(SessionSettings.GroupId, Convert.ToInt32(ddlRDLC.SelectedValue));
            LoadImage();
        }

        protected string GetNavigateUrl(object obj, string name, string emailTemplateName) {
            // Builds the edit-page link from these parts: cat as the current category's int value,
            // id as the template id, url as the return address run through
            // BaseConversion.ToBase64String, then title and name. cat is set in Page_Init, which
            // must run before this.
            string navigateUrl = string.Format("{0}?cat={1}&id={2}\r\n&url={3}\r\n&title={4}&name={5}",
                                        ocr.AppPath("general/template/edit.aspx"), (int) cat, obj.ToString(),
                                        BaseConversion.ToBase64String(ocr.AppPath("invoice/admin/templatelist.aspx?url=" + ocr.AppPath("invoice/admin/templatelist.aspx"))),
                                        name, emailTemplateName);
            return navigateUrl;
        }

        protected override void OnInit(EventArgs e) {
            // Attached before base.OnInit, so Init, PreRender and the drop-down change event all
            // reach their handlers.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            ddlRDLC.SelectedIndexChanged += new EventHandler(ddlRDLC_SelectedIndexChanged);
        }

    }
}
