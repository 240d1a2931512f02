namespace LorriLia.Desktop.DocMgmt
{
    public partial class Upload
    {
        protected global::LorriLia.UserControl.GuardWarning free;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnId;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Literal litLocation;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.RadioButtonList radDocumentUpload;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uploadFiles;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uploadZip;
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.HyperLink hypDestination;
        protected global::System.Web.UI.WebControls.TextBox txtDestination;
        protected global::System.Web.UI.WebControls.HyperLink hypImageDest;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUploadOptions;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::LorriLia.Component.Web.UI.OCCheckBox radWarn;
        protected global::LorriLia.Component.Web.UI.OCCheckBox radNewVersion;
        protected global::LorriLia.Component.Web.UI.OcButton btnUpload;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc11;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc12;
    }
}
