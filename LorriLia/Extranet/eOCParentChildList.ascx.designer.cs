namespace LorriLia.Extranet
{
    public partial class eOCParentChildList
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlCP;

        protected global::System.Web.UI.WebControls.DropDownList ddlTT;

        protected global::System.Web.UI.WebControls.TextBox txt;

        protected global::System.Web.UI.WebControls.Label lbl;
    }
}
