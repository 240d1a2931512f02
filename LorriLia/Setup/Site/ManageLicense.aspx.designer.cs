namespace LorriLia.Setup.Site
{
    public partial class ManageLicense
    {
        protected global::LorriLia.Component.Web.UI.OCCombobox cmbNumUsers;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.WebControls.Label lblValidUptoDate;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPreSubscription;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUsersNumDays;

        protected global::System.Web.UI.WebControls.Localize loc8;

        protected global::System.Web.UI.WebControls.HyperLink hypAccountUsersList;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAddSpace;

        protected global::System.Web.UI.WebControls.Localize loc25;

        protected global::System.Web.UI.WebControls.Label lblDiskSpace;

        protected global::System.Web.UI.WebControls.Localize loc10;

        protected global::LorriLia.Component.Web.UI.OCCombobox cmbNumDays;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdOrderSummary;

        protected global::System.Web.UI.WebControls.Literal litCurrentCharge;

        protected global::System.Web.UI.WebControls.Literal litFutureCharge;

        protected global::System.Web.UI.WebControls.HiddenField hdnPackagePriceId;

        protected global::System.Web.UI.WebControls.HiddenField hdnStoragePriceId;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPostSubscription;

        protected global::System.Web.UI.WebControls.Label lblStatus;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCardDetails;

        protected global::System.Web.UI.WebControls.Literal litBrand;

        protected global::System.Web.UI.WebControls.Label lblCardDetails;

        protected global::Telerik.Web.UI.RadButton btnChangeCard;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSubsciption;

        protected global::System.Web.UI.WebControls.Literal litSubscriptionLabel;

        protected global::System.Web.UI.WebControls.Literal litSubscription;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEdition;

        protected global::System.Web.UI.WebControls.Literal litEditionLabel;

        protected global::System.Web.UI.WebControls.Literal litEdition;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPackage;

        protected global::System.Web.UI.WebControls.Literal litPackageLabel;

        protected global::System.Web.UI.WebControls.Literal litPackage;

        protected global::System.Web.UI.WebControls.Literal litUsersLabel;

        protected global::System.Web.UI.WebControls.Literal litUsers;

        protected global::Telerik.Web.UI.RadButton btnEditSubscription;

        protected global::LorriLia.Component.Web.UI.OcButton btnCancelSubscription;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trButtons;

        protected global::System.Web.UI.WebControls.Label lblFootNote;

        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
