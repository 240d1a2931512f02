/*
 * Lets a user set report layout options over the fields chosen in a filter: up to three group-by
 * fields with sort directions, two numeric total fields, three sort fields, margin, header, footer
 * and description. When IsActive is true, PreRender loads metadata for Me and ExternalId and
 * builds a shared field table (dt) from the filter's field ids. It then shows a summary of the
 * filter, binds every drop-down and, for a saved report, preselects values from Mri. The host page
 * sets the public fields before PreRender, and on postback calls IsCriteriaValid and then
 * ExtractCriteria to read the choices back into a Criteria.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public class ReportOptions : System.Web.UI.UserControl
    {
        /// <summary>
        /// Me and ExternalId choose which metadata GetMetaBase returns; Mri supplies the saved
        /// criteria and description, and is read only when ReportId is not -1.
        /// </summary>
        public MetaConstants.MetaEntity Me;
        public MetaReportInfo Mri;
        public int ExternalId = 0;
        /// <summary>
        /// dtMeta holds every metadata row (id, name, type); dt holds a placeholder row plus the
        /// filter's fields and feeds the field drop-downs; dtOrder holds the two sort directions.
        /// </summary>
        protected DataTable dtMeta;
        protected DataTable dt, dtOrder;
        protected OCResources ocr;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Label lblScope;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Label lblFilter;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Label lblFields;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Label lblVisibility;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy1;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy1Sort;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy2;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy2Sort;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy3;
        protected System.Web.UI.WebControls.DropDownList ddlGroupBy3Sort;
        protected System.Web.UI.WebControls.Localize loc7;
        protected System.Web.UI.WebControls.DropDownList ddlSum1;
        protected System.Web.UI.WebControls.DropDownList ddlSum2;
        protected System.Web.UI.WebControls.Localize loc8;
        protected System.Web.UI.WebControls.DropDownList ddlSort1;
        protected System.Web.UI.WebControls.DropDownList ddlSortOrder1;
        protected System.Web.UI.WebControls.DropDownList ddlSort2;
        protected System.Web.UI.WebControls.DropDownList ddlSortOrder2;
        protected System.Web.UI.WebControls.DropDownList ddlSort3;
        protected System.Web.UI.WebControls.DropDownList ddlSortOrder3;
        protected System.Web.UI.WebControls.Localize loc9;
        protected System.Web.UI.WebControls.TextBox txtDesc;
        protected System.Web.UI.WebControls.Localize loc10;
        protected System.Web.UI.WebControls.Localize loc11;
        protected System.Web.UI.WebControls.DropDownList ddlMargin;
        protected System.Web.UI.WebControls.Localize loc12;
        protected System.Web.UI.WebControls.TextBox txtHeader;
        protected System.Web.UI.WebControls.Localize loc13;
        protected System.Web.UI.WebControls.TextBox txtFooter;

        private void Page_PreRender(object sender, EventArgs e)
        {
            // Everything is built in PreRender, after Load and postback events have run, so the
            // host has had its chance to set IsActive, the filter and ReportId; an inactive
            // control binds nothing.
            if (IsActive)
            {
                // The order matters: SetFromPreviousScreen and SetDropDowns read the dt built
                // here, and PopulateOptionUI can only select items once SetDropDowns has bound
                // them.
                SetInitialValues();
                SetFromPreviousScreen();
                SetDropDowns();
                PopulateOptionUI();
            }
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        private void SetInitialValues()
        {
            dtMeta = new MetaDB().GetMetaBase(Me, ExternalId);
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("value", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int32")));
            // Row 0 is a placeholder with id -1 and empty text, the "none" choice in every field
            // list; IsCriteriaValid treats SelectedIndex 0 as that choice and ExtractCriteria
            // skips the value "-1".
            DataRow dr = dt.NewRow();
            dr["id"] = -1;
            dr["value"] = "";
            dr["type"] = 0;
            dt.Rows.Add(dr);
            string[] FAs;
            // ExtFilt takes precedence over Filt, so one of the two must be set; FAs is a
            // comma-separated list of attribute ids.
            if (ExtFilt == null)
                FAs = Filt.FAs.Split(",".ToCharArray());
            else
                FAs = ExtFilt.FAs.Split(",".ToCharArray());

            // Rows follow the order of ids in FAs, not the order of dtMeta, so an id listed twice
            // is added twice and an id with no metadata row is dropped. Example: FAs "12,5" gives
            // rows -1, 12, 5.
            foreach (string fa in FAs)
                foreach (DataRow drMeta in dtMeta.Rows)
                    switch ((MetaConstants.MetaType)(short)drMeta["type"])
                    {
                        // Object-name and favourite-attribute rows are never offered as report
                        // fields, even when their id is listed.
                        case MetaConstants.MetaType.ObjName:
                        case MetaConstants.MetaType.FavAttrib:
                            break;
                        default:
                            // The match is on the id's string form, so an entry such as " 5" with
                            // a space does not match id 5.
                            if (drMeta["id"].ToString() == fa)
                            {
                                dr = dt.NewRow();
                                dr["id"] = (int)drMeta["id"];
                                dr["value"] = (string)drMeta["name"];
                                dr["type"] = (short)drMeta["type"];
                                dt.Rows.Add(dr);
                            }
                            break;
                    }
        }

        private void SetFromPreviousScreen()
        {
            lblName.Text = FilterName;
            lblScope.Text = IsScopeMe ? ocr["Information owned by me"] : ocr["All I can see"];
            lblVisibility.Text = IsMe ? ocr["Visible only to me"] : ocr["Visible to Everybody"];
            StringBuilder sb = new StringBuilder();
            // Starts at 1 to leave out the placeholder row.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.Append(dt.Rows[i]["value"]);
            }

            lblFields.Text = sb.ToString();
            sb = new StringBuilder();
            if (ExtFilt == null)
            {
                // Each condition renders as "(name condition value)", and conditions are joined
                // with " AND " and a line break. The attribute name and value are HTML-encoded
                // before going into the label, while the condition text from GetConditionString is
                // inserted as is.
                foreach (FC fc in Filt.FCs)
                {
                    if (sb.Length > 0)
                        sb.Append(" AND <br />");

                    sb.Append("(");
                    // GetAttributeName gives an empty name when the id is not in dtMeta.
                    sb.Append(HttpUtility.HtmlEncode(GetAttributeName(fc.Cid)));
                    sb.Append(" ");
                    sb.Append(MetaConstants.GetConditionString(fc.FFunc));
                    sb.Append(" ");
                    sb.Append(HttpUtility.HtmlEncode(fc.Value));
                    sb.Append(")");
                }

                lblFilter.Text = sb.ToString();
            }
            else
                lblFilter.Text = OCString.ConvertHtml(ExtFilt.FilterName, false, false, true);
        }

        private void SetDropDowns()
        {
            // The ids 2 and 3 are what PopulateOptionUI looks up through GetDropDownOrderValue and
            // what ExtractCriteria casts to ReportSortOrder, so they have to equal the integer
            // values of Ascending and Descending.
            dtOrder = new DataTable();
            dtOrder.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            dtOrder.Columns.Add(new DataColumn("value", System.Type.GetType("System.String")));
            DataRow dr = dtOrder.NewRow();
            dr["id"] = 2; dr["value"] = "Ascending"; dtOrder.Rows.Add(dr);
            dr = dtOrder.NewRow();
            dr["id"] = 3; dr["value"] = "Descending"; dtOrder.Rows.Add(dr);
            // The group and sort field lists all bind to the same dt, so each offers the
            // placeholder plus every filter field; the total lists are filled separately with
            // numeric fields only.
            SetDropDownOrder(ref ddlGroupBy1, ref dt);
            SetDropDownOrder(ref ddlGroupBy2, ref dt);
            SetDropDownOrder(ref ddlGroupBy3, ref dt);
            SetDropDownOrder(ref ddlGroupBy1Sort, ref dtOrder);
            SetDropDownOrder(ref ddlGroupBy2Sort, ref dtOrder);
            SetDropDownOrder(ref ddlGroupBy3Sort, ref dtOrder);
            SetDropDownOrder(ref ddlSort1, ref dt);
            SetDropDownOrder(ref ddlSort2, ref dt);
            SetDropDownOrder(ref ddlSort3, ref dt);
            SetDropDownOrder(ref ddlSortOrder1, ref dtOrder);
            SetDropDownOrder(ref ddlSortOrder2, ref dtOrder);
            SetDropDownOrder(ref ddlSortOrder3, ref dtOrder);
            SetDropDownOrderForSum(ref ddlSum1, ref dt);
            SetDropDownOrderForSum(ref ddlSum2, ref dt);
            // Cleared first so the margin items are not added twice. The values run from 50 to 200
            // in steps of 25, and each item's text doubles as its value, which ExtractCriteria
            // parses as an int.
            ddlMargin.Items.Clear();
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("50"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("75"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("100"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("125"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("150"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("175"));
            ddlMargin.Items.Add(new System.Web.UI.WebControls.ListItem("200"));
        }

        private void PopulateOptionUI()
        {
            // Only a saved report (ReportId not -1) is preselected; a new report keeps the first
            // item of each list, that is, the placeholder, Ascending and margin 50.
            if (ReportId != -1)
            {
                Criteria rc = Mri.Criteria;
                // Each FindByValue needs a matching item. A stored group, sort or total field has
                // to be among the current filter's fields, or match the placeholder value "-1".
                // The stored margin has to be one of the seven listed.
                ddlGroupBy1.Items.FindByValue(rc.Groups[0].ToString()).Selected = true;
                ddlGroupBy2.Items.FindByValue(rc.Groups[1].ToString()).Selected = true;
                ddlGroupBy3.Items.FindByValue(rc.Groups[2].ToString()).Selected = true;
                ddlGroupBy1Sort.Items.FindByValue(GetDropDownOrderValue(rc.GroupSorts[0])).Selected = true;
                ddlGroupBy2Sort.Items.FindByValue(GetDropDownOrderValue(rc.GroupSorts[1])).Selected = true;
                ddlGroupBy3Sort.Items.FindByValue(GetDropDownOrderValue(rc.GroupSorts[2])).Selected = true;
                ddlSort1.Items.FindByValue(rc.OrderByFields[0].ToString()).Selected = true;
                ddlSort2.Items.FindByValue(rc.OrderByFields[1].ToString()).Selected = true;
                ddlSort3.Items.FindByValue(rc.OrderByFields[2].ToString()).Selected = true;
                ddlSortOrder1.Items.FindByValue(GetDropDownOrderValue(rc.OrderBySorts[0])).Selected = true;
                ddlSortOrder2.Items.FindByValue(GetDropDownOrderValue(rc.OrderBySorts[1])).Selected = true;
                ddlSortOrder3.Items.FindByValue(GetDropDownOrderValue(rc.OrderBySorts[2])).Selected = true;
                // The total lists hold only numeric fields and the placeholder, so a stored total
                // has to be one of those.
                ddlSum1.Items.FindByValue(rc.RTotalFields[0].ToString()).Selected = true;
                ddlSum2.Items.FindByValue(rc.RTotalFields[1].ToString()).Selected = true;
                ddlMargin.Items.FindByValue(rc.Margin.ToString()).Selected = true;
                txtHeader.Text = rc.ReportHeader;
                txtFooter.Text = rc.ReportFooter;
                txtDesc.Text = Mri.Description;
            }
        }
    
        /// <summary>
        /// Any value other than Descending maps to the Ascending item, so an unset or unexpected
        /// order still names an existing item.
        /// </summary>
        private string GetDropDownOrderValue(MetaConstants.ReportSortOrder rso)
        {
            if (rso == MetaConstants.ReportSortOrder.Descending)
                return ((int)MetaConstants.ReportSortOrder.Descending).ToString();
            else
                return ((int)MetaConstants.ReportSortOrder.Ascending).ToString();
        }
    
        /// <summary>
        /// DataBind replaces the list's items with one item per row of the table's default view,
        /// taking the value from "id" and the text from "value".
        /// </summary>
        private void SetDropDownOrder(ref System.Web.UI.WebControls.DropDownList ddl, ref DataTable dt)
        {
            ddl.DataSource = dt.DefaultView;
            ddl.DataValueField = "id";
            ddl.DataTextField = "value";
            ddl.DataBind();
        }

        /// <summary>
        /// Keeps only fields whose basic type is integer or decimal, plus the placeholder row with
        /// id -1 whatever its type. Because dt is walked in order, the placeholder stays item 0, as
        /// IsCriteriaValid expects.
        /// </summary>
        private void SetDropDownOrderForSum(ref System.Web.UI.WebControls.DropDownList ddl, ref DataTable dt)
        {
            ddl.Items.Clear();
            foreach (DataRow dr in dt.Rows)
                switch (MetaConstants.GetBasicType((MetaConstants.MetaType)(int)dr["type"]))
                {
                    case MetaConstants.MetaBasicType.TypeInteger:
                    case MetaConstants.MetaBasicType.TypeDecimal:
                        ddl.Items.Add(new System.Web.UI.WebControls.ListItem((string)dr["value"], dr["id"].ToString()));
                        break;
                    default:
                        if ((int)dr["id"] == -1)
                            ddl.Items.Add(new System.Web.UI.WebControls.ListItem((string)dr["value"], dr["id"].ToString()));
                        break;
                }
        }

        /// <summary>
        /// Set by the host before PreRender. IsActive gates all building; FilterName, IsScopeMe and
        /// IsMe only choose label texts; Filt or ExtFilt supply field ids and conditions; and
        /// ReportId -1 means a new report.
        /// </summary>
        public bool IsActive = false;
        public string FilterName = "";
        public bool IsScopeMe = false;
        public bool IsMe = false;
        public MF Filt = null;
        public ExtMF ExtFilt = null;
        public int ReportId = -1;
        public string Description { get { return txtDesc.Text.Trim(); } }

        /// <summary>
        /// SelectedIndex 0 is the placeholder in every field list, so index 0 means nothing was
        /// chosen. Example: group-by on field 7 with a total on field 7 returns -2; no group-by
        /// with a total on field 7 returns -1; otherwise the result is 0.
        /// </summary>
        public int IsCriteriaValid()
        {
            if (ddlGroupBy1.SelectedIndex == 0 && ddlGroupBy2.SelectedIndex == 0 && ddlGroupBy3.SelectedIndex == 0 && (ddlSum1.SelectedIndex > 0 || ddlSum2.SelectedIndex > 0)) return -1; /* Totals cannot be shown unless a 'Group By' is selected. */
            string s = "";
            if (ddlSum1.SelectedIndex > 0)
            {
                s = ddlSum1.SelectedValue;
                // Compared by selected value, the attribute id, because the total lists and group
                // lists hold different items at the same index.
                if (ddlGroupBy1.SelectedValue == s || ddlGroupBy2.SelectedValue == s || ddlGroupBy3.SelectedValue == s) return -2; /* Same field cannot be a 'Group By' and total */
            }

            if (ddlSum2.SelectedIndex > 0)
            {
                s = ddlSum2.SelectedValue;
                if (ddlGroupBy1.SelectedValue == s || ddlGroupBy2.SelectedValue == s || ddlGroupBy3.SelectedValue == s) return -2; /* Same field cannot be a 'Group By' and total */
            }

            return 0;
        }

        bool IsMetaFieldNumeric(string value)
        {
            int attributeId = Convert.ToInt32(value);
            MetaConstants.MetaBasicType mt;
            foreach (DataRow dr in dtMeta.Rows)
            {
                mt = MetaConstants.GetBasicType((MetaConstants.MetaType)(int)(short)dr["type"]);
                if ((mt == MetaConstants.MetaBasicType.TypeInteger || mt == MetaConstants.MetaBasicType.TypeDecimal) && (int)dr["id"] == attributeId) return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the drop-downs back into a new Criteria. A slot showing the placeholder "-1" is
        /// left at Criteria's own default, and a direction is stored only for a group or sort slot
        /// that has a field. Nothing here checks the rules, so call IsCriteriaValid first.
        /// </summary>
        public Criteria ExtractCriteria()
        {
            Criteria c = new Criteria();
            int i;
            string s = "";
            /* Group By */
            for (i = 0; i < 3; i++)
            {
                // Maps loop index i to the matching drop-down, so slot i of Groups and GroupSorts
                // comes from the (i+1)th group list.
                switch (i)
                {
                    case 0: s = ddlGroupBy1.SelectedValue; break;
                    case 1: s = ddlGroupBy2.SelectedValue; break;
                    case 2: s = ddlGroupBy3.SelectedValue; break;
                    default: break;
                }

                if (s != "-1")
                {
                    c.Groups[i] = Convert.ToInt32(s);
                    switch (i)
                    {
                        // The selected value is 2 or 3 from dtOrder, cast straight to
                        // ReportSortOrder.
                        case 0: c.GroupSorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlGroupBy1Sort.SelectedValue); break;
                        case 1: c.GroupSorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlGroupBy2Sort.SelectedValue); break;
                        case 2: c.GroupSorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlGroupBy3Sort.SelectedValue); break;
                    }
                }
            }
            /* Sum */
            for (i = 0; i < 2; i++)
            {
                switch (i)
                {
                    case 0: s = ddlSum1.SelectedValue; break;
                    case 1: s = ddlSum2.SelectedValue; break;
                    default: break;
                }

                // Only two total slots exist; a total carries no sort direction.
                if (s != "-1") c.RTotalFields[i] = Convert.ToInt32(s);
            }
            /* Sort By */
            for (i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0: s = ddlSort1.SelectedValue; break;
                    case 1: s = ddlSort2.SelectedValue; break;
                    case 2: s = ddlSort3.SelectedValue; break;
                    default: break;
                }

                if (s != "-1")
                {
                    // Sort slots are filled independently, so sort 2 may be set while sort 1 is
                    // left at its default.
                    c.OrderByFields[i] = Convert.ToInt32(s);
                    switch (i)
                    {
                        case 0: c.OrderBySorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlSortOrder1.SelectedValue); break;
                        case 1: c.OrderBySorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlSortOrder2.SelectedValue); break;
                        case 2: c.OrderBySorts[i] = (MetaConstants.ReportSortOrder)Convert.ToInt32(ddlSortOrder3.SelectedValue); break;
                    }
                }
            }
            c.ReportHeader = txtHeader.Text.Trim();
            c.ReportFooter = txtFooter.Text.Trim();
            // The margin list always has a selection once bound, so this parses one of 50 through
            // 200.
            c.Margin = Convert.ToInt32(ddlMargin.SelectedValue);
            return c;
        }

        /// <summary>
        /// Linear scan of dtMeta; returns an empty string when no row has the id.
        /// </summary>
        string GetAttributeName(int attributeId)
        {
            foreach (DataRow dr in dtMeta.Rows)
                if ((int)dr["id"] == attributeId) return (string)dr["name"];
            return "";
        }

        #region Web Form Designer generated code

        /// <summary>
        /// The handlers are attached before base.OnInit raises Init, so Page_Init runs and creates
        /// ocr before PreRender uses it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
    }
}
