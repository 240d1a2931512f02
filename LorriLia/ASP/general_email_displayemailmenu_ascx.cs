namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_email_displayemailmenu_ascx : LorriLia.General.Email.DisplayEmailMenu {

        public general_email_displayemailmenu_ascx() {
            this.AppRelativeVirtualPath = "~/General/Email/DisplayEmailMenu.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private HyperLink BuildLink(string id, string text) {
            var link = new HyperLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.Text = text;
            return link;
        }

        private LinkButton BuildLinkButton(string id, string text, string commandName) {
            var button = new LinkButton();
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            button.Text = text;
            button.CommandName = commandName;
            return button;
        }

        private global::LorriLia.Component.Web.UI.OcButton BuildButton(string id, string text) {
            var button = new global::LorriLia.Component.Web.UI.OcButton();
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            button.Text = text;
            return button;
        }

        private void __BuildControlTree(general_email_displayemailmenu_ascx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.hypReply = this.BuildLink("hypReply", "Reply"));
            @__parser.AddParsedSubObject(new LiteralControl(" | "));
            @__parser.AddParsedSubObject(this.hypReplyAll = this.BuildLink("hypReplyAll", "Reply All"));
            @__parser.AddParsedSubObject(new LiteralControl(" | "));
            @__parser.AddParsedSubObject(this.hypForward = this.BuildLink("hypForward", "Forward"));
            @__parser.AddParsedSubObject(new LiteralControl(" | "));
            @__parser.AddParsedSubObject(this.btnDelete = this.BuildLinkButton("btnDelete", "Delete", "Delete"));
            @__parser.AddParsedSubObject(new LiteralControl(" | "));
            @__parser.AddParsedSubObject(this.btnBlockSender = this.BuildLinkButton("btnBlockSender", "Block Sender", "BlockSender"));
            @__parser.AddParsedSubObject(new LiteralControl(" "));
            this.ddlPutInFolder = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlPutInFolder.ApplyStyleSheetSkin(this.Page);
            this.ddlPutInFolder.ID = "ddlPutInFolder";
            this.ddlPutInFolder.AutoPostBack = true;
            @__parser.AddParsedSubObject(this.ddlPutInFolder);
            @__parser.AddParsedSubObject(new LiteralControl(" "));
            @__parser.AddParsedSubObject(this.btnPrevious = this.BuildButton("btnPrevious", "Previous"));
            @__parser.AddParsedSubObject(this.btnNext = this.BuildButton("btnNext", "Next"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
