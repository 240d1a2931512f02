namespace LorriLia.General.Document {

    public partial class ViewImage {

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lblNoImage;

        protected global::System.Web.UI.WebControls.Image image;
    }
}
