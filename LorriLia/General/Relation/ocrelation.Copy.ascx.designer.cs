namespace LorriLia.General.Relation
{
    public partial class OCRelation
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divOCRel;

        protected global::System.Web.UI.WebControls.Literal litLabel;

        protected global::LorriLia.Component.Web.UI.OCCombobox ddlRelation;

        protected global::System.Web.UI.WebControls.HiddenField hdnRelation;

        protected global::System.Web.UI.WebControls.Label lblReadOnlyRelationType;

        protected global::System.Web.UI.WebControls.HyperLink hypModify;

        protected global::System.Web.UI.WebControls.HyperLink hypClear;

        protected global::System.Web.UI.WebControls.HyperLink hypObject;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgShowToolTip;

        protected global::LorriLia.Component.Web.UI.OCToolTip RadToolTip1;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnObjectId;
    }
}
