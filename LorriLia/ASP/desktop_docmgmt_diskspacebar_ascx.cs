namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_diskspacebar_ascx : LorriLia.Desktop.DocMgmt.diskSpaceBar {

        public desktop_docmgmt_diskspacebar_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/diskSpaceBar.ascx";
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


        private void __BuildControlTree(desktop_docmgmt_diskspacebar_ascx __ctrl) {
            HtmlTable @__ctrl1 = new HtmlTable();
            this.diskBarTable = @__ctrl1;
            @__ctrl1.ID = "diskBarTable";
            HtmlTableRow @__ctrl2 = new HtmlTableRow();
            HtmlTableCell @__ctrl3 = new HtmlTableCell();
            this.loc1 = new Localize();
            this.loc1.ID = "loc1";
            this.loc1.Text = "Disk Space";
            this.loc2 = new Localize();
            this.loc2.ID = "loc2";
            this.loc2.Text = "Available (MB): ";
            ((IParserAccessor)(@__ctrl3)).AddParsedSubObject(this.loc1);
            ((IParserAccessor)(@__ctrl3)).AddParsedSubObject(new LiteralControl(" "));
            ((IParserAccessor)(@__ctrl3)).AddParsedSubObject(this.loc2);
            @__ctrl3.SetRenderMethodDelegate(new RenderMethod(this.@__Render__control3));
            @__ctrl2.Cells.Add(@__ctrl3);
            @__ctrl1.Rows.Add(@__ctrl2);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(this.AvailableSpaceInColor());
            @__w.Write(" / ");
            @__w.Write(this.permittedSpace.ToString("F1"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
