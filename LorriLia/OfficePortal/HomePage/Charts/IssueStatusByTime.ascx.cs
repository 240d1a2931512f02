/*
 * Holds two editor parts that let a user change chart settings: one for a chart filtered by time
 * period and one for a chart filtered by binder. In each, CreateChildControls builds a 3D
 * checkbox, a show-all-users checkbox and a dropdown, and RenderContents writes them into a small
 * span. SyncChanges copies the chart control's current values into these controls, and
 * ApplyChanges copies the user's choices back. Both methods call EnsureChildControls first, so the
 * controls exist whichever one the framework calls first. The edited chart is reached by casting
 * the GenericWebPart's ChildControl to the matching chart type.
 */
using System;
using System.Data;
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
    public class IssueStatusByTimeEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        CheckBox cbShowAll;
        /// <summary>
        /// Period names supplied by the caller; ApplyChanges stores the selected item's text, so
        /// these strings must be the ones the chart control expects.
        /// </summary>
        ArrayList timePeriodLst;

        public IssueStatusByTimeEditorPart(ArrayList al)
        {
            Title = "Edit Issue Status By Time Chart";
            
            timePeriodLst = al;
        }

        /// <summary>
        /// Render Contents in Edit Mode
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Needs CreateChildControls to have run first, because it renders the cb, cbShowAll
            // and dl fields directly.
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
            cbShowAll.Checked = true;

            dl = new DropDownList();
            // With no DataTextField or DataValueField set, each list entry's string form becomes
            // both the text and the value of its item.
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
            // The user control is wrapped in a GenericWebPart, so the real chart is its
            // ChildControl, cast to the concrete chart type.
            IssueStatusByTime i = webPart.ChildControl as IssueStatusByTime;
            i.Is3DChart = cb.Checked;
            i.ShowAllData = cbShowAll.Checked;
            // The display text is stored, and SyncChanges later finds the item again by this same
            // text.
            i.Period = dl.SelectedItem.Text;
    

            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            IssueStatusByTime i = webPart.ChildControl as IssueStatusByTime;
            cb.Checked = i.Is3DChart;
            cbShowAll.Checked = i.ShowAllData;

            // Clearing first keeps just one item selected. If the stored period is not in the
            // list, nothing is selected and the dropdown falls back to its first item, which a
            // later ApplyChanges would save.
            dl.ClearSelection();
            ListItem li = dl.Items.FindByText(i.Period);

            if (li != null) li.Selected = true;

        }

    }
}


namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// The editor part that allow users to edit the settings for chart control
    /// </summary>
    public class IssueStatusbyBinderEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        CheckBox cbShowAll;
        /// <summary>
        /// Source rows for the binder dropdown; textField and valueField name the columns used for
        /// item text and value.
        /// </summary>
        DataTable dt;
        string valueField;
        string textField;

        public IssueStatusbyBinderEditorPart(DataTable dtSrc,string textField, string valueField)
        {
            Title = "Edit Issue Status By Binder Chart";
            
            dt = dtSrc;
            this.valueField = valueField;
            this.textField = textField;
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

            writer.Write("<span>Binder:</span><br />");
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
            cbShowAll.Checked = true;

            dl = new DropDownList();
            dl.DataSource = dt;
            dl.DataTextField = textField ;
            dl.DataValueField = valueField;
            dl.DataBind();
            // Inserted after DataBind, because binding rebuilds the item list. Choosing "All"
            // makes ApplyChanges store -1 as the binder.
            dl.Items.Insert(0, new ListItem("All", "-1"));


            Controls.Add(cb);

            Controls.Add(cbShowAll);
      
            Controls.Add(dl);



        }



        public override bool ApplyChanges()
        {

            EnsureChildControls();

            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            IssueStatusbyBinder isb = webPart.ChildControl as IssueStatusbyBinder;
            isb.Is3DChart = cb.Checked;
            // Parses the selected value as an integer, so picking "All" gives -1.
            isb.Binder = Convert.ToInt32(dl.SelectedValue);
            isb.BinderName = dl.SelectedItem.Text;
            isb.ShowAllData = cbShowAll.Checked;


            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            IssueStatusbyBinder isb = webPart.ChildControl as IssueStatusbyBinder;
            cb.Checked = isb.Is3DChart;
            cbShowAll.Checked = isb.ShowAllData;

      

            dl.ClearSelection();
            // Unlike the period dropdowns, this one is matched by value, so a stored binder of -1
            // reselects "All".
            ListItem li = dl.Items.FindByValue(isb.Binder.ToString());

            if (li != null) li.Selected = true;

        }

      
    }
}
