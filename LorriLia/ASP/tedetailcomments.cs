namespace ASP {
    /// <summary>
    /// The compiled ~/te/tedetailcomments.ascx: the past-comments block (divPastComments) with a
    /// repeater writing one line per comment (Comment, UserName, CommentDate) through GetCommentText.
    /// </summary>
    public class tedetailcomments : global::LorriLia.TE.TEDetailComments {
        public tedetailcomments() {
            this.AppRelativeVirtualPath = "~/te/tedetailcomments.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__lit = new System.Web.UI.DataBoundLiteralControl(0, 1);
            @__lit.TemplateControl = this;
            @__lit.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__lit);
        }

        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__lit = ((System.Web.UI.DataBoundLiteralControl)(sender));
            @__lit.SetDataBoundString(0, System.Convert.ToString(this.GetCommentText(this.Eval("Comment"), this.Eval("UserName"), this.Eval("CommentDate")), System.Globalization.CultureInfo.CurrentCulture));
        }

        private System.Web.UI.WebControls.Repeater @__BuildControlrptCommentsList() {
            System.Web.UI.WebControls.Repeater @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptCommentsList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptCommentsList";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPastComments() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPastComments = @__ctrl;
            @__ctrl.ID = "divPastComments";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            @__parser.AddParsedSubObject(this.@__BuildControlrptCommentsList());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.tedetailcomments @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldivPastComments());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
