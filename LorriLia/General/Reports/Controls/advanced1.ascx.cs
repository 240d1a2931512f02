/*
 * Lets the user set the alias, width, sort direction and order of the fields that arrive already
 * ticked. The first request keeps only the IsChecked entries of alResList and stores that list in
 * view state under "AdvFieldMapList"; postbacks restore it. FillForm then builds one row of inputs
 * per field. The up and down buttons call OnReArrangeCommand, which saves the typed values into
 * the FieldMaps, swaps two neighbouring items and rebuilds the rows, and UCData reads the inputs
 * back in the same way.
 */
using System;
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
    public partial class advanced1 : System.Web.UI.UserControl
    {
        #region ServerControlHandles
        protected HtmlTable tblMain;
        protected PlaceHolder phAdvFields;
        #endregion
        #region PageCW
        private List<FieldMap> mapListOrder = null;
        /// <summary>
        /// Must be set by the host before Load on the first request; only entries with IsChecked
        /// set are used.
        /// </summary>
        public List<FieldMap> alResList = null;
        private OCResources ocr = null;
        #endregion

        #region ProtectedMethods
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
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
        /// The view-state entry is the same list object that later gets reordered and edited, so
        /// the swaps and captured values are what the page saves. This requires FieldMap to be
        /// serializable.
        /// </summary>
        public void ControlReload(bool loadNew)
        {
            if (loadNew)
            {
                mapListOrder = new List<FieldMap>();

                InitMapping();
                this.ViewState["AdvFieldMapList"] = mapListOrder;
            }
            else
            {
                // IF ALL ARE ALREADY THERE, DON'T INIT ANY MAPPING
                // SIMPLY USE THE OLD LIST IN MEMORY
                mapListOrder = (List<FieldMap>)this.ViewState["AdvFieldMapList"];
            }
            FillForm();
        }

        private void InitMapping()
        {
            for (int i = 0; i < alResList.Count; i++)
                if (alResList[i].IsChecked)
                    mapListOrder.Add(alResList[i]);
        }
        private void FillForm()
        {
            phAdvFields.Controls.Clear();
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                TableRow tr = new TableRow();
                TableCell tc = new TableCell();
                FieldMap mpR = mapListOrder[i];
                string colName = mpR.ColumnName;
                // ColumnName is read as "prefix.name": "Orders.Total" is shown as "Total
                // (Orders)", and a name with no '.' throws at tbT[1].
                string[] tbT = mpR.ColumnName.Split('.');
                // COLUMN NAME
                tc = new TableCell();
                tc.Text = string.Format("{0} ({1})", tbT[1], tbT[0]);
                tc.Width = Unit.Pixel(200);
                tc.CssClass = "p-b-8";
                tr.Cells.Add(tc);
                // COLUMN HEADING
                tc = new TableCell();
                TextBox tbA = new TextBox();
                tbA.ID = "tbA_" + colName;
                tbA.Text = mpR.ColumnAlias;
                tbA.Width = Unit.Pixel(150);
                tc.Controls.Add(tbA);
                tc.CssClass = "p-b-8 p-r-8";
                tr.Cells.Add(tc);
                // COLUMN WIDTH
                tc = new TableCell();
                TextBox tbW = new TextBox();
                tbW.ID = "tbW_" + colName;
                tbW.Text = mpR.Width.ToString();
                tbW.Width = Unit.Pixel(60);
                // This check runs only in the browser, so CaptureMappingData parses the text
                // again.
                tbW.Attributes.Add("onblur", "JavaScript:isNumericValue(this);");
                tc.Controls.Add(tbW);
                tc.CssClass = "p-r-8";
                tr.Cells.Add(tc);
                // COL SORT TYPE
                tc = new TableCell();
                DropDownList ddlST = new DropDownList();
                // Unlike the text boxes, the sort list is named by row position rather than by
                // column name. CaptureMappingData must therefore read it while the list is still
                // in the order FillForm used.
                ddlST.ID = "dlST_" + i.ToString();
                ddlST.Items.Add(new ListItem("None", "None"));
                ddlST.Items.Add(new ListItem("Asc", "Ascending"));
                ddlST.Items.Add(new ListItem("Desc", "Descending"));
                ddlST.Width = Unit.Pixel(72);
                // SortType must be one of the item values "None", "Ascending" or "Descending",
                // because setting SelectedValue to a value not in the list throws.
                ddlST.SelectedValue = mapListOrder[i].SortType;
                tc.Controls.Add(ddlST);
                tr.Cells.Add(tc);
                // COL UP BUTTON
                tc = new TableCell();
                LinkButton btnUp = new LinkButton();
                // The top row gets no up button and the bottom row no down button, so the rendered
                // buttons never send an index that steps outside the list.
                if (i > 0)
                {
                    btnUp.ID = "btnUP_" + colName;
                    btnUp.Text = "<i class=\"icon-oc-up-arrow link-button-icon\"></i>";
                    btnUp.CommandArgument = i.ToString();
                    btnUp.CommandName = "UP";
                    btnUp.Command += new CommandEventHandler(this.OnReArrangeCommand);
                    tc.Controls.Add(btnUp);
                }
                tr.Cells.Add(tc);
                // COL DOWN BUTTON
                tc = new TableCell();
                LinkButton btnDown = new LinkButton();
                if (i < mapListOrder.Count - 1)
                {
                    btnDown.ID = "btnDown_" + colName;
                    btnDown.Text = "<i class=\"icon-oc-down-arrow link-button-icon\"></i>";
                    btnDown.Command += new CommandEventHandler(this.OnReArrangeCommand);
                    btnDown.CommandArgument = i.ToString();
                    btnDown.CommandName = "DOWN";
                    tc.Controls.Add(btnDown);
                }
                tr.Cells.Add(tc);
                phAdvFields.Controls.Add(tr);
            }
        }
        /// <summary>
        /// Runs after Page_Load has rebuilt the rows, so the buttons exist to raise the event.
        /// CaptureMappingData comes first because FillForm rebuilds the inputs from the FieldMaps,
        /// and unsaved edits would otherwise be lost. For example, "UP" with argument 2 swaps items
        /// 1 and 2.
        /// </summary>
        protected void OnReArrangeCommand(object sender, CommandEventArgs e)
        {
            CaptureMappingData();
            int index = Convert.ToInt32(e.CommandArgument);
            if (e.CommandName.Equals("UP"))
            {
                FieldMap fmItem = mapListOrder[index];
                FieldMap fmItemPrev = mapListOrder[index - 1];
                mapListOrder[index] = fmItemPrev;
                mapListOrder[index - 1] = fmItem;
            }
            else if (e.CommandName.Equals("DOWN"))
            {
                FieldMap fmItem = mapListOrder[index];
                FieldMap fmItemPrev = mapListOrder[index + 1];
                mapListOrder[index] = fmItemPrev;
                mapListOrder[index + 1] = fmItem;
            }
            FillForm();
        }
        /// <summary>
        /// Copies the alias, width and sort choice from the rebuilt inputs into each FieldMap in
        /// place. It returns a new list that holds the same objects in their current order, and a
        /// missing control makes the cast null and the next access throw.
        /// </summary>
        private List<FieldMap> CaptureMappingData()
        {
            List<FieldMap> AdvColList = new List<FieldMap>();
            for (int i = 0; i < mapListOrder.Count; i++)
            {
                FieldMap mpR = mapListOrder[i];
                string colName = mpR.ColumnName;
                TextBox tbA = (TextBox)phAdvFields.FindControl("tbA_" + colName);
                TextBox tbW = (TextBox)phAdvFields.FindControl("tbW_" + colName);
                DropDownList ddlSt = (DropDownList)phAdvFields.FindControl("dlST_" + i.ToString());
                // NOW FILL THE VALUES

                mpR.ColumnAlias = tbA.Text;
                // Keeps the earlier width if the width box is empty or not a number; the onblur
                // check runs only in the browser.
                int width;
                if (int.TryParse(tbW.Text, out width))
                    mpR.Width = width;
                // When "None" is chosen, the sort flag is cleared and SortType is set to "None".
                if (!ddlSt.SelectedValue.Equals("None"))
                {
                    mpR.IsSortSelected = true;
                    mpR.SortType = ddlSt.SelectedValue;
                }
                else
                {
                    mpR.IsSortSelected = false;
                    mpR.SortType = ddlSt.SelectedValue;
                }
                AdvColList.Add(mpR);
            }
            return AdvColList;
        }

        /// <summary>
        /// Unlike SelectControl.UCData this returns a new list, although its items are the same
        /// objects held in view state.
        /// </summary>
        public List<FieldMap> UCData()
        {
            return CaptureMappingData();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Only Load and PreRender are wired here; no Init handler is attached.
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

        }
        #endregion


    }
}
