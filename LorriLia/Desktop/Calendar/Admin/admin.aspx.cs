using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar.Admin
{
    /// <summary>
    /// The calendar administration start page: the calendar menu with Admin selected and the list
    /// of the administration pages (admin.ascx).
    /// </summary>
    public class Admin : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.Desktop.Calendar.Menus menuup;
        protected AdminControl admin;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(6);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(6).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }
    }

    /// <summary>
    /// admin.ascx: one link a calendar administration page.
    /// </summary>
    public class AdminControl : System.Web.UI.UserControl
    {
        protected override void OnInit(EventArgs e)
        {
            OCResources ocr = new OCResources();
            HtmlTable table = new HtmlTable();
            AddRow(table, ocr["Organization Preferences"], ocr.AppPath("desktop/calendar/admin/OrgPreferences.aspx"));
            AddRow(table, ocr["User Preferences"], ocr.AppPath("desktop/calendar/admin/UserPreferences.aspx"));
            AddRow(table, ocr["Maintain Resources"], ocr.AppPath("desktop/calendar/admin/maintainResources.aspx"));
            AddRow(table, ocr["Proxy User"], ocr.AppPath("desktop/calendar/admin/selectProxyUser.aspx"));
            Controls.Add(table);
            base.OnInit(e);
        }

        private static void AddRow(HtmlTable table, string text, string url)
        {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell link = new HtmlTableCell();
            link.Controls.Add(new HyperLink { Text = text, NavigateUrl = url });
            row.Cells.Add(link);
            table.Rows.Add(row);
        }
    }
}
