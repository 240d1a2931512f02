namespace ASP
{
    using System;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/Admin/metaListValueEdit.aspx (the pop-up the metadata fields
    /// admin opens for a list field), which no part holds: a pop-up page with the new value box, the
    /// value rows (id, value, remove and move buttons) its code-behind binds and reads, the default
    /// and order lists and the save and close buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_admin_metalistvalueedit_aspx : global::LorriLia.General.Metabase.Admin.MetaListValueEdit, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_admin_metalistvalueedit_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/Admin/metaListValueEdit.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildItem(Control container)
        {
            var hdnId = new HtmlInputHidden { ID = "hdnId" };
            hdnId.DataBinding += (s, e) => hdnId.Value = Convert.ToString(Eval("id"));
            var txtValue = new TextBox { ID = "txtValue" };
            txtValue.DataBinding += (s, e) => txtValue.Text = Convert.ToString(Eval("value"));
            var btnRemove = new LinkButton { ID = "btnRemove", CommandName = "Remove" };
            btnRemove.DataBinding += (s, e) => btnRemove.CommandArgument = Convert.ToString(Eval("id"));
            var btnMoveUp = new LinkButton { ID = "btnMoveUp", CommandName = "MoveUp" };
            btnMoveUp.DataBinding += (s, e) => { btnMoveUp.CommandArgument = Convert.ToString(Eval("id")); btnMoveUp.Visible = isMoveUpVisible(Eval("order")); };
            var btnMoveDown = new LinkButton { ID = "btnMoveDown", CommandName = "MoveDown" };
            btnMoveDown.DataBinding += (s, e) => { btnMoveDown.CommandArgument = Convert.ToString(Eval("id")); btnMoveDown.Visible = isMoveDownVisible(Eval("order"), Eval("maxOrderNumber")); };
            Add(container, "\r\n<div>", hdnId, txtValue, btnRemove, btnMoveUp, btnMoveDown, "</div>");
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            btnSave1 = new OcButton { ID = "btnSave1" };
            hypClose1 = new OcButton { ID = "hypClose1" };
            txtAdd = new TextBox { ID = "txtAdd" };
            lblAddErrorMsg = new Label { ID = "lblAddErrorMsg", Visible = false };
            btnAdd = new OcButton { ID = "btnAdd" };
            rptValues = new Repeater { ID = "rptValues", ItemTemplate = new CompiledTemplateBuilder(BuildItem) };
            ddlDefault = new OCCombobox { ID = "ddlDefault", AutoPostBack = true };
            ddlListOrder = new OCCombobox { ID = "ddlListOrder", AutoPostBack = true };
            btnSave = new OcButton { ID = "btnSave" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Add(container, Zenre(), notifyMsg, "\r\n<div>", btnSave1, hypClose1, "</div>\r\n<div>", txtAdd, lblAddErrorMsg, btnAdd, "</div>\r\n", rptValues,
                "\r\n<div>", ddlDefault, "</div>\r\n<div>", ddlListOrder, "</div>\r\n<div>", btnSave, hypCancel, "</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
