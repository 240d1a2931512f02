/*
 * Shows a popup list of pick-list values for one meta attribute, whose id, display name and mode
 * come from the query string. The grid is filled by LoadInfo from MetaDB.GetPickList, filtered by
 * the search box, with an extra Unspecified row always placed first. Users can add a value, remove
 * a row after a confirm, search, clear the search or change page, and each of these ends by
 * calling LoadInfo again. In select mode each row links to a client-side TransferValue call, while
 * noLink turns links off so the page only configures the list. Page_Init must parse the query
 * string before Page_Load builds the title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.General.Metabase
{
    public class Lookup : OCBase
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected string attributeName = "Pick List";
        protected bool noLink = false;
        /// <summary>
        /// Set in Page_Init from the page's master page; a master of any other type makes that cast
        /// throw.
        /// </summary>
        private PopupMaster master;
        /// <summary>
        /// Read from the aId query value and passed to every MetaDB call on this page; a missing
        /// aId gives 0, because Convert.ToInt32(null) returns 0.
        /// </summary>
        private int attributeId;
        private string strSearch;
        /// <summary>
        /// Taken from the tId query value in Page_Init.
        /// </summary>
        protected string textBoxId;
        protected OCResources ocr;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.TextBox txtAddNew;
        protected OcButton btnSave;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.TextBox txtSearch;
        protected OcButton btnGo;
        protected LorriLia.Component.Web.UI.OcMediumButton btnCancel;
        protected OcButton hypClose;
        protected System.Web.UI.WebControls.Label lblMessage;
        protected OCGrid grdLookup;

        /// <summary>
        /// Runs before Page_Load, so noLink and attributeName are ready when the title is built.
        /// Any conversion failure, such as aId "abc" or noLink "yes", is rethrown as an
        /// applicational OCException.
        /// </summary>
        private void Page_Init(object sender, System.EventArgs e)
        {
            this.master = (PopupMaster) this.Master;

            this.ocr = new OCResources();
            try
            {
                // Encoded because the name is shown in the popup title and in the grid's first
                // column header.
                this.attributeName = Server.HtmlEncode(Request.QueryString["aname"]);
                this.attributeId = Convert.ToInt32(Request.QueryString["aId"]);
                this.textBoxId = Request.QueryString["tId"];
                string tempString = Request.QueryString["noLink"];
                // A missing or empty noLink keeps the default false, so rows stay clickable.
                if (tempString != null && tempString != string.Empty)
                {
                    this.noLink = Convert.ToBoolean(tempString);
                }
                this.strSearch = Request.QueryString["strSearch"] == null ? "" : this.strSearch;
            }
            catch
            {
                throw new OCException(ExceptionType.Applicational,
                    "Query String values were not supplied correctly");
            }
            // The header is set during Init, before any binding, so it applies on the first
            // request and on postbacks.
            this.grdLookup.Columns[0].HeaderText = this.attributeName;
            this.master.DisableMenuUp((int) Forms.frmFavourites);
            this.master.DisableMenuUp((int) Forms.frmHistory);
            this.master.DisableMenuUp((int) Forms.frmSetting);
            this.master.DisableMenuUp((int) Forms.frmHelp);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster) this.Master).Title = this.noLink ? "Configure " + this.attributeName : "Select " + this.attributeName;
            // Postbacks skip this call because each event handler calls LoadInfo itself.
            if (!Page.IsPostBack)
            {
                LoadInfo();
            }
            // Postback event handlers run after Load, so a message set in btnSave_Click still
            // shows; any other request hides the previous message.
            this.lblMessage.Visible = false;
        }

        #region Load Method

        /// <summary>
        /// Reads the search text and fetches the first table for this attribute, which must have
        /// "id" and "name" columns. It then inserts the Unspecified row before binding and clears
        /// the add box.
        /// </summary>
        private void LoadInfo()
        {
            this.strSearch = this.txtSearch.Text.Trim();
            DataTable dtPickList = new MetaDB().GetPickList(this.attributeId, strSearch).Tables[0];
            DataRow dr = dtPickList.NewRow();
            dr["id"] = LorriLia.Utils.Constants.NotAvailable;
            dr["name"] = LorriLia.Utils.OCString.ConvertHtml(LorriLia.Utils.Constants.Unspecified);
            // Index 0 keeps the Unspecified row at the top of the first page, whatever the search
            // returns.
            dtPickList.Rows.InsertAt(dr, 0);
            this.grdLookup.DataSource = dtPickList.DefaultView;
            this.grdLookup.DataBind();
            this.txtAddNew.Text = string.Empty;
        }
        #endregion

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            int returnValue = 0;
            // Blank or whitespace-only input never reaches the database and only shows the red
            // error.
            if (this.txtAddNew.Text.Trim() != string.Empty)
            {
                // A positive return counts as added; zero or less is reported as already present
                // in the list.
                returnValue = new MetaDB().InsertPickList(this.attributeId, this.txtAddNew.Text.Trim());
                if (returnValue > 0)
                {
                    this.lblMessage.Visible = true;
                    this.lblMessage.Text = ocr["Successfully added "] + Server.HtmlEncode(this.txtAddNew.Text.Trim()) + ocr[" to the picklist"];
                    this.lblMessage.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblMessage.Visible = true;
                    this.lblMessage.Text = ocr["Error: "] + Server.HtmlEncode(this.txtAddNew.Text.Trim()) + ocr[" already present in the picklist"];
                    this.lblMessage.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                this.lblMessage.Visible = true;
                this.lblMessage.Text = ocr["Error: "] + Server.HtmlEncode(this.txtAddNew.Text.Trim()) + ocr[" company name is empty."];
                this.lblMessage.ForeColor = System.Drawing.Color.Red;
            }
            // The grid is reloaded on every path, so a new value appears at once.
            LoadInfo();
        }

        /// <summary>
        /// Handles only data rows. Because ItemCreated also fires when rows are rebuilt on
        /// postback, the Command handler is attached in time for the click to be raised.
        /// </summary>
        private void grdLookup_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                System.Web.UI.WebControls.LinkButton btnRemove = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("btnRemove");
                // If the user cancels the confirm, the postback and the delete do not happen.
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Remove this item from the pick-list?"]));
                btnRemove.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                btnRemove.Command += new System.Web.UI.WebControls.CommandEventHandler(itemClicked);
            }
        }

        private void itemClicked(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // The command argument is converted to an int id and that row is deleted, then the
            // list is rebound.
            new MetaDB().DeletePickList(Convert.ToInt32(e.CommandArgument));
            LoadInfo();
        }

        private void btnGo_Click(object sender, System.EventArgs e)
        {
            LoadInfo();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.txtSearch.Text = string.Empty;
            // Clearing the box first means the Go path reloads the full, unfiltered list.
            this.btnGo_Click(sender, e);
        }

        private void grdLookup_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            OCGrid grid = (OCGrid) source;
            // The new index must be set before LoadInfo rebinds, or the old page would be shown
            // again.
            grid.CurrentPageIndex = e.NewPageIndex; 
            LoadInfo();
        }

        /// <summary>
        /// The Unspecified row sends an empty string rather than its label. In noLink mode an empty
        /// URL is returned.
        /// </summary>
        protected string GetNavigateUrl(object oName, object oId)
        {
            string name = oName.ToString();
            name = Convert.ToInt32(oId) == LorriLia.Utils.Constants.NotAvailable ? string.Empty : name;
            if (this.noLink)
            {
                return string.Empty;
            }
            else
            {
                return @"javascript:{TransferValue('" + System.Web.HttpUtility.JavaScriptStringEncode(name).Replace("%", "\\u0025") + @"');}";
            }
        }

        protected bool GetVisibility(object oId)
        {
            int val = Convert.ToInt32(oId);
            // Only the Unspecified row gets false, which hides controls that must not act on it.
            return val == LorriLia.Utils.Constants.NotAvailable ? false : true;
        }

        #region Web Form Designer generated code
        override protected void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that Page_Init is already attached
            // when the Init event is raised.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.grdLookup.ItemCreated += new GridItemEventHandler(this.grdLookup_ItemCreated);
            this.grdLookup.PageIndexChanged += new GridPageChangedEventHandler(this.grdLookup_PageIndexChanged);
        }
        #endregion
    }
}
