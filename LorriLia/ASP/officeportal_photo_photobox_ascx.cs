namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_photo_photobox_ascx : LorriLia.OfficePortal.Photo.Photobox {

        public officeportal_photo_photobox_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/photobox.ascx";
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

        private void __BuildControlTree(officeportal_photo_photobox_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<div class=\"photoBox\">\r\n"));
            HyperLink @__ctrl1 = new HyperLink();
            this.hypIThumb = @__ctrl1;
            @__ctrl1.ID = "hypIThumb";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("<br />\r\n"));
            Label @__ctrl2 = new Label();
            this.lblName = @__ctrl2;
            @__ctrl2.ID = "lblName";
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("<br />\r\n"));
            HyperLink @__ctrl3 = new HyperLink();
            this.hypEditLink = @__ctrl3;
            @__ctrl3.ID = "hypEditLink";
            @__ctrl3.Text = "Edit";
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(" "));
            LinkButton @__ctrl4 = new LinkButton();
            this.lbDelete = @__ctrl4;
            @__ctrl4.ID = "lbDelete";
            @__ctrl4.Text = "Delete";
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
