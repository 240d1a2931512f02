namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Metabase/result.ascx, which no part holds (the CRM account
    /// and campaign pages build it in their history windows): the free edition warning above the result
    /// grid, in a div. The markup's grid columns call a date formatter that its code-behind does not hold,
    /// so the grid shows the columns of the data it is bound to.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_result_ascx : global::LorriLia.General.Metabase.Result {

        public general_metabase_result_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/result.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_metabase_result_ascx __ctrl) {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("<div style=\"margin-bottom:20px\">"));
            this.freeGuardWarning = new global::ASP.usercontrol_freeguardwarning_ascx() { ID = "freeGuardWarning" };
            this.freeGuardWarning.InitializeAsUserControl(this.Page);
            parser.AddParsedSubObject(this.freeGuardWarning);
            this.grdResult = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "grdResult", BorderWidth = Unit.Pixel(0), AllowPaging = false };
            this.grdResult.ApplyStyleSheetSkin(this.Page);
            parser.AddParsedSubObject(this.grdResult);
            parser.AddParsedSubObject(new LiteralControl("</div>"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
