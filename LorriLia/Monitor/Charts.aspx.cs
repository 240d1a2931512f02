/*
 * Declares this page's server controls as protected fields, which ASP.NET fills from markup
 * controls whose IDs match the field names.
 */
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using Telerik.Web.UI;


namespace LorriLia.Monitor
{
    public class Charts : OCPage
    {
        protected HtmlHead head;

        protected HtmlForm ocform;

        protected RadScriptManager ScriptManager1;

        protected Menus menuup;

        protected OcButton btnBack;

        /// <summary>
        /// Typed as the base UserControl, so only its general members are reachable from here.
        /// </summary>
        protected System.Web.UI.UserControl graphControl;
    }
}
