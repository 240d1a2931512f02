/*
 * Shows a report's fields as checkboxes grouped under headings and reports back which ones are
 * ticked. On the first request the host-supplied alResList is copied into mapListOrder and stored
 * in view state. On postbacks the list comes back from view state, and in both cases FillForm
 * rebuilds the checkbox table from it. UCData and SelectedUCData find the rebuilt checkboxes by
 * their "cb_" IDs, so they depend on Page_Load having run FillForm earlier in the same request.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Collections.Generic;

using LorriLia.Utils;

namespace LorriLia.General.Reports.Controls
{
    /// <summary>
    ///		Summary description for SelectControl.
    /// </summary>
    public partial class SelectControl : System.Web.UI.UserControl
    {
        #region ServerControls Handles
        protected HtmlTable tblMain;
        protected PlaceHolder phFields;
        #endregion
        #region CW Vars
        /// <summary>
        /// The same list object is put in view state, so changes made later in the request, such as
        /// the sort and IsChecked updates, are what gets saved.
        /// </summary>
        private List<FieldMap> mapListOrder = null;
        private string path = string.Empty;
        private OCResources ocr = null;
        /// <summary>
        /// Must be set by the host before Load on the first request, because InitMapping reads its
        /// Count directly.
        /// </summary>
        public List<FieldMap> alResList = null;
        #endregion

        #region PageEventHandlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            path = ocr.ResourceDiskPath("");
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            ControlReload(!IsPostBack);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }
        #endregion

        [System.Xml.Serialization.XmlElement(typeof(FieldMap))]
        private List<FieldMap> MapListOrder
        {
            get
            {
                return mapListOrder;
            }
            set
            {
                mapListOrder = value;
            }
        }
        /// <summary>
        /// Keeping the list in ViewState requires FieldMap to be serializable when the page saves
        /// view state. On postback the cast yields null if nothing was stored under "FieldMapList",
        /// and FillForm would then fail on the null list.
        /// </summary>
        public void ControlReload(bool loadNew)
        {
            if (loadNew)
            {
                mapListOrder = new List<FieldMap>();
                InitMapping();

                this.ViewState["FieldMapList"] = mapListOrder;
            }
            else
                mapListOrder = (List<FieldMap>)this.ViewState["FieldMapList"];
            FillForm();
        }
        /// <summary>
        /// Copies references rather than FieldMap objects, so on the request that builds the list,
        /// IsChecked changes made by UCData also show through alResList.
        /// </summary>
        private void InitMapping()
        {
            for (int i = 0; i < alResList.Count; i++)
                mapListOrder.Add(alResList[i]);
        }
        /// <summary>
        /// Builds a list with the order and length of newMapList, reusing the old FieldMap with the
        /// same ColumnName so its settings carry over. Items found only in oldMapList are dropped;
        /// for example, old {A.x, A.y} and new {A.y, B.z} give {old A.y, new B.z}.
        /// </summary>
        private List<FieldMap> ModifyMapping(List<FieldMap> oldMapList, List<FieldMap> newMapList)
        {
            List<FieldMap> mapList = new List<FieldMap>();
            for (int i = 0, n = newMapList.Count; i < n; i++)
            {
                FieldMap newItem = newMapList[i];
                FieldMap foundItem = oldMapList.Find(delegate (FieldMap oldItem)
                {
                    return (oldItem.ColumnName.Equals(newItem.ColumnName));
                }
                    );
                if (foundItem != null)
                {
                    mapList.Add(foundItem);
                }
                else
                {
                    mapList.Add(newItem);
                }
            }
            return mapList;
        }
        private void FillForm()
        {
            phFields.Controls.Clear();
            string colHead = string.Empty, colStartFilter = string.Empty, colName = string.Empty;
            bool arrangeColumns = false;
            // SORT MAP LIST BEFORE FILL IN
            mapListOrder.Sort();
            TableRow tr = null;
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                TableCell tc = new TableCell();
                FieldMap mpR = mapListOrder[i];
                string colDim = mpR.ColumnName;
                // The first item always opens a heading row that shows its prefix unchanged; later
                // headings go through the space insertion below.
                if (i == 0)
                {
                    tr = new TableRow();
                    tr.CssClass = "border_bottom";
                    colStartFilter = colDim.Split('.')[0];
                    Label lbl = new Label();
                    lbl.Text = colStartFilter;
                    lbl.CssClass = "oc-subheader margin";
                    tc = new TableCell();
                    tc.ColumnSpan = 2;
                    tc.CssClass = "p-t-4 p-b-4";
                    tc.Controls.Add(lbl);
                    tr.Cells.Add(tc);
                    phFields.Controls.Add(tr);
                }
                else
                {
                    colHead = colDim.Split('.')[0];
                    if (!colHead.Equals(colStartFilter))
                    {
                        string colHeadSpace = colHead;
                        Label lbl = new Label();
                        char[] colOrigNameH = colHeadSpace.ToCharArray();
                        List<int> caps = new List<int>();
                        for (int ii = 0; ii < colOrigNameH.Length; ii++)
                        {
                            int chi = colOrigNameH[ii];
                            if (chi >= 65 && !(chi > 90))
                                caps.Add(ii);
                        }
                        int cntr = 0;
                        // A space goes before every ASCII capital after the first, and cntr shifts
                        // each position by the spaces already inserted: "ShipToAddress" has
                        // capitals at 0, 4 and 6, so it becomes "Ship ToAddress" and then, at 6+1,
                        // "Ship To Address".
                        if (caps.Count > 1)
                        {
                            for (int j = 1; j < caps.Count; j++)
                            {
                                colHeadSpace = colHeadSpace.Insert((caps[j] + cntr), " ");
                                cntr++;
                            }
                        }
                        tr = new TableRow();
                        tr.CssClass = "border_bottom";
                        arrangeColumns = false;
                        lbl.Text = colHeadSpace;
                        lbl.CssClass = "oc-subheader margin";
                        tc = new TableCell();
                        tc.ColumnSpan = 2;
                        tc.Controls.Add(lbl);
                        tr.Cells.Add(tc);
                        colStartFilter = colHead;
                        phFields.Controls.Add(tr);
                    }
                }
                // ColumnName must contain a '.', or index 1 is out of range and FillForm throws.
                colName = colDim.Split('.')[1];

                // Fields are laid out two per row. When arrangeColumns is true, the current row
                // holds one checkbox and takes a second; otherwise a new row starts, as it does
                // after every heading.
                if (arrangeColumns)
                {
                    arrangeColumns = false;
                    addColumns(ref tr, colName, mpR.ColumnName, mpR.IsChecked);
                }
                else
                {
                    arrangeColumns = true;
                    tr = new TableRow();
                    addColumns(ref tr, colName, mpR.ColumnName, mpR.IsChecked);
                    phFields.Controls.Add(tr);
                }
            }
        }
        /// <summary>
        /// The checkbox ID is "cb_" plus the full ColumnName, and CaptureMappingData and
        /// SelectedUCData use that ID to find the box again, so ColumnNames must be unique. The
        /// method returns the row it was given.
        /// </summary>
        private TableRow addColumns(ref TableRow trow, string colName, string ColHeading, bool itemChecked)
        {
            TableCell tc = new TableCell();
            tc.Style.Add("padding-left", "20px");
            string cli = ColHeading;
            CheckBox cb = new CheckBox();
            cb.ID = "cb_" + cli;
            cb.Checked = itemChecked;
            cb.Text = colName;
            tc.Style.Add("width", "250px");
            tc.Controls.Add(cb);
            trow.Cells.Add(tc);
            return trow;
        }
        /// <summary>
        /// Writes each checkbox state back into its FieldMap. A box missing from phFields makes the
        /// cast yield null and Checked throw.
        /// </summary>
        private void CaptureMappingData()
        {
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                FieldMap mp = mapListOrder[i];
                string colName = mp.ColumnName;
                CheckBox cb = (CheckBox)phFields.FindControl("cb_" + colName);
                mp.IsChecked = cb.Checked;
            }
        }
        /// <summary>
        /// Returns the ColumnName strings of the ticked boxes in sorted list order and leaves
        /// IsChecked on the FieldMaps unchanged.
        /// </summary>
        public ArrayList SelectedUCData()
        {
            // THIS ARRAYLIST CONTAINS JUST THE SELECTED COLUMN NAMES
            // SEQUCNCE NUMBER ARE NOT NOT INCLUDED 
            ArrayList alSel = new ArrayList();
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                FieldMap mp = mapListOrder[i];
                string colName = mp.ColumnName;
                CheckBox cb = (CheckBox)phFields.FindControl("cb_" + colName);
                if (cb.Checked)
                {
                    alSel.Add(colName);
                }
            }
            return alSel;
        }

        /// <summary>
        /// Returns the same list object that is held in view state, after its IsChecked values have
        /// been refreshed.
        /// </summary>
        public List<FieldMap> UCData()
        {
            CaptureMappingData();
            return mapListOrder;
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init, so that Page_Init is
        /// already attached.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion


    }
}
