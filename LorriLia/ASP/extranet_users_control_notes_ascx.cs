namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_users_control_notes_ascx : LorriLia.Extranet.Users.Control.Notes {

        public extranet_users_control_notes_ascx() {
            this.AppRelativeVirtualPath = "~/Extranet/Users/Control/Notes.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private void __BuildControlTree(extranet_users_control_notes_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.NoNotesText = @__ctrl1;
            @__ctrl1.ID = "NoNotesText";
            global::System.Web.UI.WebControls.Localize @__ctrl2 = new global::System.Web.UI.WebControls.Localize();
            this.loc24 = @__ctrl2;
            @__ctrl2.ID = "loc24";
            ((IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl2);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Repeater @__ctrl3 = new global::System.Web.UI.WebControls.Repeater();
            this.rptNote = @__ctrl3;
            @__ctrl3.ID = "rptNote";
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
