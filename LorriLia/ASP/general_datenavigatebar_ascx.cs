namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/general/dateNavigateBar.ascx (the calendars' date bar), which no part
    /// holds: the left arrow, the title, the month, day and year lists and the right arrow its
    /// code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_datenavigatebar_ascx : global::LorriLia.General.DateNavigateBar
    {
        public general_datenavigatebar_ascx()
        {
            AppRelativeVirtualPath = "~/general/dateNavigateBar.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnLeftArrow = new LinkButton { ID = "btnLeftArrow", Text = "&lt;" };
            lblDisplayTitle = new Label { ID = "lblDisplayTitle" };
            ddlMonth = new OCCombobox { ID = "ddlMonth", AutoPostBack = true };
            ddlDay = new OCCombobox { ID = "ddlDay", AutoPostBack = true };
            ddlYear = new OCCombobox { ID = "ddlYear", AutoPostBack = true };
            btnRightArrow = new LinkButton { ID = "btnRightArrow", Text = "&gt;" };
            Add(this, btnLeftArrow, " ", lblDisplayTitle, ddlMonth, ddlDay, ddlYear, " ", btnRightArrow);
        }
    }
}
