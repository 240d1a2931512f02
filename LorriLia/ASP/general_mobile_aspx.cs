namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/mobile.aspx (the user menu's mobile link), which no part holds: the
    /// user's mobile link and its QR code, the general link, the send-to-device link and the reset
    /// link its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_mobile_aspx : global::LorriLia.General.Mobile, System.Web.SessionState.IRequiresSessionState
    {
        public general_mobile_aspx()
        {
            AppRelativeVirtualPath = "~/general/mobile.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblMobileLink = new Label { ID = "lblMobileLink" };
            barCode = new OCBarcode { ID = "barCode", Type = global::Telerik.Web.UI.BarcodeType.QRCode };
            hypSendToMobileDevice = new HyperLink { ID = "hypSendToMobileDevice", Text = "Send to mobile device", NavigateUrl = "#" };
            lnkResetLink = new LinkButton { ID = "lnkResetLink", Text = "Reset link" };
            lblMobLik = new Label { ID = "lblMobLik" };
            var table = new HtmlTable();
            table.Rows.Add(Row(lblMobileLink));
            table.Rows.Add(Row(barCode));
            table.Rows.Add(Row(hypSendToMobileDevice));
            table.Rows.Add(Row(lnkResetLink));
            table.Rows.Add(Row(lblMobLik));
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", table, "\r\n"));
        }
    }
}
