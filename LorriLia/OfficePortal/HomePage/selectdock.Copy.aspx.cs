/*
 * Code-behind for the SelectDock page, derived from OCPage, holding one static text field name and
 * an empty load handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.OfficePortal.HomePage.DAO;
using LorriLia.Component.Data.DAO.ORM;
using LorriLia.Component.Data.DAO.SQL;
using LorriLia.Component.Data;
using LorriLia.Component.Utility;
using LorriLia.Component.Data.BO;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using Telerik.Web.UI;
using System.Data.Common;
using LorriLia.Component.Parser.File;
using LorriLia.Component.Data.DAO.ORM.BaseClasses;
using LorriLia.Administration;

namespace LorriLia.OfficePortal.HomePage
{
    public partial class SelectDock : OCPage
    {
        /// <summary>
        /// Being static, this single value is shared by every request and instance of the page.
        /// </summary>
        private static String FIELD_TEXT = "title";
        /// <summary>
        /// The body is empty, so a page load runs no server-side logic in this class.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
