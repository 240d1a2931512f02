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
            Head1 = new HtmlHead("head") { ID = "Head1" };
            Add(Head1, new HtmlTitle());
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            guard.Visible = false;
            radPrimaryAddress = new RadioButton { ID = "radPrimaryAddress", GroupName = "address", Checked = true, AutoPostBack = true };
            radOtherAddress = new RadioButton { ID = "radOtherAddress", GroupName = "address", AutoPostBack = true };
            barCodeTop = new RadioButton { ID = "barCodeTop", GroupName = "barcode", AutoPostBack = true };
            barCodeBottom = new RadioButton { ID = "barCodeBottom", GroupName = "barcode", AutoPostBack = true };
            printButton = new HtmlButton { ID = "printButton", InnerText = "Print" };
            tblDymoContent = new HtmlTable { ID = "tblDymoContent" };
            tblDymoContent.Rows.Add(Row(radPrimaryAddress, radOtherAddress));
            tblDymoContent.Rows.Add(Row(barCodeTop, barCodeBottom));
            tblDymoContent.Rows.Add(Row(printButton));
            form1 = new HtmlForm { ID = "form1" };
            Add(form1, ScriptManager1, "\r\n", guard, "\r\n", tblDymoContent, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, form1);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", Head1, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
