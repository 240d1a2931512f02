namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Metabase/result.ascx, which no part holds (the CRM account
    /// and campaign pages build it in their history windows): the free edition warning above the result
    /// grid (date, user name and notes), in a div, as LorriLia/General/Metabase/result.ascx lays it out.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_result_ascx : global::LorriLia.General.Metabase.Result {

        public general_metabase_result_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/result.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static ITemplate Column(System.Func<object, string> text) {
            return new CompiledTemplateBuilder(c => Add(c, Bound(text)));
        }

        private void __BuildControlTree(general_metabase_result_ascx __ctrl) {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("<div style=\"margin-bottom:20px\">"));
            parser.AddParsedSubObject(this.freeGuardWarning = Uc(this.Page, new global::ASP.usercontrol_freeguardwarning_ascx(), "freeGuardWarning"));
            this.grdResult = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "grdResult", BorderWidth = Unit.Pixel(0), AllowPaging = false, AutoGenerateColumns = false };
            this.grdResult.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.GridColumnCollection cols = this.grdResult.MasterTableView.Columns;
            cols.Add(new global::Telerik.Web.UI.GridTemplateColumn() { HeaderText = "Date", ItemTemplate = Column(row => this.GetFormattedDate(DataBinder.Eval(row, "timestamp"))) });
            cols.Add(new global::Telerik.Web.UI.GridTemplateColumn() { HeaderText = "User Name", ItemTemplate = Column(row => this.Server.HtmlEncode(System.Convert.ToString(DataBinder.Eval(row, "name")))) });
            cols.Add(new global::Telerik.Web.UI.GridTemplateColumn() { HeaderText = "Notes", ItemTemplate = Column(row => this.Server.HtmlEncode(System.Convert.ToString(DataBinder.Eval(row, "comment")))) });
            parser.AddParsedSubObject(this.grdResult);
            parser.AddParsedSubObject(new LiteralControl("</div>"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
