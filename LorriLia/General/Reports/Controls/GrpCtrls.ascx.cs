/*
 * Lets the user choose grouping columns for a report, each with a summary flag and a footer
 * aggregate (Sum or Count) over a chosen column, and reads back at most three of those rows as a
 * list of ReportGroupObj. The column list comes from alResList on the first request and is kept in
 * ViewState under "ReportGroup" across postbacks. Page_Load rebuilds every row through
 * ControlReload and FillForm on each request. Row controls are named by index (cb_, dl_, cbs_,
 * dlFA_, dlF_) so that dlGroupFooterAgg_SelectedIndexChanged and CaptureMappingData can find them
 * again with FindControl.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;

using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Reports;

namespace LorriLia.General.Reports.Controls {
    /// <summary>
    /// GrpCtrls.ascx defines the behavior for interfacing the end user with grouping
    /// information. Here I grab lists, static check what's there, and present that
    /// all to them.
    /// </summary>
    public class ReportGroup : System.Web.UI.UserControl
    {

        /// <summary>
        /// Holds the table rows that FillForm rebuilds on every load.
        /// </summary>
        protected PlaceHolder phGrpFields;

        /// <summary>
        /// Starts as the full column list behind the drop-downs; after UCData it holds the captured
        /// grouping rows instead.
        /// </summary>
        public List<ReportGroupObj> mapListOrder = null;
        /// <summary>
        /// Must be set by the hosting page before the first Load, because InitMapping takes the
        /// column list from it.
        /// </summary>
        public List<ReportGroupObj> alResList = null;

        private OCResources ocr = null;
        /// <summary>
        /// Caption shown beside each summary checkbox.
        /// </summary>
        private String text = " Show";
        private string path=string.Empty;
        /// <summary>
        /// Scratch field reused by every footer filter loop; it only holds the type name of the
        /// last column examined.
        /// </summary>
        String dtype = string.Empty;


        #region PageEvents

        /// <summary>
        /// Create the resources object and get the resource path.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The resource disk path is computed on every Init and kept in path.
            ocr = new OCResources();
            path = ocr.ResourceDiskPath("");
        }

        /// <summary>
        /// Handle creation of user interface elements.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // Rows are rebuilt on every load, postbacks included, so the dynamic controls exist
            // before postback change events fire and before UCData reads them.
            ControlReload(!IsPostBack);
        }

        /// <summary>
        /// Handle the pre render event.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {

        }
        #endregion PageEvents

        #region Methods

        /// <summary>
        /// Controls the reloading of information when navigating
        /// between wizard ctrlPages.
        /// </summary>
        /// <param name="loadNew">determines whether or not we load new information</param>
        public void ControlReload(bool loadNew)
        {
            // The first request builds the list from alResList; postbacks restore it from
            // ViewState, so the host need not supply alResList again.
            if (loadNew)
            {
                mapListOrder = new List<ReportGroupObj>();
                // InitMapping makes mapListOrder refer to alResList itself, so ViewState stores
                // the same list object the host passed in.
                InitMapping();
                ViewState["ReportGroup"] = mapListOrder;
            }
            else
            {
                mapListOrder = (List<ReportGroupObj>)ViewState["ReportGroup"];
            }

            FillForm();
        }

        /// <summary>
        /// Initializes the mapping between the column names and
        /// the alias for the user.
        /// </summary>
        private void InitMapping()
        {
            // Assigns the reference without copying, so later changes to either list are seen
            // through both.
            mapListOrder = alResList;

        }


        /// <summary>
        /// Loads the grouping information for the end user in a table.
        /// </summary>
        private void FillForm()
        {
            // Clearing first lets FillForm run again in one request without adding rows with
            // duplicate IDs.
            phGrpFields.Controls.Clear();
            List<ReportGroupObj> selGroupList = new List<ReportGroupObj>();
            // Only columns flagged IsGroupSelected get filled-in rows, in list order; with columns
            // A, B, C, D where B and D are selected, rows 0 and 1 show B and D and row 2 is
            // padding.
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                ReportGroupObj e = mapListOrder[i];
                if (e.IsGroupSelected)
                    selGroupList.Add(e);
            }

            for (int i = 0; i < selGroupList.Count; i++)
            {
                TableRow row = new TableRow();
                TableCell td = new TableCell();


                ReportGroupObj o = selGroupList[i];
                String aliasName = o.GroupName;
                CheckBox cbx = new CheckBox();
                // The index suffix is shared by all five controls in a row, and the handler and
                // CaptureMappingData depend on it to find matching controls.
                cbx.ID = "cb_" + i.ToString();
                cbx.Attributes.Add("onclick", string.Format("changeChecked(this,'{0}',{1})", ClientID, i));
                cbx.Checked = o.IsGroupSelected;
                td.Controls.Add(cbx);
                row.Cells.Add(td);

                DropDownList dl = new DropDownList();
                dl.ID = "dl_" + i.ToString();
                dl.CssClass = "dlGroupWidth";
                // Every grouping drop-down lists all columns, showing the alias as text and using
                // GroupName as the value.
                for (int j = 0; j < mapListOrder.Count; j++)
                {
                    dl.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                }
                // The GroupName is always among the items because selGroupList is drawn from
                // mapListOrder.
                dl.SelectedValue = selGroupList[i].GroupName;

                td = new TableCell();
                td.Controls.Add(dl);
                row.Cells.Add(td);

                td = new TableCell();
                string txt = o.SummaryName;

                CheckBox cbs = new CheckBox();
                cbs.ID = "cbs_" + i.ToString();
                cbs.Checked = o.ShowSummary;
                cbs.Text = text;
                cbs.CssClass = "cbSummaryWidth";
                cbs.Attributes.Add("onclick", string.Format("changeAggChecked(this,'{0}',{1})", ClientID, i));
                td.Controls.Add(cbs);

                td.CssClass = "cbSummaryWidth";
                row.Cells.Add(td);

                DropDownList cbFooterAgg = new DropDownList();
                cbFooterAgg.ID = "dlFA_" + i.ToString();
                cbFooterAgg.CssClass = "dlGroupFooterAggWidth";
                // The footer filters and the handler compare against the exact strings "Sum" and
                // "Count".
                cbFooterAgg.Items.Add(new ListItem("Sum", "Sum"));
                cbFooterAgg.Items.Add(new ListItem("Count", "Count"));
                cbFooterAgg.SelectedValue = selGroupList[i].GroupFooterAggregate;
                cbFooterAgg.SelectedIndexChanged += new EventHandler(dlGroupFooterAgg_SelectedIndexChanged);
                // A change of aggregate posts back so that the handler can refill this row's
                // footer column list.
                cbFooterAgg.AutoPostBack = true;

                td = new TableCell();
                td.CssClass = "tdWidth";
                td.Controls.Add(cbFooterAgg);
                row.Cells.Add(td);

                td = new TableCell();
                td.Text = "on";
                td.CssClass = "grpFooterOn";
                row.Cells.Add(td);

                DropDownList cbFooterValue = new DropDownList();
                cbFooterValue.ID = "dlF_" + i.ToString();
                cbFooterValue.CssClass = "dlGroupFooterWidth";
                // Sum offers only System.Decimal or System.Double columns, while Count offers
                // every column; any other aggregate value leaves the footer list empty.
                if (selGroupList[i].GroupFooterAggregate.Equals("Sum"))
                {
                    for (int j = 0; j < mapListOrder.Count; j++)
                    {
                        dtype = mapListOrder[j].DataType;
                        if (dtype.Equals("System.Decimal") || dtype.Equals("System.Double"))
                            cbFooterValue.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                    }
                    // Setting SelectedValue requires the saved footer column to be one of the
                    // columns just listed for this aggregate.
                    cbFooterValue.SelectedValue = selGroupList[i].GroupFooterColumn;
                }
                else if (selGroupList[i].GroupFooterAggregate.Equals("Count"))
                {
                    for (int j = 0; j < mapListOrder.Count; j++)
                        cbFooterValue.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                    cbFooterValue.SelectedValue = selGroupList[i].GroupFooterColumn;
                }
                td = new TableCell();
                td.Controls.Add(cbFooterValue);
                row.Cells.Add(td);
                phGrpFields.Controls.Add(row);
            }

            // Padding brings the total to three rows; with one selected row, rows 1 and 2 are
            // added, and with three or more the loop does not run.
            for (int i = selGroupList.Count; i < 3; i++)
            {
                TableRow row = new TableRow();
                TableCell td = new TableCell();

                // Padding checkboxes start unchecked, since Checked is never set here.
                CheckBox cbx = new CheckBox();
                cbx.ID = "cb_" + i.ToString();
                cbx.Attributes.Add("onclick", string.Format("changeChecked(this,'{0}',{1})", ClientID, i));
                td.Controls.Add(cbx);
                row.Cells.Add(td);

                DropDownList dl = new DropDownList();
                dl.CssClass = "dlGroupWidth";
                dl.ID = "dl_" + i.ToString();
                for (int j = 0; j < mapListOrder.Count; j++)
                {
                    dl.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                }
                td = new TableCell();
                td.Controls.Add(dl);
                row.Cells.Add(td);
                td = new TableCell();

                CheckBox cbs = new CheckBox();
                cbs.ID = "cbs_" + i.ToString();
                cbs.Text = text;
                cbs.CssClass ="cbSummaryWidth";
                cbs.Attributes.Add("onclick", string.Format("changeAggChecked(this,'{0}',{1})", ClientID, i));
                td.Controls.Add(cbs);
                td.CssClass = "cbSummaryWidth";
                row.Cells.Add(td);

                DropDownList cbFooterAgg = new DropDownList();
                cbFooterAgg.ID = "dlFA_" + i.ToString();
                cbFooterAgg.CssClass = "dlGroupFooterAggWidth";
                cbFooterAgg.Items.Add(new ListItem("Sum", "Sum"));
                cbFooterAgg.Items.Add(new ListItem("Count", "Count"));
                cbFooterAgg.SelectedIndexChanged += new EventHandler(dlGroupFooterAgg_SelectedIndexChanged);
                cbFooterAgg.AutoPostBack = true;
                td = new TableCell();
                td.CssClass = "tdWidth";
                td.Controls.Add(cbFooterAgg);
                row.Cells.Add(td);
                td = new TableCell();
                td.Text = "on";
                td.CssClass = "grpFooterOn";
                row.Cells.Add(td);

                DropDownList cbFooterValue = new DropDownList();
                cbFooterValue.ID = "dlF_" + i.ToString();
                cbFooterValue.CssClass ="dlGroupFooterWidth";
                // A fresh drop-down with items reports its first item as selected, so at this
                // point the Sum branch is taken and only decimal or double columns are listed.
                if (cbFooterAgg.SelectedValue.Equals("Sum"))
                {
                    for (int j = 0; j < mapListOrder.Count; j++)
                    {
                        dtype = mapListOrder[j].DataType;
                        if (dtype.Equals("System.Decimal") || dtype.Equals("System.Double"))
                            cbFooterValue.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                    }
                }
                else if (cbFooterAgg.SelectedValue.Equals("Count"))
                {
                    for (int j = 0; j < mapListOrder.Count; j++)
                        cbFooterValue.Items.Add(new ListItem(mapListOrder[j].GroupAlias, mapListOrder[j].GroupName));
                }
                td = new TableCell();
                td.Controls.Add(cbFooterValue);
                row.Cells.Add(td);
                phGrpFields.Controls.Add(row);

                // Browsers post a checkbox only when it is ticked, so a missing form value, as on
                // the first request, means the padding row is unticked and its other inputs render
                // disabled.
                if (Request.Form[cbx.UniqueID] == null)
                {
                    cbs.InputAttributes.Add("disabled", "disabled");
                    dl.Attributes.Add("disabled", "disabled");
                    cbFooterValue.Attributes.Add("disabled", "disabled");
                    cbFooterAgg.Attributes.Add("disabled", "disabled");
                }
                else
                {
                    cbs.InputAttributes.Remove("disabled");
                    dl.Attributes.Remove("disabled");
                    cbFooterValue.Attributes.Remove("disabled");
                    cbFooterAgg.Attributes.Remove("disabled");
                }
            }
        }

        void dlGroupFooterAgg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row index comes from the sender's ID: "dlFA_2" split on '_' gives "2", so
            // "dlF_2" is refilled using the same filter rule as FillForm, and its previous
            // selection is lost.
            DropDownList parent = (DropDownList)sender;
            DropDownList footerCol = (DropDownList)phGrpFields.FindControl("dlF_" + parent.ID.Split('_')[1]);
            footerCol.Items.Clear();
            if (parent.SelectedValue.Equals("Sum"))
            {
                for (int i = 0; i < mapListOrder.Count; i++)
                {
                    dtype = mapListOrder[i].DataType;
                    if (dtype.Equals("System.Decimal") || dtype.Equals("System.Double"))
                        footerCol.Items.Add(new ListItem(mapListOrder[i].GroupAlias, mapListOrder[i].GroupName));
                }
            }
            else if (parent.SelectedValue.Equals("Count"))
            {
                for (int i = 0; i < mapListOrder.Count; i++)
                {
                    footerCol.Items.Add(new ListItem(mapListOrder[i].GroupAlias, mapListOrder[i].GroupName));
                }
            }
        }

        /// <summary>
        /// Reads rows 0 through min(mapListOrder.Count, 3) - 1 into new objects and replaces
        /// mapListOrder with them; nothing is written back to ViewState here.
        /// </summary>
        private void CaptureMappingData()
        {
            List<ReportGroupObj> cOrderList = new List<ReportGroupObj>();
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                // Only the first three rows are read, so any extra selected rows drawn by FillForm
                // are ignored.
                if (i == 3)
                    break;

                ReportGroupObj e = mapListOrder[i];
                String gname = e.GroupName;
                String sname = e.SummaryName;

                CheckBox cb = (CheckBox)phGrpFields.FindControl("cb_" + i.ToString());
                DropDownList dl = (DropDownList)phGrpFields.FindControl("dl_" + i.ToString());
                DropDownList dlF = (DropDownList)phGrpFields.FindControl("dlF_" + i.ToString());
                DropDownList dlFA = (DropDownList)phGrpFields.FindControl("dlFA_" + i.ToString());
                // Indices with no row on the page are skipped.
                if (dl == null)
                    continue;
                // The chosen column is matched by alias text and the first match wins, so
                // duplicate aliases resolve to the earliest column.
                ReportGroupObj m = mapListOrder.Find(delegate(ReportGroupObj lItem)
                {
                    return lItem.GroupAlias == dl.SelectedItem.Text;
                });

                if (m == null)
                    continue;

                ReportGroupObj p = new ReportGroupObj();
                p.GroupName = m.GroupName;
                p.DataType = m.DataType;
                if (dl.SelectedItem != null)
                    p.GroupAlias = dl.SelectedItem.Text;
                // Footer details are filled only when the footer list has a selection; an empty
                // list leaves them unset.
                if (dlF.SelectedItem != null)
                {
                    p.GroupFooter = dlF.SelectedItem.Text;
                    p.GroupFooterColumn = dlF.SelectedItem.Value;
                    // The footer data type is copied from the first column whose GroupName equals
                    // the selected footer value.
                    for (int j = 0; j < mapListOrder.Count; j++)
                    {
                        if(mapListOrder[j].GroupName.Equals(p.GroupFooterColumn))
                        {
                            p.GroupFooterDataType = mapListOrder[j].DataType;
                            break;
                        }
                    }

                }
                CheckBox cbs = (CheckBox)phGrpFields.FindControl("cbs_" + i.ToString());
                // The flag comes from the checkbox, so unticked padding rows are still returned,
                // with IsGroupSelected false.
                p.IsGroupSelected = cb.Checked;
                p.ShowSummary = cbs.Checked;
                p.GroupFooterAggregate = dlFA.SelectedItem.Text;

                cOrderList.Add(p);
            }
            // After this, mapListOrder holds the captured rows rather than the column list, so a
            // later FillForm would build from this shorter list.
            mapListOrder = cOrderList;
        }

        /// <summary>
        /// Call after Load has rebuilt the rows; each call overwrites mapListOrder with freshly
        /// captured rows.
        /// </summary>
        public List<ReportGroupObj> UCData()
        {
            CaptureMappingData();
            return mapListOrder;
        }

        #endregion Methods


        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so the Init handler is attached before the base class
            // raises Init, which lets Page_Init run.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
