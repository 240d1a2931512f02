namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/Admin/ConfigureParentChildItems.aspx (the pop-up the metadata
    /// fields admin opens to map a parent-child list's items), which no part holds: a pop-up page with
    /// the grid of parent items, each with its check-box list of child items, and the save and close
    /// buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_admin_configureparentchilditems_aspx : global::LorriLia.General.Metabase.Admin.ConfigureParentChildItems, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_admin_configureparentchilditems_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/Admin/ConfigureParentChildItems.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            btnSave1 = new OcButton { ID = "btnSave1" };
            hypClose1 = new OcButton { ID = "hypClose1" };
            grdParentChild = new RadGrid { ID = "grdParentChild", AutoGenerateColumns = false };
            grdParentChild.MasterTableView.DataKeyNames = new[] { "id" };
            grdParentChild.MasterTableView.Columns.Add(new GridBoundColumn { DataField = "value" });
            grdParentChild.MasterTableView.Columns.Add(new GridTemplateColumn
            {
                UniqueName = "childId",
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new RadComboBox { ID = "ACBchildItems", CheckBoxes = true })),
            });
            btnSave = new OcButton { ID = "btnSave" };
            hypClose = new OcButton { ID = "hypClose" };
            Add(container, Zenre(), notifyMsg, "\r\n<div>", btnSave1, hypClose1, "</div>\r\n", grdParentChild, "\r\n<div>", btnSave, hypClose, "</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
