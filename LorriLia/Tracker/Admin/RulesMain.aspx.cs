/*
 * Defines an admin Web Forms page type that derives from OCPage and holds its controls as
 * protected fields: a form, a script manager, two OcButtons, a Literal and several user controls.
 * It adds no logic of its own, so its behaviour comes from the base class and those controls.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component;
using LorriLia.Component.Data;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using System.Web.SessionState;
using LorriLia.General;
using LorriLia.Component.Web;
using LorriLia.DAClayer;



namespace LorriLia.Tracker.Admin
{
    public class RulesMain : LorriLia.General.OCPage
    {
        
        /// <summary>
        /// ASP.NET fills these protected fields by matching each field name to a control ID, so
        /// renaming a field without renaming its control leaves that field null.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected global::ASP.tracker_admin_menus_ascx menuup;
        
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        
        protected global::System.Web.UI.WebControls.Literal litProjectName;
        
        protected global::LorriLia.Component.Web.UI.OcButton hypNext;
        
        protected global::ASP.usercontrol_guardwarning_ascx free;
        
        protected global::ASP.general_rules_rulegroups_ascx ruleGroup;
    }
}
