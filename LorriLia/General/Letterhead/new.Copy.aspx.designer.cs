namespace LorriLia.General.Letterhead
{
    public partial class New
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcMediumButton LetterListId;
        protected global::System.Web.UI.UserControl notifyMsg;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc21;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtName;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblGeneral;
        protected global::System.Web.UI.WebControls.TextBox txtGeneralColor;
        protected global::System.Web.UI.WebControls.HyperLink btnGeneralColor;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc26;
        protected global::System.Web.UI.WebControls.TextBox txtHeaderColor;
        protected global::System.Web.UI.WebControls.HyperLink btnHeaderColor;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtHeaderHeight;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.DropDownList ddlHeaderHor;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.DropDownList ddlHeaderVer;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator1Color;
        protected global::System.Web.UI.WebControls.HyperLink btnSeparator1Color;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator1Height;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::System.Web.UI.WebControls.TextBox txtBodyColor;
        protected global::System.Web.UI.WebControls.HyperLink btnBodyColor;
        protected global::System.Web.UI.WebControls.Localize loc10;
        protected global::System.Web.UI.WebControls.Localize loc29;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator2Color;
        protected global::System.Web.UI.WebControls.HyperLink btnSeparator2Color;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator2Height;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::System.Web.UI.WebControls.TextBox txtFooterColor;
        protected global::System.Web.UI.WebControls.HyperLink btnFooterColor;
        protected global::System.Web.UI.WebControls.Localize loc13;
        protected global::System.Web.UI.WebControls.TextBox txtFooterHeight;
        protected global::System.Web.UI.WebControls.Localize loc14;
        protected global::System.Web.UI.WebControls.DropDownList ddlFooterHor;
        protected global::System.Web.UI.WebControls.Localize loc15;
        protected global::System.Web.UI.WebControls.DropDownList ddlFooterVer;
        protected global::System.Web.UI.WebControls.Localize loc16;
        protected global::System.Web.UI.WebControls.Localize loc17;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator4Color;
        protected global::System.Web.UI.WebControls.HyperLink btnSeparator4Color;
        protected global::System.Web.UI.WebControls.Localize loc18;
        protected global::System.Web.UI.WebControls.TextBox txtSeparator4Height;
        protected global::System.Web.UI.WebControls.Localize loc19;
        protected global::System.Web.UI.WebControls.Localize loc20;
        protected global::System.Web.UI.WebControls.Literal litPreview;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnPreview;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnNext;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCancel;
    }
}
