/*
 * Builds in code the control tree of a day-grid user control: a resource control, then a DataList
 * whose item template lays out one day cell per bound item. FrameworkInitialize runs the base
 * setup and then BuildControlTree, so every child exists before later lifecycle stages. Each item
 * gets a label and a one-row table. The table's cell holds a hyperlink, a link button, hidden
 * images, an event item and a hidden localize control. When an item is data-bound, the hyperlink's
 * NavigateUrl and the link button's PostBackUrl both come from getDayClickUrl, applied to that
 * item's "Id" value.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.CustomControl;

namespace ASP
{
    /// <summary>
    /// Draws a calendar.
    /// </summary>
    public class MonthlyCalendar : LorriLia.Desktop.Calendar.MonthlyCalendar
    {
        /// <summary>
        /// Created and added first in BuildControlTree, so it comes before the DataList among the
        /// child controls.
        /// </summary>
        protected ZenreNoResource ZenreNoResource1;

        public MonthlyCalendar()
        {
            // Ties this class to its markup path, so relative URLs and resources resolve against
            // the Desktop/Calendar folder.
            AppRelativeVirtualPath = "~/Desktop/Calendar/monthlyCalendar.ascx";
        }

        /// <summary>
        /// Returning false stops handlers from being wired by their method names. The DataBinding
        /// handlers below are attached explicitly instead.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must follow the base call so the tree is built on a fully initialised control.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            ZenreNoResource1 = new ZenreNoResource();
            ZenreNoResource1.ApplyStyleSheetSkin(Page);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;
            Controls.Add(ZenreNoResource1);
            Controls.Add(new LiteralControl("\r\n"));

            dtlMCL = new DataList();
            dtlMCL.ApplyStyleSheetSkin(Page);
            // The builder runs BuildItemTemplate once for each DataList item, so every item gets
            // its own copies of the controls with the same IDs.
            dtlMCL.ItemTemplate = new CompiledTemplateBuilder(BuildItemTemplate);
            dtlMCL.ID = "dtlMCL";
            dtlMCL.BorderStyle = BorderStyle.None;
            dtlMCL.CellPadding = 2;
            dtlMCL.CellSpacing = 2;
            dtlMCL.Attributes["border"] = "0";
            dtlMCL.Attributes["style"] = "width:100%";
            // With view state off, the list keeps no items across postbacks and must be bound
            // again on each request to render.
            dtlMCL.EnableViewState = false;
            dtlMCL.ItemStyle.CssClass = "light-m1";
            // 14.28% is about 100 / 7, so each item takes roughly a seventh of the width.
            dtlMCL.ItemStyle.Width = Unit.Percentage(14.28f);
            dtlMCL.ItemStyle.Height = Unit.Pixel(30);
            Controls.Add(dtlMCL);
            Controls.Add(new LiteralControl("\r\n"));
        }

        private void BuildItemTemplate(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n\t\t"));

            Label lblDataList = new Label();
            // Sets this control as the template owner, so lookups by ID and resource access inside
            // the item resolve against it.
            lblDataList.TemplateControl = this;
            lblDataList.ApplyStyleSheetSkin(Page);
            lblDataList.ID = "lblDataList";
            lblDataList.EnableViewState = false;
            container.Controls.Add(lblDataList);

            container.Controls.Add(new LiteralControl("\r\n\t\t"));

            Table tbl = new Table();
            tbl.TemplateControl = this;
            tbl.ApplyStyleSheetSkin(Page);
            tbl.ID = "tbl";
            tbl.EnableViewState = false;

            TableRow row = new TableRow();
            row.ApplyStyleSheetSkin(Page);
            row.Attributes["style"] = "height:90px";
            row.EnableViewState = false;
            // The row holds a single cell, built by BuildDayCell.
            row.Cells.Add(BuildDayCell());
            tbl.Rows.Add(row);

            container.Controls.Add(tbl);
            container.Controls.Add(new LiteralControl("\r\n\t"));
        }

        private TableCell BuildDayCell()
        {
            TableCell tdcell = new TableCell();
            tdcell.ApplyStyleSheetSkin(Page);
            tdcell.CssClass = "light-m1";
            tdcell.ID = "tdcell";
            tdcell.VerticalAlign = VerticalAlign.Top;
            tdcell.EnableViewState = false;

            HyperLink hypDLI = new HyperLink();
            hypDLI.ApplyStyleSheetSkin(Page);
            hypDLI.ID = "hypDLI";
            hypDLI.EnableViewState = false;
            // The handler runs only when DataBind reaches this control, and it reads the bound
            // item through its container.
            hypDLI.DataBinding += hypDLI_DataBinding;
            tdcell.Controls.Add(hypDLI);

            LinkButton lnkDLI = new LinkButton();
            lnkDLI.ApplyStyleSheetSkin(Page);
            lnkDLI.ID = "lnkDLI";
            lnkDLI.EnableViewState = false;
            lnkDLI.DataBinding += lnkDLI_DataBinding;
            tdcell.Controls.Add(lnkDLI);

            Image Iholiday = new Image();
            Iholiday.ApplyStyleSheetSkin(Page);
            Iholiday.ID = "Iholiday";
            // Starts hidden. Nothing here makes it visible.
            Iholiday.Visible = false;
            tdcell.Controls.Add(Iholiday);

            tdcell.Controls.Add(new LiteralControl("\r\n\t\t<br /><br />\r\n\t\t"));

            EventItem evtItem = new EventItem();
            // Prepares the nested user control against the current page, because it is created in
            // code rather than parsed from markup.
            evtItem.InitializeAsUserControl(Page);
            evtItem.ID = "evtItem";
            tdcell.Controls.Add(evtItem);

            Image imgHoliday = new Image();
            imgHoliday.ApplyStyleSheetSkin(Page);
            imgHoliday.ID = "imgHoliday";
            imgHoliday.Visible = false;
            tdcell.Controls.Add(imgHoliday);

            Localize lclHoliday = new Localize();
            lclHoliday.ID = "lclHoliday";
            lclHoliday.Visible = false;
            tdcell.Controls.Add(lclHoliday);

            return tdcell;
        }

        public void hypDLI_DataBinding(object sender, EventArgs e)
        {
            HyperLink hypDLI = (HyperLink)sender;
            // The binding container is the DataListItem, so this cast depends on the link staying
            // inside the item template.
            DataListItem item = (DataListItem)hypDLI.BindingContainer;
            // Evaluates "Id" on the bound object by reflection, passes it to getDayClickUrl, and
            // turns the result into a string using the current culture.
            hypDLI.NavigateUrl = Convert.ToString(getDayClickUrl(DataBinder.Eval(item.DataItem, "Id")), CultureInfo.CurrentCulture);
        }

        public void lnkDLI_DataBinding(object sender, EventArgs e)
        {
            LinkButton lnkDLI = (LinkButton)sender;
            DataListItem item = (DataListItem)lnkDLI.BindingContainer;
            // Setting PostBackUrl makes a click post the form to that URL rather than back to this
            // page.
            lnkDLI.PostBackUrl = Convert.ToString(getDayClickUrl(DataBinder.Eval(item.DataItem, "Id")), CultureInfo.CurrentCulture);
        }
    }
}
