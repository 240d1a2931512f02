/*
 * Lets an account view and change experiment settings defined in an experiments.xml resource.
 * Page_Init reads the XML into a DataSet on every request, and on the first request each row of
 * its experiment table is bound to a repeater item. rptExperiments_ItemDataBound stores each row's
 * id and type in hidden fields and shows one input chosen by type: a checkbox, a drop-down built
 * from the Format list, or a text box. BtnSave_Click reads those inputs back, drops values that
 * equal the defaults and saves the rest as JSON for the session's account.
 */
namespace LorriLia.Setup.Site
{
    using System;
    using System.Web.UI.WebControls;
    using Utils;
    using Newtonsoft.Json;
    using LorriLia.DBLayer.Account;
    using System.Collections.Generic;
    using System.Data;

    public class Experiments : General.OCPage
    {
        private OCResources ocr;
        private DataSet xmlDataSet;
        protected Repeater rptExperiments;
        protected Button btnSave;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            
            xmlDataSet = new DataSet();
            xmlDataSet.ReadXml(ocr.ResourceDiskPath("experiments.xml"));
        }
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Binding happens only on the first request, so a postback does not overwrite the
                // values the user posted.
                this.rptExperiments.DataSource = this.xmlDataSet.Tables["experiment"];
                this.rptExperiments.DataBind();
            }
        }
        private void RptExperiments_ItemCreated(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
        }
        protected void rptExperiments_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var row = (DataRowView)e.Item.DataItem;
                // Id, Type, Default and Description are cast straight to string, so every row
                // needs them. Format may be missing and then becomes an empty string.
                var id = (string)(row["Id"]);
                var type = (string)(row["Type"]);

                var hidden_id = e.Item.FindControl("hdnId") as HiddenField;
                hidden_id.Value = id;

                var hidden_type = e.Item.FindControl("hdnType") as HiddenField;
                hidden_type.Value = type;

                var lit = e.Item.FindControl("litLabel") as Literal;
                // The label is the id with hyphens replaced by spaces; for example, "new-editor"
                // shows as "new editor".
                lit.Text = id.Replace("-", " ");

                var format = (row["Format"] ?? "").ToString();
                var defaultValue = (string)(row["Default"]);

                var lbl = e.Item.FindControl("lblDescription") as Label;
                lbl.Text = (string)row["Description"];

                Dictionary<string, string> values = new Dictionary<string, string>();

                string currentValue;
                if (!values.TryGetValue(id, out currentValue))
                {
                    currentValue = defaultValue;
                }

                // Type matching ignores case. A type with none of these branches leaves all three
                // inputs as the markup sets them.
                switch (type.ToLower())
                {
                    case "yes/no":
                        var chk = e.Item.FindControl("checkBox") as CheckBox;
                        chk.Visible = true;

                        // The checkbox is ticked only when the value is "yes" in any letter case.
                        if (String.Equals(currentValue, "yes", StringComparison.OrdinalIgnoreCase))
                        {
                            chk.Checked = true;
                        }

                        break;
                    case "list":
                        var ddl = e.Item.FindControl("dropDownList") as DropDownList;
                        ddl.Visible = true;

                        // Options are split on commas without trimming. For example, Format
                        // "Low,High" with value "High" adds two items and selects the second,
                        // while "Low, High" produces " High", which no longer matches.
                        var options = format.Split(',');
                        for (var i = 0; i < options.Length; i++)
                        {
                            var option = options[i];
                            var item = new ListItem(option);

                            if (currentValue == option)
                            {
                                item.Selected = true;
                            }

                            ddl.Items.Add(item);
                        }

                        break;
                    case "text":
                        var tb = e.Item.FindControl("textBox") as TextBox;
                        tb.Visible = true;
                        
                        tb.Text = currentValue;

                        break;
                }

            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            foreach (RepeaterItem item in this.rptExperiments.Items)
            {
                var hidden_id = item.FindControl("hdnId") as HiddenField;
                var id = hidden_id.Value;

                var hidden_type = item.FindControl("hdnType") as HiddenField;
                var type = hidden_type.Value;

                // Types with no branch below are saved as an empty string.
                var result = string.Empty;

                // Each type is read from the control that ItemDataBound made visible; yes/no is
                // saved as "Yes" or "No".
                switch (type.ToLower())
                {
                    case "yes/no":
                        var checkBox = item.FindControl("checkBox") as CheckBox;

                        result = checkBox.Checked ? "Yes" : "No";

                        break;
                    case "list":
                        var dropDownList = item.FindControl("dropDownList") as DropDownList;

                        result = dropDownList.SelectedValue;

                        break;
                    case "text":
                        var textBox = item.FindControl("textBox") as TextBox;

                        result = textBox.Text;

                        break;
                }

                // Dictionary.Add throws if two items share an id.
                values.Add(id, result);
            }

            var defaults = ocr.ExperimentDefaults;

            foreach (string id in defaults.Keys)
            {
                // Every key of ExperimentDefaults must be among the repeater's ids, because the
                // indexer throws for a missing key. For example, {a: Yes, b: No} with default b =
                // No saves only {a: Yes}.
                if (values[id] == defaults[id])
                {
                    values.Remove(id); // remove this entry if it is identical to the default value
                }
            }

            var json = JsonConvert.SerializeObject(values);

            var db = new AccountDB();
            // The JSON of the non-default values is stored against the session's account id.
            db.UpdateExperiments(SessionSettings.AccountId, json);
        }
        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.rptExperiments.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptExperiments_ItemDataBound);
            this.rptExperiments.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.RptExperiments_ItemCreated);
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
        }


        #endregion

    }
}
