namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/ImportExportItem.ascx: the link button and hyperlink the
    /// tile container moves into, the container (image, text, optional text, new mark), and the help tip.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_importexportitem_ascx : LorriLia.General.ImportExportItem {

        public general_importexportitem_ascx() {
            this.AppRelativeVirtualPath = "~/General/ImportExportItem.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_importexportitem_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.lnkExport = new LinkButton() { ID = "lnkExport" };
            p.AddParsedSubObject(this.lnkExport);
            this.hlExport = new HyperLink() { ID = "hlExport" };
            p.AddParsedSubObject(this.hlExport);
            this.container = new HtmlGenericControl("div") { ID = "container" };
            this.container.Attributes["class"] = "importExportItem";
            this.imgExport = new HtmlImage() { ID = "imgExport" };
            this.imgNew = new HtmlGenericControl("span") { ID = "imgNew" };
            this.divTextBlock = new HtmlGenericControl("div") { ID = "divTextBlock" };
            this.divOptional = new HtmlGenericControl("div") { ID = "divOptional" };
            this.container.Controls.Add(this.imgExport);
            this.container.Controls.Add(this.imgNew);
            this.container.Controls.Add(this.divTextBlock);
            this.container.Controls.Add(this.divOptional);
            p.AddParsedSubObject(this.container);
            this.imgDetails = new HtmlGenericControl("span") { ID = "imgDetails" };
            p.AddParsedSubObject(this.imgDetails);
            this.OCToolTip1 = new global::LorriLia.Component.Web.UI.OCToolTip() { ID = "OCToolTip1", TargetControlID = "imgDetails" };
            p.AddParsedSubObject(this.OCToolTip1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
