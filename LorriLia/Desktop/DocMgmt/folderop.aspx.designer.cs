namespace LorriLia.Desktop.DocMgmt
{
    public partial class folderop
    {
        protected global::LorriLia.Component.Web.UI.OCScriptManager ocsManager1;

        protected global::System.Web.UI.UserControl notifyMsg;

        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.WebControls.Localize loc2;

        protected global::System.Web.UI.WebControls.Label labFile;

        protected global::System.Web.UI.WebControls.Localize loc3;

        protected global::System.Web.UI.WebControls.Label labType;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.WebControls.Label labPath;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::System.Web.UI.WebControls.Label labSize;

        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::System.Web.UI.WebControls.Label lblOwner;

        protected global::System.Web.UI.WebControls.HyperLink hypPermission;

        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::System.Web.UI.WebControls.Label labCreatedDate;

        protected global::System.Web.UI.WebControls.Localize loc8;

        protected global::System.Web.UI.WebControls.Label labModifiedBy;

        protected global::System.Web.UI.WebControls.Localize loc9;

        protected global::System.Web.UI.WebControls.Label labModifiedDate;

        protected global::LorriLia.Component.Web.UI.OcSmallButton butCancel;
    }
}
