namespace ASP {
    /// <summary>
    /// The compiled ~/UserControl/TE/cssDropdown.ascx: the text box and the hidden value field of
    /// the cssDropdown code-behind.
    /// </summary>
    public class usercontrol_te_cssdropdown_ascx : global::LorriLia.UserControl.TE.cssDropdown {
        public usercontrol_te_cssdropdown_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/TE/cssDropdown.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void @__BuildControlTree(global::ASP.usercontrol_te_cssdropdown_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlInputText @__txt = new System.Web.UI.HtmlControls.HtmlInputText();
            this.txtText = @__txt;
            @__txt.ID = "txtText";
            ((System.Web.UI.IAttributeAccessor)(@__txt)).SetAttribute("class", "css-dropdown");
            @__parser.AddParsedSubObject(@__txt);
            System.Web.UI.HtmlControls.HtmlInputHidden @__hdn = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnValue = @__hdn;
            @__hdn.ID = "hdnValue";
            @__parser.AddParsedSubObject(@__hdn);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
