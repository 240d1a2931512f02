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
        ///ScriptManager1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        /// <summary>
        ///Auto-generated field.
        ///menuup control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.crm_accounts_menus_ascx menuup;

        /// <summary>
        ///Auto-generated field.
        ///ZenreNoResource1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        /// <summary>
        ///Auto-generated field.
        ///hypInstructions control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.HyperLink hypInstructions;

        /// <summary>
        ///Auto-generated field.
        ///btnBack control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::Telerik.Web.UI.RadButton btnBack;

        /// <summary>
        ///Auto-generated field.
        ///lblName control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Literal lblName;

        /// <summary>
        ///Auto-generated field.
        ///starForDetails control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.general_starfavourite_ascx starForDetails;

        /// <summary>
        ///Auto-generated field.
        ///toolsToolBar control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCToolBar toolsToolBar;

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
        ///activityStream control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.general_activitiesstream_ascx activityStream;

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
        ///tagLinks control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.usercontrol_choicebar_ascx tagLinks;

        /// <summary>
        ///Auto-generated field.
        ///btnRefresh control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcEmbeddedImageButton btnRefresh;

        /// <summary>
        ///Auto-generated field.
        ///btnPrevious control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcEmbeddedImageButton btnPrevious;

        /// <summary>
        ///Auto-generated field.
        ///btnNext control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcEmbeddedImageButton btnNext;

        /// <summary>
        ///Auto-generated field.
        ///btnEdit control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnEdit;

        /// <summary>
        ///Auto-generated field.
        ///btnClone control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnClone;

        /// <summary>
        ///Auto-generated field.
        ///btnDelete control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnDelete;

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
        ///main control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.general_metabase_widgets_ascx main;

        /// <summary>
        ///Auto-generated field.
        ///LoadingPanel1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel1;

        /// <summary>
        ///Auto-generated field.
        ///LoadingPanel2 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel2;

        /// <summary>
        ///Auto-generated field.
        ///btnEdit1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnEdit1;

        /// <summary>
        ///Auto-generated field.
        ///btnClone1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnClone1;

        /// <summary>
        ///Auto-generated field.
        ///btnDelete1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnDelete1;

        /// <summary>
        ///Auto-generated field.
        ///tblWidget control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblWidget;

        /// <summary>
        ///Auto-generated field.
        ///children control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.general_metabase_children_ascx children;

        /// <summary>
        ///Auto-generated field.
        ///tblChildren control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblChildren;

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
        ///hypTags control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.HyperLink hypTags;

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

        /// <summary>
        ///Auto-generated field.
        ///RadNew control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCWindow RadNew;

        /// <summary>
        ///Auto-generated field.
        ///RadNoteNew control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::LorriLia.Component.Web.UI.OCWindow RadNoteNew;
    }
}
