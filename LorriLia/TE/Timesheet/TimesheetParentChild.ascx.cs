/*
 * Wraps a parent-child list control whose parent dropdown is ddlCP and child dropdown is ddlTT,
 * exposing their client IDs for script, setting their values through the base ParentValue and
 * ChildValue, and making either dropdown read-only.
 */
namespace LorriLia.TE.Timesheet
{
    public class TimesheetParentChild : LorriLia.UserControl.OCParentChildList
    {
        /// <summary>
        /// Returns the rendered client ID, which differs from the server ID when the control sits
        /// inside naming containers.
        /// </summary>
        public string GetTaskControlId()
        {
            return ddlTT.ClientID;
        }
        public string GetProjectControlId()
        {
            return ddlCP.ClientID;
        }
        public void SetProject(string val)
        {
            ParentValue = val;
        }
        public void SetTask(string val)
        {
            ChildValue = val;
        }
        public void SetTaskReadOnly()
        {
            LorriLia.Component.Web.Utils.OCHtmlProperties.ReadOnly(ddlTT);
        }
        public void SetProjectReadOnly()
        {
            LorriLia.Component.Web.Utils.OCHtmlProperties.ReadOnly(ddlCP);
        }

        /// <summary>
        /// Calls InitializeComponent before the base init runs, matching the designer pattern used
        /// by the pages.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
	}
        }
}
