namespace ASP {
    /// <summary>
    /// The compiled ~/te/teattachments.ascx: the repeater rptAttachmentsList with one link a
    /// document (btnAttachmentLink, its id as the command argument), which TEAttachments wires to
    /// the download.
    /// </summary>
    public class TEAttachments : global::LorriLia.TE.TEAttachments {
        public TEAttachments() {
            this.AppRelativeVirtualPath = "~/te/teattachments.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.LinkButton @__link = new System.Web.UI.WebControls.LinkButton();
            @__link.TemplateControl = this;
            @__link.ID = "btnAttachmentLink";
            @__link.CommandName = "Download";
            @__link.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__link);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />"));
        }

        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__link = ((System.Web.UI.WebControls.LinkButton)(sender));
            @__link.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentName"), System.Globalization.CultureInfo.CurrentCulture));
            @__link.CommandArgument = System.Convert.ToString(this.Eval("documentId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private System.Web.UI.WebControls.Repeater @__BuildControlrptAttachmentsList() {
            System.Web.UI.WebControls.Repeater @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptAttachmentsList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptAttachmentsList";
            return @__ctrl;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            ((System.Web.UI.IParserAccessor)(this)).AddParsedSubObject(this.@__BuildControlrptAttachmentsList());
        }
    }
}
