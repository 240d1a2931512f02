using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Setup.Site
{
    public partial class ManageLicense
    {
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::ASP.usercontrol_notify_ascx notifyMsg;
        protected Label lblValidUptoDate;
        protected global::ASP.general_ocpackagecontrol_ascx ocPackageCtrl;
        protected Localize loc8;
        protected LorriLia.Component.Web.UI.OCCombobox cmbNumUsers;
        protected HyperLink hypAccountUsersList;
        protected HtmlTableRow trUsersNumDays;
        protected Localize loc25;
        protected Label lblDiskSpace;
        protected HtmlTableRow trAddSpace;
        protected Localize loc10;
        protected LorriLia.Component.Web.UI.OCCombobox cmbNumDays;
        protected Literal litCurrentCharge;
        protected Literal litFutureCharge;
        protected HiddenField hdnPackagePriceId;
        protected HiddenField hdnStoragePriceId;
        protected Telerik.Web.UI.RadButton btnPayNRenew;
        protected HtmlTableCell tdOrderSummary;
        protected HtmlTableRow trPreSubscription;
        protected Label lblStatus;
        protected Literal litBrand;
        protected Label lblCardDetails;
        protected Telerik.Web.UI.RadButton btnChangeCard;
        protected HtmlTableRow trCardDetails;
        protected Literal litSubscriptionLabel;
        protected Literal litSubscription;
        protected HtmlTableRow trSubsciption;
        protected Literal litEditionLabel;
        protected Literal litEdition;
        protected HtmlTableRow trEdition;
        protected Literal litPackageLabel;
        protected Literal litPackage;
        protected HtmlTableRow trPackage;
        protected Literal litUsersLabel;
        protected Literal litUsers;
        protected Telerik.Web.UI.RadButton btnEditSubscription;
        protected LorriLia.Component.Web.UI.OcButton btnCancelSubscription;
        protected HtmlTableRow trPostSubscription;
        protected HtmlTableRow trButtons;
        protected Label lblFootNote;
        protected HyperLink hypCancel;
    }
}

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Layout of the manage license page.
    /// </summary>
    public class setup_site_managelicense_aspx : LorriLia.Setup.Site.ManageLicense, System.Web.SessionState.IRequiresSessionState {

        public setup_site_managelicense_aspx() {
            AppRelativeVirtualPath = "~/Setup/Site/ManageLicense.aspx";
        }

        /// <summary>
        /// Event handlers are not wired up automatically.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildDetailContent));
        }

        private void BuildDetailContent(Control container) {
            ControlCollection content = container.Controls;

            content.Add(Markup(
                "<style type=\"text/css\">\r\n" +
                "    .btnDisable .rbPrimaryIcon {\r\n" +
                "        background: url(../images/icons/small/loading2.png) !important;\r\n" +
                "    }\r\n" +
                "</style>\r\n"));

            ZenreNoResource1 = Skin(new LorriLia.CustomControl.ZenreNoResource(), "ZenreNoResource1");
            ZenreNoResource1.IsBasicFunctions = true;
            content.Add(ZenreNoResource1);

            content.Add(Markup(
                "<script language=\"javascript\" type=\"text/javascript\">\r\n" +
                "    function displayAccountUsersList(url) {\r\n" +
                "        prop = 'toolbar=0,location=0,scrollbars=1,height=250';\r\n" +
                "        prop += ',width=700,left=200,top=200,resizable=yes';\r\n" +
                "        popupHandle = windowOpen(url, 'accountUsersList', prop);\r\n" +
                "        popupHandle.focus();\r\n" +
                "    }\r\n" +
                "    function OnClientClicked(sender, eventArgs) {\r\n" +
                "        sender.set_enabled(false);\r\n" +
                "        sender.set_text(\"Processing...\");\r\n" +
                "    }\r\n" +
                "</script>\r\n" +
                "<table class=\"topgap\" style=\"width: 900px\">\r\n" +
                "<tr><td colspan=\"2\">"));

            notifyMsg = new global::ASP.usercontrol_notify_ascx();
            notifyMsg.InitializeAsUserControl(Page);
            notifyMsg.ID = "notifyMsg";
            notifyMsg.Visible = false;
            content.Add(notifyMsg);

            content.Add(Markup("</td></tr>\r\n<tr><td colspan=\"2\">"));

            lblValidUptoDate = Skin(new Label(), "lblValidUptoDate");
            lblValidUptoDate.CssClass = "oc-subheader";
            content.Add(lblValidUptoDate);

            content.Add(Markup("</td></tr>\r\n"));
            content.Add(CreatePreSubscriptionRow());
            content.Add(CreatePostSubscriptionRow());
            content.Add(CreateButtonsRow());
            content.Add(Markup("<tr><td colspan=\"2\">"));

            lblFootNote = Skin(new Label(), "lblFootNote");
            lblFootNote.Visible = false;
            content.Add(lblFootNote);

            content.Add(Markup("</td></tr>\r\n<tr><td colspan=\"2\">"));

            hypCancel = Skin(new HyperLink(), "hypCancel");
            hypCancel.CssClass = "cancel-link";
            hypCancel.Text = "Cancel";
            content.Add(hypCancel);

            content.Add(Markup("</td></tr>\r\n</table>\r\n"));
        }

        private HtmlTableRow CreatePreSubscriptionRow() {
            ocPackageCtrl = new global::ASP.general_ocpackagecontrol_ascx();
            ocPackageCtrl.InitializeAsUserControl(Page);
            ocPackageCtrl.ID = "ocPackageCtrl";

            cmbNumUsers = Skin(new LorriLia.Component.Web.UI.OCCombobox(), "cmbNumUsers");
            cmbNumUsers.AutoPostBack = true;
            cmbNumUsers.Width = Unit.Pixel(315);

            hypAccountUsersList = Skin(new HyperLink(), "hypAccountUsersList");
            hypAccountUsersList.Text = "Manage";
            hypAccountUsersList.Attributes["Style"] = "font-weight: bold;";

            trUsersNumDays = CreateRow("trUsersNumDays",
                CreateCell(loc8 = CreateLocalize("loc8", "Users")),
                CreateCell(cmbNumUsers, Markup("&nbsp;"), hypAccountUsersList));

            lblDiskSpace = Skin(new Label(), "lblDiskSpace");
            trAddSpace = CreateRow("trAddSpace",
                CreateCell(loc25 = CreateLocalize("loc25", "Disk")),
                CreateCell(lblDiskSpace));

            loc10 = CreateLocalize("loc10", "Plan");

            cmbNumDays = Skin(new LorriLia.Component.Web.UI.OCCombobox(), "cmbNumDays");
            cmbNumDays.AutoPostBack = true;
            cmbNumDays.Width = Unit.Pixel(315);
            cmbNumDays.Attributes["style"] = "display: block";

            HtmlTableCell planCell = CreateCell(
                Markup("<fieldset class=\"inputForm\"><table>"),
                ocPackageCtrl,
                trUsersNumDays,
                trAddSpace,
                Markup("<tr><td>"),
                loc10,
                Markup("</td><td>"),
                cmbNumDays,
                Markup("\r\nDiscounts: 10% yearly subscription\r\n</td></tr></table></fieldset>"));
            planCell.Attributes["style"] = "width: 500px";

            litCurrentCharge = CreateLiteral("litCurrentCharge", null);
            litFutureCharge = CreateLiteral("litFutureCharge", null);

            hdnPackagePriceId = new HiddenField();
            hdnPackagePriceId.ID = "hdnPackagePriceId";
            hdnStoragePriceId = new HiddenField();
            hdnStoragePriceId.ID = "hdnStoragePriceId";

            btnPayNRenew = Skin(new Telerik.Web.UI.RadButton(), "btnPayNRenew");
            btnPayNRenew.Primary = true;
            btnPayNRenew.CommandName = "PayNRenew";
            btnPayNRenew.Text = "Pay & Renew";
            btnPayNRenew.OnClientClicked = "OnClientClicked";
            btnPayNRenew.UseSubmitBehavior = false;

            tdOrderSummary = CreateCell(
                Markup("<fieldset title=\"Order Details\"><table><tr><td>"),
                litCurrentCharge,
                litFutureCharge,
                hdnPackagePriceId,
                hdnStoragePriceId,
                Markup("</td></tr><tr><td>"),
                btnPayNRenew,
                Markup("</td></tr></table></fieldset>"));
            tdOrderSummary.ID = "tdOrderSummary";
            tdOrderSummary.Attributes["class"] = "v-align-top p-l-24 w400";

            trPreSubscription = CreateRow("trPreSubscription", planCell, tdOrderSummary);
            return trPreSubscription;
        }

        private HtmlTableRow CreatePostSubscriptionRow() {
            lblStatus = Skin(new Label(), "lblStatus");

            litBrand = CreateLiteral("litBrand", null);
            lblCardDetails = Skin(new Label(), "lblCardDetails");

            btnChangeCard = Skin(new Telerik.Web.UI.RadButton(), "btnChangeCard");
            btnChangeCard.Text = "Change Card";
            btnChangeCard.Attributes["Style"] = "margin-top: 0px !important;";

            trCardDetails = CreateRow("trCardDetails",
                CreateCell(Markup("Card Details:")),
                CreateCell(
                    Markup("<table><tr><td style=\"padding-top: 0px !important;\">"),
                    litBrand,
                    lblCardDetails,
                    Markup("</td><td style=\"padding-top: 0px !important;\">"),
                    btnChangeCard,
                    Markup("</td></tr></table>")));

            trSubsciption = CreateRow("trSubsciption",
                CreateCell(litSubscriptionLabel = CreateLiteral("litSubscriptionLabel", "Subscription:")),
                CreateCell(litSubscription = CreateLiteral("litSubscription", null)));

            trEdition = CreateRow("trEdition",
                CreateCell(litEditionLabel = CreateLiteral("litEditionLabel", "Edition:")),
                CreateCell(litEdition = CreateLiteral("litEdition", null)));

            trPackage = CreateRow("trPackage",
                CreateCell(litPackageLabel = CreateLiteral("litPackageLabel", "Package:")),
                CreateCell(litPackage = CreateLiteral("litPackage", null)));

            litUsersLabel = CreateLiteral("litUsersLabel", "Users:");
            litUsers = CreateLiteral("litUsers", null);

            btnEditSubscription = Skin(new Telerik.Web.UI.RadButton(), "btnEditSubscription");
            btnEditSubscription.CommandName = "Edit";
            btnEditSubscription.Text = "Edit";

            btnCancelSubscription = Skin(new LorriLia.Component.Web.UI.OcButton(), "btnCancelSubscription");
            btnCancelSubscription.CommandName = "Cancel";
            btnCancelSubscription.Text = "Cancel Subscription";

            HtmlTableCell detailsCell = CreateCell(
                Markup("<fieldset title=\"Order Details\" class=\"viewForm m-t-0\" style=\"width: 500px\"><table>" +
                       "<tr><td>Subscription Status:</td><td>"),
                lblStatus,
                Markup("</td></tr>"),
                trCardDetails,
                trSubsciption,
                trEdition,
                trPackage,
                Markup("<tr><td>"),
                litUsersLabel,
                Markup("</td><td>"),
                litUsers,
                Markup("</td></tr><tr><td>"),
                btnEditSubscription,
                Markup("</td><td>"),
                btnCancelSubscription,
                Markup("</td></tr></table></fieldset>"));

            trPostSubscription = CreateRow("trPostSubscription", detailsCell);
            return trPostSubscription;
        }

        private HtmlTableRow CreateButtonsRow() {
            HtmlTableCell buttonsCell = CreateCell();
            buttonsCell.ColSpan = 2;
            buttonsCell.Attributes["class"] = "p-t-24 p-b-24";

            trButtons = CreateRow("trButtons", buttonsCell);
            return trButtons;
        }

        private T Skin<T>(T control, string id) where T : Control {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private static Localize CreateLocalize(string id, string text) {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private static Literal CreateLiteral(string id, string text) {
            Literal literal = new Literal();
            literal.ID = id;
            if (text != null) {
                literal.Text = text;
            }
            return literal;
        }

        private static HtmlTableRow CreateRow(string id, params HtmlTableCell[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            return row;
        }

        private static HtmlTableCell CreateCell(params Control[] content) {
            HtmlTableCell cell = new HtmlTableCell("td");
            foreach (Control control in content) {
                cell.Controls.Add(control);
            }
            return cell;
        }

        private static LiteralControl Markup(string html) {
            return new LiteralControl(html);
        }
    }
}
