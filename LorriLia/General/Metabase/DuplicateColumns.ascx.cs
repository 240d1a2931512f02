/*
 * Builds the field choices for a duplicate search and turns the user's picks into a query-string
 * fragment. On first load it reads the entity's drop-down attributes and keeps only fixed rows
 * plus the first row. A copy goes to the first combo, with the email_address field preselected.
 * The first row is then rewritten as an ignore entry for the other three combos, and the table is
 * kept in ViewState for postbacks. GetValues later reads the four selections and the override
 * choice, and returns an empty string unless the second radio button is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Component.Web.UI;

using Telerik.Web.UI;
using System.Data;

namespace LorriLia.General.Metabase
{
    public class DuplicateColumns : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.Label lbSkp;
        protected System.Web.UI.WebControls.Label lbMerge;
        private string noSelection;
        protected OCResources ocr;
        private DataTable dtDropdowns = null;
        private DataTable dtDropdownsFF = null;
        public MetaConstants.MetaEntity me;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected System.Web.UI.WebControls.RadioButton RadioButton1;
        protected System.Web.UI.WebControls.RadioButton RadioButton2;
        protected OCCombobox ddlFirst;
        protected OCCombobox ddlSecond;
        protected OCCombobox ddlThird;
        protected OCCombobox ddlFourth;
        protected System.Web.UI.WebControls.RadioButton radOverride1;
        protected System.Web.UI.WebControls.RadioButton radOverride2;

        protected void Page_Load(object sender, EventArgs e)
        {
            // With no entity set the control does nothing, so ocr stays null and the combos stay
            // unbound.
            if (me == 0)
                return;
            ocr = new OCResources();
            this.toolTipTag.SetInformation("",  @"<div style='margin:5px'>
                    Check boxes will not be replaced by this option as it cannot have empty value.
                 </div>
                ");
            if (!IsPostBack)
            {
                dtDropdowns = GetFieldsForDropDowns();
                //To remove the custom fields with drop down type but not fixed
                for (int i = dtDropdowns.Rows.Count - 1; i>=1; --i)
                {
                    // The loop walks backwards so removing a row does not shift rows it has not
                    // visited yet. It stops at index 1, so row 0 is always kept, because it is
                    // rewritten below as the ignore entry. A null isFixed counts as not fixed.
                    DataRow dr = dtDropdowns.Rows[i];
                    bool isFixed = (!Convert.IsDBNull(dr["isFixed"]) && Convert.ToBoolean(dr["isFixed"])) ? true : false;
                    if (!isFixed)
                        dtDropdowns.Rows.Remove(dr);
                }
                // The same table object is stored, and ViewState is serialized later in the page
                // cycle, so postbacks get the table with row 0 already rewritten below.
                this.ViewState["dtDropdowns"] = dtDropdowns;
                // The copy is taken before row 0 is rewritten, so the first combo lists the
                // original first row and has no ignore entry.
                dtDropdownsFF = dtDropdowns.Copy();
                this.ddlFirst.DataSource = dtDropdownsFF;
                this.ddlFirst.DataTextField = "name";
                this.ddlFirst.DataValueField = "id";
                this.ddlFirst.DataBind();
                this.ddlFirst.ClearSelection();
                // Only the first matching row is preselected. With no match the first combo is
                // left with no selection after ClearSelection.
                DataRow[] emailRows = dtDropdownsFF.Select("columnName like 'email_address'");
                if (emailRows.Length > 0)
                    setListItem(this.ddlFirst.FindItemByValue(Convert.ToString(emailRows[0]["id"])));
                this.noSelection = this.ocr["-- Ignore --"];

                dtDropdowns.Rows[0]["name"] = noSelection;
                dtDropdowns.Rows[0]["id"] = MetaConstants.MetaType.Text;
                dtDropdowns.Rows[0]["type"] = MetaConstants.MetaType.Text;
                dtDropdowns.AcceptChanges();

                this.ddlSecond.DataSource = dtDropdowns;
                this.ddlSecond.DataBind();
                this.ddlThird.DataSource = dtDropdowns;
                this.ddlThird.DataBind();
                this.ddlFourth.DataSource = dtDropdowns;
                this.ddlFourth.DataBind();

                // The first option is the default, so all four combos start disabled.
                RadioButton1.Checked = true;
                if (RadioButton1.Checked)
                {
                    ddlFirst.Enabled = false;
                    ddlSecond.Enabled = false;
                    ddlThird.Enabled = false;
                    ddlFourth.Enabled = false;
                }
            }
            else
            {
                // On postback only dtDropdowns is restored; dtDropdownsFF stays null.
                dtDropdowns = (DataTable)this.ViewState["dtDropdowns"];
            }
        }

        private DataTable GetFieldsForDropDowns()
        {
            MetaFilterDB mfDB = new MetaFilterDB();
            return mfDB.GetAttributesForDropDown(me, SessionSettings.GroupId, false, false, true);
        }
        private void setListItem(RadComboBoxItem li)
        {
            // A null item, when no combo entry has the value, is skipped and nothing is selected.
            if(li!=null)
                li.Selected = true;
        }

        /// <summary>
        /// A later pick that repeats an earlier one becomes "0", and ddlFirst is never replaced.
        /// Example: picks 12, 12, 7, 7 give FF "0" (12 already listed), SF "7" (now added) and TF
        /// "0" (7 now listed), so the result is
        /// "&amp;ddl1=12&amp;ddl2=0&amp;ddl3=7&amp;ddl4=0&amp;override=" followed by the mode.
        /// </summary>
        public string GetValues()
        {
            if (RadioButton2.Checked)
            {
                List<string> checkOccured = new List<string>();
                checkOccured.Add(ddlFirst.SelectedItem.Value);

                string FF = ddlSecond.SelectedItem.Value;
                // "0" is never treated as a repeat, so several slots can hold it.
                if (FF != "0" && checkOccured.Contains(FF))
                    FF = "0";
                else
                    checkOccured.Add(FF);

                string SF = ddlThird.SelectedItem.Value;
                if (SF != "0" && checkOccured.Contains(SF))
                    SF = "0";
                else
                    checkOccured.Add(SF);

                string TF = ddlFourth.SelectedItem.Value;
                if (TF != "0" && checkOccured.Contains(TF))
                    TF = "0";

                // radOverride1 selects "empty"; any other state gives "all".
                string repl =  radOverride1.Checked ? "empty" : "all";
                return "&ddl1=" + ddlFirst.SelectedItem.Value + "&ddl2=" + FF + "&ddl3=" + SF + "&ddl4=" + TF + "&override=" + repl;
            }
            else return string.Empty;
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached here so Page_Load runs when the control loads.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
