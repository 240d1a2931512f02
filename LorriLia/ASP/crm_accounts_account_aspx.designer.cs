namespace ASP {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Configuration.Provider;
    using System.Resources;
    using System.Security;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CRM.Accounts;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.UserControl.Reports;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///Account class.
    ///</summary>
    /// <remarks>
    ///Auto generated class.
    ///</remarks>
    public partial class crm_accounts_account_aspx : LorriLia.CRM.Accounts.Account, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        

        /// <summary>
        ///Auto-generated field.
        ///newItemsToolBar control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCToolBar newItemsToolBar;

        /// <summary>
        ///Auto-generated field.
        ///tdTools control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTools;

        /// <summary>
        ///Auto-generated field.
        ///rowButtons control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowButtons;

        /// <summary>
        ///Auto-generated field.
        ///Localize1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label Localize1;

        /// <summary>
        ///Auto-generated field.
        ///tblTags control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblTags;

        /// <summary>
        ///Auto-generated field.
        ///tblPhoto control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tblPhoto;

        /// <summary>
        ///Auto-generated field.
        ///history control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.general_metabase_result_ascx history;

        /// <summary>
        ///Auto-generated field.
        ///RadWindowManager1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCWindow RadWindowManager1;

    }
}
