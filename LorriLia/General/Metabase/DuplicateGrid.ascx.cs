/*
 * Renders a grid of duplicate records, with a help icon per row that loads a contact's details
 * into a tooltip. The host sets ActualColumns, AliasColumns, ListValues and DataTable before
 * PreRender, which binds the outer repeater to DataTable. The header row binds a nested repeater
 * to AliasColumns for column titles. Each data row binds another nested repeater to values built
 * from ActualColumns, with id columns turned into display text through tables in ListValues. Load
 * registers the client script once per page, and each row's icon calls its getToolTip function
 * with this control's tooltip client id and the row's contact_id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Collections;
using System.Data;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase
{
    public class DuplicateGrid : System.Web.UI.UserControl
    {
        /// <summary>
        /// These are the column names read from each row, in display order. Headers come from
        /// AliasColumns and values from this list, matched only by position, so both lists need the
        /// same length and order for each title to sit over its values.
        /// </summary>
        public ArrayList ActualColumns;
        public ArrayList AliasColumns;
        public DuplicateFinder DuplicateFinder;
        /// <summary>
        /// Lookup tables are picked by index: 0 currency, 1 state, 3 country, 5 source and 6 users.
        /// Each needs id and value columns.
        /// </summary>
        public DataSet ListValues;
        private OCResources OcResources;
        public DataTable DataTable;
        protected OCScriptManager ScriptManager1;
        protected OCToolTip RadToolTip1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected HtmlTable tabSet;
        protected Repeater RptDuplicates;

        protected void Page_Load(object sender, EventArgs e)
        {
            SetToolTipScript();
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            
            this.OcResources = new OCResources();
            // Without a DataTable nothing is bound. Binding here, after Load and postback events,
            // means values the host sets during those phases are the ones rendered.
            if (DataTable != null)
            {
                this.RptDuplicates.DataSource = DataTable;
                this.RptDuplicates.DataBind();
            }
        }

        protected void RptDuplicates_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            // The header row gets its own nested repeater of column titles.
            if (e.Item.ItemType == ListItemType.Header)
            {
                Repeater repColumns = (Repeater)e.Item.FindControl("rptColumns");
                // The handler is attached before DataBind, since the labels are filled while
                // binding.
                repColumns.ItemDataBound += rptColumns_ItemDataBound;
                repColumns.DataSource = this.AliasColumns;
                repColumns.DataBind();
            }
            else if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater rptMatches = (Repeater)e.Item.FindControl("rptColumnValues");
                rptMatches.ItemDataBound += rptColumnValues_ItemDataBound;
                ArrayList arrVal = this.PrepareValueArrayList(e.Item.DataItem);
                rptMatches.DataSource = arrVal;
                rptMatches.DataBind();
                RadioButtonList list = (RadioButtonList)e.Item.FindControl("rbList");
                // The second option is selected only on the first request. On postbacks the list's
                // selection is left untouched here.
                if (list != null && !this.Page.IsPostBack)
                {
                    list.ClearSelection();
                    list.SelectedIndex = 1;
                }

                // Every row needs a contact_id column; a DBNull there makes Convert.ToInt32 throw.
                int contactId = Convert.ToInt32(((DataRowView)e.Item.DataItem)["contact_id"]);
                HtmlGenericControl ctrl = (HtmlGenericControl)e.Item.FindControl("imgShowToolTip");
                // This wires the icon to getToolTip with this control's tooltip id and the row's
                // id, for example getToolTip('<tooltip id>', '57').
                ctrl.Attributes.Add("onclick", "getToolTip('" + this.RadToolTip1.ClientID + "', '" + contactId.ToString() + "')");
                ctrl.InnerHtml = @"<i class=""icon-oc-help ImgIcon""></i>";
            }
        }
        /// <summary>
        /// Returns one display string per ActualColumns entry, in the same order. DBNull becomes an
        /// empty string. User id columns are looked up in table 6 and show "Deleted User" when
        /// missing. Currency, state, source and country ids go through LookupValue and show empty
        /// text when missing. All other columns are shown as stored. Example: owner_id 42 with no
        /// id 42 in table 6 gives "Deleted User", while currency_id 3 with no match gives "".
        /// </summary>
        protected ArrayList PrepareValueArrayList(object repeaterObject)
        {
            ArrayList returnArr = new ArrayList();
            DataRowView drView = (DataRowView)repeaterObject;
            DataRow dr = drView.Row;
            foreach (object colName in this.ActualColumns)
            {
                string colNameStr = (string)colName;
                if (Convert.IsDBNull(dr[colNameStr]))
                    returnArr.Add( Convert.ToString(dr[colNameStr]));
                else
                {
                    switch (colNameStr)
                    {
                        case "created_by_user_id":
                        case "modified_by_user_id":
                        case "owner_id":
                            if (this.ListValues.Tables[6].Select("id = " + dr[colNameStr].ToString()).Length > 0)
                            {
                                returnArr.Add(this.ListValues.Tables[6].
                                    Select("id = " + dr[colNameStr].ToString())[0]["value"].ToString());
                            }
                            else
                            {
                                    returnArr.Add("Deleted User");
                            }
                                break;
                        case "currency_id":
                            returnArr.Add(this.LookupValue(this.ListValues.Tables[0], dr[colNameStr].ToString()));
                            break;
                        case "state_id":
                            returnArr.Add(this.LookupValue(this.ListValues.Tables[1], dr[colNameStr].ToString()));
                            break;
                        case "source_id":
                            returnArr.Add(this.LookupValue(this.ListValues.Tables[5], dr[colNameStr].ToString()));
                            break;
                        case "country_id":
                        case "other_country_id":
                            returnArr.Add(this.LookupValue(this.ListValues.Tables[3], dr[colNameStr].ToString()));
                            break;

                        default:
                            returnArr.Add(Convert.ToString(dr[colNameStr]));
                            break;
                    }
                }
            }
            return returnArr;
        }

        /// <summary>
        /// Returns the value column of the first row whose id matches, or an empty string when none
        /// does.
        /// </summary>
        private string LookupValue(DataTable table, string id)
        {
            DataRow[] rows = table.Select("id = " + id);
            return rows.Length > 0 ? rows[0]["value"].ToString() : string.Empty;
        }

        protected void rptColumnValues_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lab = (Label)e.Item.FindControl("lbColumnVal");
                // Values are HTML-encoded, so stored text shows as typed rather than being read as
                // markup.
                lab.Text = HttpUtility.HtmlEncode(e.Item.DataItem.ToString());
            }
        }

        protected void rptColumns_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lab = (Label)e.Item.FindControl("lbColumnName");
                // Column titles are encoded the same way as the values.
                lab.Text = HttpUtility.HtmlEncode(e.Item.DataItem.ToString());
            }
        }
        
        /// <summary>
        /// Registers the client functions for the tooltips. getToolTip shows the tooltip only if it
        /// is hidden, then requests general/relation/detail.aspx with the contact id as oId and
        /// aj=1. getResponse shows a loading image until the request completes. On status 200 it
        /// keeps only the text after the tag that opens the first form and before "&lt;/form&gt;";
        /// otherwise it shows ERROR. Since getToolTip always passes 14, ShowTooltip sets the width
        /// to 550, which ClientBeforeShow applies. ClientBeforeHide clears the content and sets
        /// 350px. The request client and the last tooltip live in page-wide variables, so a
        /// response fills the most recently opened tooltip.
        /// </summary>
        private void SetToolTipScript()
        {
                    string script = @"

                <script type=""text/javascript"">
                    var ajaxCli = new ajaxClient();
                    var radTooltip;
                    var width = 100;

                    function getToolTip(radid, contactId) {

                        var ddlRelVal = 14;

                        var oId = contactId;
                        var tooltip = $find(radid);

                        var url = vDirPath + ""general/relation/detail.aspx"";
                        var params = ""oType="" + ddlRelVal + ""&oId="" + oId + ""&aj=1"";
                        radTooltip = tooltip;

                        if (tooltip && !tooltip.isVisible()) {
                            ShowTooltip(tooltip, ddlRelVal);

                        var funcToExec = function() {
                            getResponse();
                            };
                        ajaxCli.doGetRequest(url, params, funcToExec);
                        }
                    }

                    function ClientBeforeHide(sender, args) {
                        if (sender.isVisible()) {
                            sender.set_content('');
                            sender.set_width('350px');
                        }
                    }

                    function ShowTooltip(tt, dd) {

                        var ddlRelVal = dd;
                        var tooltip = tt;
                        if (ddlRelVal != '28') {
                            width = 550;
                        }
                        else {
                            width = 350;
                        }
                        //////API: show the tooltip
                        tooltip.show();
                    }
                    function HideToolTip() {
                        if (radTooltip)
                            radTooltip.hide();
                    }

                    function getResponse() {
                        var response = ajaxCli.CurrentRequest();
                        var readyState = response.readyState;

                        var tooltip = radTooltip;

                        if (readyState == 4) {

                            if (response.status == 200) {
                                var cont = response.responseText;

                                ///remove everything before and including the beginning body tag
                                var index = cont.indexOf('<form');
                                if (index >= 0) {
                                    index = cont.indexOf('>', index);
                                    cont = cont.substring(index + 1);
                                }
                                ///remove everything after and including the ending body tag
                                index = cont.indexOf('/form>');
                                if (index >= 0)
                                    cont = cont.substring(0, index - 1);
                                 tooltip.set_content(cont);
                            } else {
                                if (tooltip && tooltip.isVisible())
                                    tooltip.set_content('ERROR');
                            }
                        }
                        else {
                            tooltip.set_content('<div style=""padding-top:80px; text-align:center;""><img src=""' + vDirPath + 'images/icons/Large/Loading.gif""/></div>');
                        }
                    }

                    function ClientBeforeShow(sender, args) {
                        sender.set_width(width);
                        var wrapperDiv = document.getElementById('RadToolTipWrapper_' + sender.get_id());
                        var tableElement = wrapperDiv.getElementsByTagName('TABLE')[0];
                        if (wrapperDiv && tableElement) {
                            tableElement.style.width = width + 'px';
                            wrapperDiv.style.width = width + 2 + 'px';
                        }
                    }
                </script>
                ";
                // The key is fixed per control type, so several instances on one page share one
                // copy of the script. Each instance passes its own tooltip id to getToolTip.
                if (!this.Page.ClientScript.IsStartupScriptRegistered(this.GetType(), "tooltipScript"))
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "tooltipScript", script);
                }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// ItemDataBound is attached here, before the PreRender bind that raises it.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.RptDuplicates.ItemDataBound += new RepeaterItemEventHandler(this.RptDuplicates_ItemDataBound);
        }
    }
}
