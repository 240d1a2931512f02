namespace ASP
{
    /// <summary>
    /// ~/CustomerPortal/Admin/AddEditItem.aspx, the new or edited share that the portal's add item
    /// page and the tracker's share page open: the extranet's page, whose code-behind does what the
    /// portal's copy (LorriLia/CustomerPortal/Admin/AddEditItem.aspx.cs) does, served under the portal's path.
    /// </summary>
    public class customerportal_admin_addedititem_aspx : global::ASP.extranet_admin_addedititem_aspx
    {
        public customerportal_admin_addedititem_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/AddEditItem.aspx";
        }
    }
}
