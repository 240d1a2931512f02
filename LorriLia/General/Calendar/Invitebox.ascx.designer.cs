namespace LorriLia.General.Calendar {

    public partial class Invitebox {

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnNames;

        protected global::System.Web.UI.WebControls.TextBox txtInvite;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnIds;
    }
}
