namespace ASP {
    /// <summary>
    /// The compiled ~/te/reportsItem.ascx: the same markup (bullet, link, description) and code-behind
    /// as ~/usercontrol/reportsItem.ascx, served under the TE path.
    /// </summary>
    public class te_reportsitem_ascx : global::ASP.usercontrol_reportsitem_ascx {
        public te_reportsitem_ascx() {
            this.AppRelativeVirtualPath = "~/te/reportsItem.ascx";
        }
    }
}
