namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/GroupBookmark/showcategory.aspx (the group bookmarks, linked
    /// from their menus and the home page portlet), which no part holds: the menus, the category
    /// choice, the grid (its two columns; a row's "referred by" and "on" labels and delete button,
    /// whose argument is the bookmark's id), the no-data row and the OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_groupbookmark_showcategory_aspx : global::LorriLia.OfficePortal.GroupBookmark.ShowCategory, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_groupbookmark_showcategory_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/GroupBookmark/showcategory.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_groupbookmark_menus_ascx(), "menuup");
            ddlSelCategory = new DropDownList { ID = "ddlSelCategory", AutoPostBack = true };
            grdGrpBkmrk = Grid("grdGrpBkmrk", 2, row =>
            {
                var delete = new LinkButton { ID = "btnDelete", CommandName = "Delete" };
                delete.DataBinding += (s, e) => delete.CommandArgument = System.Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(delete.NamingContainer), "htmlId"));
                Add(row, new Label { ID = "lblReferredBy" }, new Label { ID = "lblOn" }, delete);
            });
            trNoData = new HtmlTableRow { ID = "trNoData" };
            hypOk = new OcButton { ID = "hypOk" };
            Body = Portal(this, menuup, ddlSelCategory, grdGrpBkmrk, Table(trNoData), hypOk);
        }

        public override int GetTypeHashCode()
        {
            return 1854020302;
        }
    }
}
