namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/DymoLabelWriter/Card.aspx (the contact page's label print pop-up),
    /// which no part holds: the licence warning, the primary or other address and barcode position
    /// choices its code-behind reads, and the print button it hides without the capability.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_dymolabelwriter_card_aspx : global::LorriLia.General.DymoLabelWriter.Card, System.Web.SessionState.IRequiresSessionState
    {
        public general_dymolabelwriter_card_aspx()
        {
            AppRelativeVirtualPath = "~/general/DymoLabelWriter/Card.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            radPrimaryAddress = new RadioButton { ID = "radPrimaryAddress", GroupName = "address", Checked = true, AutoPostBack = true };
            radOtherAddress = new RadioButton { ID = "radOtherAddress", GroupName = "address", AutoPostBack = true };
            barCodeTop = new RadioButton { ID = "barCodeTop", GroupName = "barcode", AutoPostBack = true };
            barCodeBottom = new RadioButton { ID = "barCodeBottom", GroupName = "barcode", AutoPostBack = true };
            printButton = new HtmlButton { ID = "printButton", InnerText = "Print" };
            tblDymoContent = new HtmlTable { ID = "tblDymoContent" };
            tblDymoContent.Rows.Add(Row(radPrimaryAddress, radOtherAddress));
            tblDymoContent.Rows.Add(Row(barCodeTop, barCodeBottom));
            tblDymoContent.Rows.Add(Row(printButton));
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", free, "\r\n", tblDymoContent, "\r\n"));
        }
    }
}
