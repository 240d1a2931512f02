namespace LorriLia.Desktop.Calendar.Admin
{

    public partial class EditResource
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::ASP.desktop_calendar_menus_ascx menuup;

        protected global::ASP.usercontrol_flomenu_ascx flo;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc2;

        protected global::ASP.usercontrol_notify_ascx notifyMsg;

        protected global::System.Web.UI.WebControls.Localize loc3;

        protected global::System.Web.UI.WebControls.RadioButton radResourceType;

        protected global::System.Web.UI.WebControls.Localize loc4;

        protected global::System.Web.UI.WebControls.DropDownList ddlResourceTypes;

        protected global::System.Web.UI.WebControls.ImageButton ibDeleteResource;

        protected global::System.Web.UI.WebControls.RadioButton radNewResourceType;

        protected global::System.Web.UI.WebControls.Localize loc5;

        protected global::System.Web.UI.WebControls.TextBox txtNewResourceType;

        protected global::System.Web.UI.WebControls.Localize loc6;

        protected global::System.Web.UI.WebControls.TextBox txtResourceName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valResourceNameReq;

        protected global::System.Web.UI.WebControls.Localize loc7;

        protected global::System.Web.UI.WebControls.Localize loc8;

        protected global::System.Web.UI.WebControls.TextBox txtCapacity;

        protected global::System.Web.UI.WebControls.Localize loc9;

        protected global::System.Web.UI.WebControls.TextBox txtFeatures;

        protected global::System.Web.UI.WebControls.Localize loc10;

        protected global::System.Web.UI.WebControls.Localize loc11;

        protected global::System.Web.UI.WebControls.Localize loc12;

        protected global::System.Web.UI.WebControls.TextBox txtAddressLine1;

        protected global::System.Web.UI.WebControls.Localize loc13;

        protected global::System.Web.UI.WebControls.TextBox txtAddressLine2;

        protected global::System.Web.UI.WebControls.Localize loc14;

        protected global::System.Web.UI.WebControls.TextBox txtCity;

        protected global::System.Web.UI.WebControls.Localize loc15;

        protected global::System.Web.UI.WebControls.TextBox txtState;

        protected global::System.Web.UI.WebControls.Localize loc16;

        protected global::System.Web.UI.WebControls.TextBox txtZip;

        protected global::System.Web.UI.WebControls.Localize loc17;

        protected global::System.Web.UI.WebControls.DropDownList ddlCountries;

        protected global::System.Web.UI.WebControls.Localize loc18;

        protected global::System.Web.UI.WebControls.TextBox txtUdf1Value;

        protected global::System.Web.UI.WebControls.Localize loc21;

        protected global::System.Web.UI.WebControls.TextBox txtUdf2Value;

        protected global::System.Web.UI.WebControls.Localize Loc22;

        protected global::System.Web.UI.WebControls.TextBox txtUdf3Value;

        protected global::System.Web.UI.WebControls.Localize Loc23;

        protected global::System.Web.UI.WebControls.TextBox txtUdf4Value;

        protected global::LorriLia.Component.Web.UI.OcSmallButton btnUpdateResource;

        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
