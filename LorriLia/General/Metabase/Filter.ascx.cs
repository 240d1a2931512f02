using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// First step of the CRM report pages (Accounts, Contacts, Opportunities Report.aspx): the
    /// report's name, its scope, up to ConditionSize conditions (each edited in the EditFilter
    /// pop-up, which writes the attribute, operator and values back into the row), the fields
    /// shown and the visibility. CreateFilter turns the step into the MF that MetaFilterDB stores.
    /// </summary>
    public class Filter : System.Web.UI.UserControl
    {
        /// <summary>Number of condition rows and of field lists.</summary>
        private const int ConditionSize = 6;
        private const int FieldSize = 12;

        public MetaConstants.MetaEntity Me;
        public int ExternalId;
        /// <summary>The stored filter of the report being edited; null for a new report.</summary>
        public MetaFilterInfo Mfi;
        public int filterId = -1;
        /// <summary>What the step names ("Report" on the report pages): the caption of the name box.</summary>
        public string FilterType = "Filter";

        protected OCResources ocr;
        protected DataTable dtMeta;
        protected Localize loc1;
        protected TextBox txtName;
        protected RequiredFieldValidator valName;
        protected RadioButton radScopeMe;
        protected RadioButton radScopeAll;
        protected Repeater rptCond;
        protected DataList dlFields;
        protected RadioButton radAll;
        protected RadioButton radMe;

        public string TxtName
        {
            get { return txtName.Text.Trim(); }
        }

        public bool RadMeChecked
        {
            get { return radMe.Checked; }
        }

        public bool RadScopeMeChecked
        {
            get { return radScopeMe.Checked; }
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            loc1.Text = ocr[string.Format("1. {0} Name:", FilterType)];
            if (!IsPostBack)
            {
                dtMeta = new MetaFilterDB().GetAttributesForDropDown(Me, ExternalId, true, true);
                rptCond.DataSource = ConditionSource();
                rptCond.DataBind();
                int[] fields = new int[FieldSize];
                for (int i = 0; i < FieldSize; i++)
                    fields[i] = i;
                dlFields.DataSource = fields;
                dlFields.DataBind();
                if (Mfi != null)
                    LoadInitialValues();
            }
            SetEditLinks();
        }

        /// <summary>The attributes a field list offers (its items are bound once, on the first load).</summary>
        protected DataView GetFieldSource()
        {
            return dtMeta.DefaultView;
        }

        /// <summary>
        /// One row per condition: the stored conditions first (their field name, operator text and
        /// values), then empty rows up to ConditionSize. Each row after the first reads "AND".
        /// </summary>
        protected DataTable ConditionSource()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("attrId", typeof(int)));
            dt.Columns.Add(new DataColumn("operId", typeof(int)));
            dt.Columns.Add(new DataColumn("prefix", typeof(string)));
            dt.Columns.Add(new DataColumn("field", typeof(string)));
            dt.Columns.Add(new DataColumn("operation", typeof(string)));
            dt.Columns.Add(new DataColumn("condition", typeof(string)));
            List<FC> conditions = (Mfi != null && Mfi.Filter != null) ? Mfi.Filter.FCs : new List<FC>();
            for (int i = 0; i < Math.Max(ConditionSize, conditions.Count); i++)
            {
                DataRow dr = dt.NewRow();
                dr["prefix"] = i == 0 ? "" : "AND";
                if (i < conditions.Count)
                {
                    dr["attrId"] = conditions[i].Cid;
                    dr["operId"] = (int)conditions[i].FFunc;
                    dr["field"] = MetaConstants.GetAttributeName(ref dtMeta, conditions[i].Cid);
                    dr["operation"] = MetaConstants.GetConditionString(conditions[i].FFunc);
                    dr["condition"] = conditions[i].Value;
                }
                else
                {
                    dr["attrId"] = 0;
                    dr["operId"] = -1;
                    dr["field"] = dr["operation"] = dr["condition"] = "";
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void LoadInitialValues()
        {
            txtName.Text = Mfi.Name;
            radMe.Checked = Mfi.IsPrivate;
            radAll.Checked = !Mfi.IsPrivate;
            radScopeMe.Checked = Mfi.IsOwner;
            radScopeAll.Checked = !Mfi.IsOwner;
            if (Mfi.Filter == null)
                return;
            string[] attributes = Mfi.Filter.FAs.Split(',');
            for (int i = 0; i < attributes.Length && i < dlFields.Items.Count; i++)
            {
                ListItem li = ((DropDownList)dlFields.Items[i].FindControl("ddlFields")).Items.FindByValue(attributes[i]);
                if (li != null)
                    li.Selected = true;
            }
        }

        /// <summary>
        /// Points each row's links at the EditFilter pop-up (which reads the row's current values
        /// and writes the new ones back into the row's fields) and at the row reset.
        /// </summary>
        private void SetEditLinks()
        {
            string url = ResolveUrl(string.Format("~/General/Metabase/EditFilter.aspx?mid={0}&eid={1}", (int)Me, ExternalId));
            foreach (RepeaterItem item in rptCond.Items)
            {
                string ids = string.Format("'{0}', '{1}', '{2}', '{3}', '{4}'", item.FindControl("hdnAttrId").ClientID, item.FindControl("hdnOperId").ClientID,
                    item.FindControl("txtField").ClientID, item.FindControl("txtOperation").ClientID, item.FindControl("txtCondition").ClientID);
                ((HyperLink)item.FindControl("hypEdit")).NavigateUrl = string.Format("javascript:{{EditCondition('{0}', {1});}}", url, ids);
                ((HyperLink)item.FindControl("hypClear")).NavigateUrl = string.Format("javascript:{{ClearCondition({0});}}", ids);
            }
        }

        /// <summary>
        /// The ids of the chosen fields, in list order, blanks left out; null when none is chosen.
        /// </summary>
        public string[] GetListValueArray()
        {
            List<string> values = new List<string>();
            foreach (DataListItem dli in dlFields.Items)
            {
                DropDownList ddl = (DropDownList)dli.FindControl("ddlFields");
                if (ddl.SelectedItem != null && ddl.SelectedItem.Text.Trim() != "")
                    values.Add(ddl.SelectedItem.Value);
            }
            return values.Count == 0 ? null : values.ToArray();
        }

        /// <summary>
        /// The filter of the step: the given fields and one condition for each row that has a field
        /// (values joined by '|', as the pop-up writes them).
        /// </summary>
        public MF CreateFilter(string[] valArr)
        {
            MF filter = new MF();
            filter.FAs = valArr == null ? string.Empty : string.Join(",", valArr);
            foreach (RepeaterItem item in rptCond.Items)
            {
                int attrId, operId;
                int.TryParse(((HtmlInputHidden)item.FindControl("hdnAttrId")).Value, out attrId);
                int.TryParse(((HtmlInputHidden)item.FindControl("hdnOperId")).Value, out operId);
                if (attrId == 0 || operId < 0)
                    continue;
                FC fc = new FC();
                fc.Cid = attrId;
                fc.FFunc = (MetaConstants.FilterFunction)operId;
                fc.Value = ((TextBox)item.FindControl("txtCondition")).Text.Trim();
                filter.FCs.Add(fc);
            }
            return filter;
        }

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
