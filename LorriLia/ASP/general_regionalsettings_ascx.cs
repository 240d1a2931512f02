namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/RegionalSettings.ascx (the date and time formats of the site
    /// regional settings page), which no part holds: the culture, the short, medium and long date
    /// and time lists its code-behind fills, and the two format tooltips.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_regionalsettings_ascx : global::LorriLia.General.RegionalSettings
    {
        public general_regionalsettings_ascx()
        {
            AppRelativeVirtualPath = "~/General/RegionalSettings.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litCulture = new Literal { ID = "litCulture" };
            ddlShortDate = new OCCombobox { ID = "ddlShortDate" };
            ddlShortTime = new OCCombobox { ID = "ddlShortTime" };
            ddlMediumDate = new OCCombobox { ID = "ddlMediumDate" };
            ddlMediumTime = new OCCombobox { ID = "ddlMediumTime" };
            ddlLongDate = new OCCombobox { ID = "ddlLongDate" };
            ddlLongTime = new OCCombobox { ID = "ddlLongTime" };
            toolTipSdf = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipSdf");
            toolTipMdf = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipMdf");
            var table = new HtmlTable();
            table.Rows.Add(Row(litCulture));
            table.Rows.Add(Row(ddlShortDate, ddlShortTime, toolTipSdf));
            table.Rows.Add(Row(ddlMediumDate, ddlMediumTime, toolTipMdf));
            table.Rows.Add(Row(ddlLongDate, ddlLongTime));
            Add(this, table);
        }
    }
}
