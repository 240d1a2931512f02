namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/ManageLicense.aspx, which no part holds: a page of the Setting
    /// master built from the fields of its designer (the licence state, the subscription and card,
    /// the package and users choice, the order summary and the pay button).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_managelicense_aspx : global::LorriLia.Setup.Site.ManageLicense, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        public setup_site_managelicense_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/ManageLicense.aspx";
        }

        /// <summary>The code-behind wires its handlers itself (InitializeComponent).</summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private HtmlTableRow Row(string id, params Control[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            foreach (Control c in cells)
                row.Cells.Add((HtmlTableCell)c);
            return row;
        }

        private static HtmlTableCell Cell(params object[] children)
        {
            HtmlTableCell cell = new HtmlTableCell();
            Add(cell, children);
            return cell;
        }

        private T Named<T>(T control, string id) where T : Control
        {
            control.ID = id;
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = Named(new global::LorriLia.CustomControl.ZenreNoResource(), "ZenreNoResource1");
            ZenreNoResource1.IsBasicFunctions = true;
            Add(container, ZenreNoResource1);

            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            Add(container, notifyMsg);

            lblValidUptoDate = Named(new Label(), "lblValidUptoDate");
            Add(container, "\r\n<table class=\"setting-table\" width=\"100%\">\r\n<tr><td>");
            Add(container, lblValidUptoDate);
            Add(container, "</td></tr>\r\n");

            // The subscription as it stands.
            lblStatus = Named(new Label(), "lblStatus");
            litBrand = Named(new Literal(), "litBrand");
            lblCardDetails = Named(new Label(), "lblCardDetails");
            btnChangeCard = Named(new Telerik.Web.UI.RadButton(), "btnChangeCard");
            btnChangeCard.Text = "Change Card";
            litSubscriptionLabel = Named(new Literal(), "litSubscriptionLabel");
            litSubscriptionLabel.Text = "Subscription";
            litSubscription = Named(new Literal(), "litSubscription");
            litEditionLabel = Named(new Literal(), "litEditionLabel");
            litEditionLabel.Text = "Edition";
            litEdition = Named(new Literal(), "litEdition");
            litPackageLabel = Named(new Literal(), "litPackageLabel");
            litPackageLabel.Text = "Package";
            litPackage = Named(new Literal(), "litPackage");
            litUsersLabel = Named(new Literal(), "litUsersLabel");
            litUsersLabel.Text = "Users";
            litUsers = Named(new Literal(), "litUsers");
            btnEditSubscription = Named(new Telerik.Web.UI.RadButton(), "btnEditSubscription");
            btnEditSubscription.Text = "Edit Subscription";
            btnCancelSubscription = Named(new global::LorriLia.Component.Web.UI.OcButton(), "btnCancelSubscription");
            btnCancelSubscription.Text = "Cancel Subscription";
            trCardDetails = Row("trCardDetails", Cell("Card"), Cell(litBrand, " ", lblCardDetails, " ", btnChangeCard));
            trSubsciption = Row("trSubsciption", Cell(litSubscriptionLabel), Cell(litSubscription));
            trEdition = Row("trEdition", Cell(litEditionLabel), Cell(litEdition));
            trPackage = Row("trPackage", Cell(litPackageLabel), Cell(litPackage));
            trPostSubscription = new HtmlTableRow();
            trPostSubscription.ID = "trPostSubscription";
            HtmlTableCell post = Cell("\r\n<table>\r\n<tr><td>Status</td><td>", lblStatus, "</td></tr>\r\n");
            Add(post, trCardDetails);
            Add(post, trSubsciption);
            Add(post, trEdition);
            Add(post, trPackage);
            Add(post, "<tr><td>");
            Add(post, litUsersLabel);
            Add(post, "</td><td>");
            Add(post, litUsers);
            Add(post, "</td></tr>\r\n</table>\r\n");
            Add(post, btnEditSubscription);
            Add(post, " ");
            Add(post, btnCancelSubscription);
            trPostSubscription.Cells.Add(post);
            Add(container, trPostSubscription);

            // A new choice of package, users and period, with its order summary.
            ocPackageCtrl = Uc(this, new general_ocpackagecontrol_ascx(), "ocPackageCtrl");
            loc8 = Named(new Localize(), "loc8");
            loc8.Text = "Number of Users";
            cmbNumUsers = Named(new global::LorriLia.Component.Web.UI.OCCombobox(), "cmbNumUsers");
            cmbNumUsers.AutoPostBack = true;
            hypAccountUsersList = Named(new HyperLink(), "hypAccountUsersList");
            hypAccountUsersList.Text = "Users";
            loc10 = Named(new Localize(), "loc10");
            loc10.Text = "Billing Period";
            cmbNumDays = Named(new global::LorriLia.Component.Web.UI.OCCombobox(), "cmbNumDays");
            cmbNumDays.AutoPostBack = true;
            loc25 = Named(new Localize(), "loc25");
            loc25.Text = "Document Space";
            lblDiskSpace = Named(new Label(), "lblDiskSpace");
            litCurrentCharge = Named(new Literal(), "litCurrentCharge");
            litFutureCharge = Named(new Literal(), "litFutureCharge");
            hdnPackagePriceId = Named(new HiddenField(), "hdnPackagePriceId");
            hdnStoragePriceId = Named(new HiddenField(), "hdnStoragePriceId");
            btnPayNRenew = Named(new Telerik.Web.UI.RadButton(), "btnPayNRenew");
            btnPayNRenew.CommandName = "PayNRenew";
            btnPayNRenew.Text = "Pay & Renew";
            hypCancel = Named(new HyperLink(), "hypCancel");
            hypCancel.Text = "Cancel";
            trUsersNumDays = Row("trUsersNumDays", Cell(loc8, " ", cmbNumUsers, " ", hypAccountUsersList), Cell(loc10, " ", cmbNumDays));
            trAddSpace = Row("trAddSpace", Cell(loc25), Cell(lblDiskSpace));
            tdOrderSummary = Cell(litCurrentCharge, litFutureCharge, hdnPackagePriceId, hdnStoragePriceId);
            tdOrderSummary.ID = "tdOrderSummary";
            trButtons = Row("trButtons", Cell(btnPayNRenew, " ", hypCancel));
            trPreSubscription = new HtmlTableRow();
            trPreSubscription.ID = "trPreSubscription";
            HtmlTableCell pre = Cell(ocPackageCtrl, "\r\n<table>\r\n");
            Add(pre, trUsersNumDays);
            Add(pre, trAddSpace);
            Add(pre, Row(null, tdOrderSummary));
            Add(pre, trButtons);
            Add(pre, "\r\n</table>\r\n");
            trPreSubscription.Cells.Add(pre);
            Add(container, trPreSubscription);

            lblFootNote = Named(new Label(), "lblFootNote");
            Add(container, "<tr><td>");
            Add(container, lblFootNote);
            Add(container, "</td></tr>\r\n</table>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1309571236;
        }
    }
}
