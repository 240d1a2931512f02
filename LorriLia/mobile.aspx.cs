/*
 * Builds the mobile-site link for a calendar page on load, selects its Mobile menu item and sets
 * up the page framework with that item's text.
 */
using System;
using System.Web;
using System.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;

public partial class desktop_calendar_mobile_aspx : OCPage
{
    protected OCResources ocr;
    protected string mobileLink = string.Empty;

    protected void Page_Load(object obj, EventArgs e)
    {
        this.ocr = new OCResources();

        // With BoxVersion set, the link points to mobile/default.aspx under HostStr, passed
        // through ConvertUrl; otherwise a fixed address is used.
        this.mobileLink = AppSettings.BoxVersion
            ? OCString.ConvertUrl(string.Format("{0}{1}", AppSettings.HostStr, ocr.AppPath("mobile/default.aspx")))
            : "http://www.mobile.example";
        
        menuup.Select(LorriLia.Desktop.Calendar.Menus.MenuItemEum.Mobile);

        this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, this.menuup.GetMenuItem(LorriLia.Desktop.Calendar.Menus.MenuItemEum.Mobile).Text, "", "");
    }
}
