namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_activitiesstream_ascx : LorriLia.General.ActivitiesStream {

        public general_activitiesstream_ascx() {
            this.AppRelativeVirtualPath = "~/General/ActivitiesStream.ascx";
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

        private void __BuildControlTree(general_activitiesstream_ascx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            this.divHistory = new HtmlGenericControl("div");
            this.divHistory.ID = "divHistory";
            this.spanHistory = new HtmlGenericControl("span");
            this.spanHistory.ID = "spanHistory";
            this.hypAcitvityStream = new HtmlAnchor();
            this.hypAcitvityStream.ID = "hypAcitvityStream";
            this.hypAcitvityStream.HRef = "javascript:void(0);";
            this.spnHistoryText = new HtmlGenericControl("span");
            this.spnHistoryText.ID = "spnHistoryText";
            this.spnHistoryText.InnerText = "History";
            ((IParserAccessor)(this.hypAcitvityStream)).AddParsedSubObject(this.spnHistoryText);
            ((IParserAccessor)(this.spanHistory)).AddParsedSubObject(this.hypAcitvityStream);
            ((IParserAccessor)(this.divHistory)).AddParsedSubObject(this.spanHistory);
            @__parser.AddParsedSubObject(this.divHistory);
            this.radActivityStreamWindow = new global::Telerik.Web.UI.RadWindow();
            this.radActivityStreamWindow.ID = "radActivityStreamWindow";
            @__parser.AddParsedSubObject(this.radActivityStreamWindow);
            this.docViewFrame = new HtmlGenericControl("iframe");
            this.docViewFrame.ID = "docViewFrame";
            @__parser.AddParsedSubObject(this.docViewFrame);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
