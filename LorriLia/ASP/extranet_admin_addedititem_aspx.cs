namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/AddEditItem.aspx (the new or edited share, which the
    /// extranet add item page opens), which no part holds: the form with the script manager (which
    /// the item wizard reads) and the item wizard.
    /// </summary>
    public class extranet_admin_addedititem_aspx : global::LorriLia.Extranet.Admin.AddEditItem, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_addedititem_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/AddEditItem.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            wiz = Uc(this, new extranet_admin_extranetitemwiz_ascx(), "wiz");
            Body = Document(this, Form("form1", ScriptManager1, wiz));
        }
    }
}
