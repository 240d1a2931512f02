namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using Telerik.Web.UI;

    // The compiled markup of ~/General/Metabase/widgets.ascx (the meta field editor), which no part
    // holds: the controls its code-behind uses.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_widgets_ascx : LorriLia.General.Metabase.Widgets {

        public general_metabase_widgets_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/widgets.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_metabase_widgets_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            p.AddParsedSubObject(this.RadScriptBlock1 = new RadScriptBlock() { ID = "RadScriptBlock1" });
            p.AddParsedSubObject(this.ajaxManager = new OCAjaxManager() { ID = "ajaxManager" });
            p.AddParsedSubObject(this.LoadingPanel1 = new OCAjaxLoadingPanel() { ID = "LoadingPanel1" });
            p.AddParsedSubObject(this.tblWidgets = new HtmlTable() { ID = "tblWidgets" });
            p.AddParsedSubObject(this.hdnPcList = new HiddenField() { ID = "hdnPcList" });
            p.AddParsedSubObject(this.RadWindow1 = new RadWindow() { ID = "RadWindow1" });
            p.AddParsedSubObject(this.hdnAttributeId = new HiddenField() { ID = "hdnAttributeId" });
            p.AddParsedSubObject(this.lblAccountName = new Label() { ID = "lblAccountName", AssociatedControlID = "txtAccountName" });
            p.AddParsedSubObject(this.txtAccountName = new TextBox() { ID = "txtAccountName" });
            p.AddParsedSubObject(this.RequiredFieldValidator = new RequiredFieldValidator() { ID = "RequiredFieldValidator", ControlToValidate = "txtAccountName", ValidationGroup = "addNewItem" });
            p.AddParsedSubObject(this.duplicateValidator = new CustomValidator() { ID = "duplicateValidator", ControlToValidate = "txtAccountName", ValidationGroup = "addNewItem" });
            p.AddParsedSubObject(this.btnAddNewItem = new OcButton() { ID = "btnAddNewItem", ValidationGroup = "addNewItem" });
            p.AddParsedSubObject(this.btnCancel = new LinkButton() { ID = "btnCancel", CausesValidation = false });
            p.AddParsedSubObject(this.radSendSmsWindow = new RadWindow() { ID = "radSendSmsWindow" });
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
