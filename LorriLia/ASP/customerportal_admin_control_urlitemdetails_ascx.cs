namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/CustomerPortal/Admin/Control/UrlItemDetails.ascx (the link feature's
    /// details in the portal's share item page, loaded from the path the feature stores), which no
    /// part holds: the table with the address box and its error mark. The code-behind wires no
    /// events, so its Page_Load is wired by name.
    /// </summary>
    public class customerportal_admin_control_urlitemdetails_ascx : global::LorriLia.CustomerPortal.Admin.Control.UrlItemDetails
    {
        public customerportal_admin_control_urlitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/Control/UrlItemDetails.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            tbTargetUrl = new TextBox { ID = "tbTargetUrl" };
            ErrorTag = new Label { ID = "ErrorTag", Visible = false };
            Table1 = new Table { ID = "Table1" };
            var row = new TableRow();
            row.Cells.Add(tc22 = new TableCell { ID = "tc22" });
            tc22.Controls.Add(tbTargetUrl);
            tc22.Controls.Add(ErrorTag);
            Table1.Rows.Add(row);
            Add(this, Table1);
        }
    }
}
