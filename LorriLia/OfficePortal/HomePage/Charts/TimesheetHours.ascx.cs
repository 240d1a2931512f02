/*
 * Defines three editor parts of the same shape, for the timesheet hours, project budget and
 * opportunity funnel charts. Each one is given a list of period names, builds a 3D checkbox and a
 * period dropdown, and renders them under a small span. The timesheet and opportunity editors also
 * add a show-all-users checkbox. SyncChanges fills the controls from the chart control reached
 * through GenericWebPart.ChildControl, and ApplyChanges writes them back. Both call
 * EnsureChildControls first, so the controls exist before they are read or set.
 */
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using System.Web.UI.HtmlControls;
using System.Collections;
using LorriLia.DBLayer.OfficePortal;



namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// The editor part that allow users to edit the settings for chart control
    /// </summary>
    public class TimesheetHoursEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        CheckBox cbShowAll;
        /// <summary>
        /// Period names supplied by the caller; each one is bound as both the text and the value of
        /// a dropdown item.
        /// </summary>
        ArrayList timePeriodLst;

        public TimesheetHoursEditorPart(ArrayList al)
        {
            Title = "Edit Timesheet Hours Chart";
            
            timePeriodLst = al;
        }

        /// <summary>
        /// Render Contents in Edit Mode
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<span editorPart\" style=\"font-size:0.8em;\">");
                
            cb.RenderControl(writer);
            writer.Write("<br />");

            cbShowAll.RenderControl(writer);
            writer.Write("<br />");

            writer.Write("<span>Period:</span><br />");
            dl.RenderControl(writer);

 

            writer.Write("</span>");
        }

        /// <summary>
        /// Creates all child controls that belong to this editor part.
        /// </summary>
        protected override void CreateChildControls()
        {
            // Clearing first keeps the collection from holding a second copy of the controls if
            // they are created again.
            Controls.Clear();

            cb = new CheckBox();
            cb.Text = "3D Chart";
            cb.Checked = true;

            cbShowAll = new CheckBox();
            cbShowAll.Text = "Show Data for All Users";
            cbShowAll.Checked = true;

            dl = new DropDownList();
            dl.DataSource = timePeriodLst;
            // Items come from the list as given, so their order and text match what the chart
            // control switches on.
            dl.DataBind();

            Controls.Add(cb);
            Controls.Add(cbShowAll);
            Controls.Add(dl);



        }



        public override bool ApplyChanges()
        {

            EnsureChildControls();

            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            TimesheetHours t = webPart.ChildControl as TimesheetHours;
            t.Is3DChart = cb.Checked;
            t.ShowAllData = cbShowAll.Checked;
            // Saves the selected text, so the chart sees the same period string the user picked.
            t.Period = dl.SelectedItem.Text;

   
            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            TimesheetHours t = webPart.ChildControl as TimesheetHours;
            cb.Checked = t.Is3DChart;
            cbShowAll.Checked = t.ShowAllData;
    

            // Only the matching period is selected. If the stored text is missing from the list,
            // nothing is selected and the first item shows.
            dl.ClearSelection();
            ListItem li = dl.Items.FindByText(t.Period);

            if (li != null) li.Selected = true;

        }

        
    }
}


namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// The editor part that allow users to edit the settings for chart control
    /// </summary>
    public class ProjectBudgetEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        /// <summary>
        /// Period names bound as both the text and the value of the dropdown items.
        /// </summary>
        ArrayList timePeriodLst;

        public ProjectBudgetEditorPart(ArrayList al)
        {
            Title = "Edit Project Budget Chart";
            
            timePeriodLst = al;

        }

        /// <summary>
        /// Render Contents in Edit Mode
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<span editorPart\" style=\"font-size:0.8em;\">");

            cb.RenderControl(writer);
            writer.Write("<br />");
          
            writer.Write("<span>Period:</span><br />");
            dl.RenderControl(writer);

            


            writer.Write("</span>");
        }

        /// <summary>
        /// Creates all child controls that belong to this editor part.
        /// </summary>
        protected override void CreateChildControls()
        {
            // Rebuilds the two controls from scratch; RenderContents reads the cb and dl fields,
            // so this must run before rendering.
            Controls.Clear();

            cb = new CheckBox();
            cb.Text = "3D Chart";
            cb.Checked = true;


            dl = new DropDownList();
            dl.DataSource = timePeriodLst;
            dl.DataBind();

            Controls.Add(cb);
      
            Controls.Add(dl);



        }



        public override bool ApplyChanges()
        {

            EnsureChildControls();

            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            ProjectBudget p = webPart.ChildControl as ProjectBudget;
            p.Is3DChart = cb.Checked;
            // Only the 3D flag and period are edited here; this editor has no show-all-users
            // option.
            p.Period = dl.SelectedItem.Text;


            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            ProjectBudget p = webPart.ChildControl as ProjectBudget;
            cb.Checked = p.Is3DChart;
                
            dl.ClearSelection();
            // Looks up the stored period by its display text, the same text ApplyChanges saved.
            ListItem li = dl.Items.FindByText(p.Period);

            if (li != null) li.Selected = true;

        }

        
    }
}


namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// The editor part that allow users to edit the settings for chart control
    /// </summary>
    public class OpportunityFunnelEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        CheckBox cbShowAll;
        /// <summary>
        /// Period names passed in by the caller and bound to the dropdown.
        /// </summary>
        ArrayList timePeriodLst;

        public OpportunityFunnelEditorPart(ArrayList al)
        {
            Title = "Edit Opportunity Chart";
            
            timePeriodLst = al;
        }

        /// <summary>
        /// Render Contents in Edit Mode
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<span editorPart\" style=\"font-size:0.8em;\">");
           
            cb.RenderControl(writer);
            writer.Write("<br />");

            cbShowAll.RenderControl(writer);
            writer.Write("<br />");

            writer.Write("<span>Period:</span><br />");
            dl.RenderControl(writer);



            writer.Write("</span>");
        }

        /// <summary>
        /// Creates all child controls that belong to this editor part.
        /// </summary>
        protected override void CreateChildControls()
        {
            Controls.Clear();

            cb = new CheckBox();
            cb.Text = "3D Chart";
            cb.Checked = true;

            cbShowAll = new CheckBox();
            cbShowAll.Text = "Show Data for All Users";
            // Both checkboxes start checked; SyncChanges then overwrites them with the chart's
            // stored values.
            cbShowAll.Checked = true;

            dl = new DropDownList();
            dl.DataSource = timePeriodLst;
            dl.DataBind();

            Controls.Add(cb);
            Controls.Add(cbShowAll);
            Controls.Add(dl);



        }



        public override bool ApplyChanges()
        {

            EnsureChildControls();

            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            OpportunityFunnel cp = webPart.ChildControl as OpportunityFunnel;
            cp.Is3DChart = cb.Checked;
            cp.ShowAllData = cbShowAll.Checked;
            // Saves the three settings straight onto the chart control.
            cp.Period = dl.SelectedItem.Text;


            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            OpportunityFunnel cp = webPart.ChildControl as OpportunityFunnel;
            cb.Checked = cp.Is3DChart;
            cbShowAll.Checked = cp.ShowAllData;


            dl.ClearSelection();
            // Clears the old selection, then selects the item whose text equals the stored period,
            // if there is one.
            ListItem li = dl.Items.FindByText(cp.Period);

            if (li != null) li.Selected = true;

        }


    }
}
