namespace ASP
{
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for ~/CRM/EditRelationship.aspx (a new relationship of a CRM record, opened from the
    /// record pages), which no part holds: the button bar, the entity and record name and the
    /// relationship control its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_editrelationship_aspx : global::LorriLia.CRM.EditRelationship, System.Web.SessionState.IRequiresSessionState
    {
        public crm_editrelationship_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/EditRelationship.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_buttonbarctrl_ascx(), "menuup");
            lblEntity = new Label { ID = "lblEntity" };
            lblName = new Label { ID = "lblName" };
            editRelationship = frame.Control(new general_relationship_editrelationship_ascx(), "editRelationship");
            frame.Add(menuup, "\r\n<div class=\"topgap oc-subheader\">\r\n", lblEntity, lblName, "\r\n</div>\r\n<div class=\"topgap\">\r\n", editRelationship, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610047;
        }
    }
}
