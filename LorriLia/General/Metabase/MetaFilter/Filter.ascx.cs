using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase.MetaFilter
{
    /// <summary>
    /// The list filter editor of CRM/filter.aspx: the filter's name, its scope, its conditions in
    /// the clause builder, the fields shown and its visibility. The page turns it into the stored
    /// filter: the select SQL of the chosen fields, the condition SQL of the clauses (ClauseSql) and
    /// the filter xml (the fields and the clause xml).
    /// </summary>
    public class Filter : System.Web.UI.UserControl
    {
        public MetaConstants.MetaEntity MetaEntity;
        public int ExternalId;
        public bool IsCopy;
        /// <summary>True when the control edits a list filter (the only use): the captions say "Filter".</summary>
        public bool IsFilter;
        public int FilterId = Constants.NotAvailable;
        /// <summary>The stored filter being edited or copied; null for a new filter.</summary>
        public MetaFilterInfo MetaFilterInfo;

        protected OCResources ocr;
        protected Localize loc1;
        protected TextBox txtName;
        protected RequiredFieldValidator valName;
        protected RadioButton radScopeMe;
        protected RadioButton radScopeAll;
        protected ClauseBuilder clauseBuilder;
        protected CheckBoxList cblFields;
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

        private void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            loc1.Text = ocr[IsFilter ? "1. Filter Name:" : "1. Report Name:"];
            clauseBuilder.BASE_URL = Request.Url.AbsoluteUri;
            clauseBuilder.RuleDomain = "CrmFilter";
            clauseBuilder.FORM_KEY = "hSe1D2PqQjXNcTVp";
            clauseBuilder.AllAttributes = new AttributesWithListValues(MetaEntity, ExternalId);
            if (MetaFilterInfo != null)
                clauseBuilder.ClauseInitialXml = new Utility().ExtractConditionFromFilter(clauseBuilder, MetaFilterInfo);
            if (IsPostBack)
                return;
            cblFields.DataSource = new MetaFilterDB().GetAttributesForDropDown(MetaEntity, ExternalId, false, false);
            cblFields.DataTextField = "name";
            cblFields.DataValueField = "id";
            cblFields.DataBind();
            if (MetaFilterInfo == null)
                return;
            if (!IsCopy)
                txtName.Text = MetaFilterInfo.Name;
            radMe.Checked = MetaFilterInfo.IsPrivate;
            radAll.Checked = !MetaFilterInfo.IsPrivate;
            radScopeMe.Checked = MetaFilterInfo.IsOwner;
            radScopeAll.Checked = !MetaFilterInfo.IsOwner;
            if (MetaFilterInfo.Filter != null)
                foreach (ListItem li in cblFields.Items)
                    li.Selected = MetaFilterInfo.Filter.IsAttributePresent(Convert.ToInt32(li.Value));
        }

        /// <summary>The ids of the fields to show, joined by commas; empty when none is chosen.</summary>
        public string GetCommaSeparatedSelectedFieldValues()
        {
            List<string> values = new List<string>();
            foreach (ListItem li in cblFields.Items)
                if (li.Selected)
                    values.Add(li.Value);
            return string.Join(",", values);
        }

        public string GetSelectSql(string commaSeparatedSelectedFieldValues)
        {
            return new ClauseSql(clauseBuilder.GetConditionXml(), clauseBuilder.AllAttributes).GetSelectSql(commaSeparatedSelectedFieldValues);
        }

        /// <summary>The SQL of the conditions; empty when the clauses hold no condition.</summary>
        public string GetConditionSql()
        {
            string sql = new ClauseSql(clauseBuilder.GetConditionXml(), clauseBuilder.AllAttributes).ToString();
            return sql.Trim('(', ')', ' ', '\r', '\n').Length == 0 ? string.Empty : sql;
        }

        public string GetFilterXml(string commaSeparatedSelectedFieldValues)
        {
            return clauseBuilder.GetFilterXml(commaSeparatedSelectedFieldValues);
        }

        override protected void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }
    }
}
