namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Relation/OCRelation.ascx: the controls its code behind
    /// uses, and the client set-up script (InitializeRelationControl) written after them.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_relation_ocrelation_ascx : LorriLia.General.Relation.OCRelation {

        public general_relation_ocrelation_ascx() {
            this.AppRelativeVirtualPath = "~/General/Relation/OCRelation.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_relation_ocrelation_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource() { ID = "ZenreNoResource1" };
            p.AddParsedSubObject(this.ZenreNoResource1);
            this.divOCRel = new HtmlGenericControl("div") { ID = "divOCRel" };
            p.AddParsedSubObject(this.divOCRel);
            this.litLabel = new Literal() { ID = "litLabel" };
            this.ddlRelation = new global::LorriLia.Component.Web.UI.OCCombobox() { ID = "ddlRelation" };
            this.ddlRelation.ApplyStyleSheetSkin(this.Page);
            this.hdnRelation = new HiddenField() { ID = "hdnRelation" };
            this.lblReadOnlyRelationType = new Label() { ID = "lblReadOnlyRelationType" };
            this.hypObject = new HyperLink() { ID = "hypObject" };
            this.hypModify = new HyperLink() { ID = "hypModify" };
            this.hypClear = new HyperLink() { ID = "hypClear" };
            this.imgShowToolTip = new HtmlGenericControl("span") { ID = "imgShowToolTip" };
            this.RadToolTip1 = new global::LorriLia.Component.Web.UI.OCToolTip() { ID = "RadToolTip1" };
            this.hdnObjectId = new HtmlInputHidden() { ID = "hdnObjectId" };
            foreach (Control c in new Control[] { litLabel, ddlRelation, hdnRelation, lblReadOnlyRelationType, hypObject, hypModify, hypClear, imgShowToolTip, RadToolTip1, hdnObjectId })
                this.divOCRel.Controls.Add(c);
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(HtmlTextWriter __w, Control parameterContainer) {
            foreach (Control c in parameterContainer.Controls) c.RenderControl(__w);
            __w.Write(this.InitializeRelationControl());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
