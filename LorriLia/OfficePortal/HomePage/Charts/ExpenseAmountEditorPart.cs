/*
 * Provides the edit-mode panel for ExpenseAmount, with a 3D check box, an all-users check box and
 * a period drop-down filled from the list passed to the constructor. SyncChanges copies the
 * chart's settings into the controls, and ApplyChanges copies them back. Both call
 * EnsureChildControls first, because the controls exist only after CreateChildControls has run.
 */
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Collections;
using System.Web.UI;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    public class ExpenseAmountEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        CheckBox cbShowAll;
        ArrayList timePeriodLst;
        public ExpenseAmountEditorPart(ArrayList al)
        {
            this.Title = "Edit Expense Amount Chart";
            timePeriodLst = al;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The controls are written out by hand in a fixed order: the 3D box, the all-users
            // box, then the period caption and drop-down.
            writer.Write("<span editorPart\" style=\"font-size:0.8em;\">");
            cb.RenderControl(writer);
            writer.Write("<br />");
            this.cbShowAll.RenderControl(writer);
            writer.Write("<br />");
            writer.Write("<span>Period:</span><br />");
            dl.RenderControl(writer);
            writer.Write("</span>");
        }

        protected override void CreateChildControls()
        {
            //Clear any existing child controls.
            this.Controls.Clear();

            cb = new CheckBox();
            cb.Text = "3D Chart";
            // Both boxes start checked, matching the chart's own defaults, until SyncChanges
            // overwrites them.
            cb.Checked = true;
            this.cbShowAll = new CheckBox();
            this.cbShowAll.Text = "Show Data for All Users";
            cbShowAll.Checked = true;

            dl = new DropDownList();
            dl.DataSource = timePeriodLst;
            dl.DataBind();

            this.Controls.Add(cb);
            this.Controls.Add(this.cbShowAll);
            this.Controls.Add(dl);
        }

        public override bool ApplyChanges()
        {
            this.EnsureChildControls();
            // The edited part is a GenericWebPart wrapping the ExpenseAmount control, so the
            // settings are written to its ChildControl.
            GenericWebPart gpw = (GenericWebPart)(this.WebPartToEdit);
            ExpenseAmount cv = (ExpenseAmount)(gpw.ChildControl);
            cv.Is3DChart = cb.Checked;
            // The selected item's text becomes Period, so list entries must match the strings
            // ExpenseAmount switches on.
            cv.Period = dl.SelectedItem.Text;
            cv.ShowAllData = this.cbShowAll.Checked;

            return true;
        }

        public override void SyncChanges()
        {
            this.EnsureChildControls();
            GenericWebPart gpw = (GenericWebPart)(this.WebPartToEdit);
            ExpenseAmount cv = (ExpenseAmount)(gpw.ChildControl);
            cb.Checked = cv.Is3DChart;
            this.cbShowAll.Checked = cv.ShowAllData;
            this.dl.ClearSelection();
            // FindByText returns null when the stored period is not in the list, in which case
            // the selection is left as it is.
            ListItem periodItem = this.dl.Items.FindByText(cv.Period);
            if (periodItem != null) periodItem.Selected = true;
        }
    }
}
