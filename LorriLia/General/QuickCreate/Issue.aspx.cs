/*
 * Code-behind for a popup form that creates an issue, stored as a tracker case, in a chosen binder
 * and optionally linked to another object. Page_Init rebuilds the binder drop-down on every
 * request from active project rows and hides the issue table until a binder is picked. Page_Load
 * reads the otypeid and pkey query values into objectTypeId and objectId and retitles the popup
 * for that object. Because Load runs before postback click events, btnSubmit_Click can copy those
 * values onto the new case. Submit and cancel both end by writing a close-window script, and they
 * also call OCString.CloseRadWindow when that object context is present.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Web.UI;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Metabase;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.QuickCreate
{
    public class Issue : OCBase
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify error;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Literal litCloseWindow;
        protected HtmlGenericControl loc31;
        protected DropDownList ddlBinder;
        protected HtmlTable tblIssue;
        protected Localize loc22;
        protected TextBox txtTitle;
        protected Localize loc23;
        protected TextBox txtDesc;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LinkButton hypCancel;
        protected HtmlGenericControl loc41;

        /// <summary>
        /// A case is saved with -1 and Constants.NotAvailable when the page is opened without
        /// otypeid and pkey.
        /// </summary>
        public int objectTypeId = -1;
        public int objectId = Constants.NotAvailable;
        #region Page Load
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            tblIssue.Visible = false;

            // Only the first table of the returned set is read; it has to carry isActive,
            // projectName and projectId columns for the loop below.
            DataTable dtBinders = new TrackerDB().GetAdminProjectList(SessionSettings.GetConfigureInfo()).Tables[0];

            ddlBinder.Items.Clear();
            // The placeholder is item 0 with value "-1". btnSubmit_Click tests SelectedIndex 0 and
            // ddlBinder_SelectedIndexChanged tests "-1", so both checks rely on it staying first.
            ddlBinder.Items.Add(new ListItem(ocr["-- Select Binder --"], "-1"));


            // Items are rebuilt during Init, before posted data is applied, so the binder chosen
            // on a postback is still present to be selected.
            foreach (DataRow row in dtBinders.Rows)
            {
                // Only rows whose isActive is Y in either letter case become choices; a row with
                // "y" is listed and one with "N" is skipped.
                if (((string)row["isActive"]).ToUpper() == "Y")
                {
                    ddlBinder.Items.Add(new ListItem((string)row["projectName"], row["projectId"].ToString()));
                }
            }
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster)(this.Master)).Title = ocr["Create Issue"];

            // Both values must be non-empty; Convert.ToInt32 throws on text that is not a whole
            // number.
            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
            {
                objectTypeId = Convert.ToInt32(Request.QueryString["otypeid"]);
                objectId = Convert.ToInt32(Request.QueryString["pkey"]);
                // The master's menu bar is hidden only if a control with that id exists. The title
                // then becomes the object type's enum name, a colon, and the name MetaDB returns
                // for the mid entity and pkey; a type id with no matching enum member prints as
                // its number.
                HtmlContainerControl popmenubarID = (HtmlContainerControl)this.Master.FindControl("popmenubarID");
	            if (popmenubarID != null)
	            {
		            popmenubarID.Visible = false;
	            }
                
                ((PopupMaster)(this.Master)).Title = ((BusinessConstants.ObjectType)objectTypeId).ToString() + ": " 
                    + new MetaDB().GetMetaName((MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]), objectId);
            }
        }
        #endregion


        #region Event Handling
        protected void btnSubmit_Click(Object sender, EventArgs e)
        {
            // Index 0 is the placeholder, so this catches a submit with no binder chosen.
            if (ddlBinder.SelectedIndex == 0)
            {
                error.Visible = true;
                error.Text = ocr["Error: Please select binder"];
                return;
            }
            // Only the case where both are empty is rejected; a title alone or a description alone
            // is accepted.
            if (txtTitle.Text.Trim() == string.Empty && txtDesc.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Title and Description both cannot be empty"];
                return;
            }
            TrackerCaseInfo tci = new TrackerCaseInfo();
            tci.Title= txtTitle.Text.Trim();
            tci.Description  = txtDesc.Text.Trim();
            tci.CreatedDate = DateTime.Now;
            tci.ModifiedDate = DateTime.Now;
            tci.CreatedById = SessionSettings.UserId;
            tci.CreatedByName= SessionSettings.Name;
            // These were set by Page_Load from the query string, which runs before this handler on
            // the postback; without that context they keep their -1 and Constants.NotAvailable
            // defaults.
            tci.ObjectTypeId = objectTypeId;
            tci.ObjectId = objectId;

            DataTable firstSection = null;
            // Both the binder's id and its displayed name are passed. tci and firstSection, which
            // starts null, are passed by reference, so InsertCase may replace either.
            new TrackerDB().InsertCase(Convert.ToInt32(ddlBinder.SelectedValue), ddlBinder.SelectedItem.Text, ref tci,string.Empty, false, 
                SessionSettings.GetConfigureInfo(),ref firstSection);

            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
            {
                OCString.CloseRadWindow();
            }

            // The close script is written whether or not CloseRadWindow was called above.
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
        }

        protected void ddlBinder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the title and description table only while a real binder is selected; choosing
            // the placeholder again hides it.
            tblIssue.Visible = (ddlBinder.SelectedValue != "-1");
        }
        private void hypCancel_Click(object sender, System.EventArgs e)
        {
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";

            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
            {
                OCString.CloseRadWindow();
            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises Init, so InitializeComponent has to subscribe Page_Init first or
            // the binder list and ocr would never be set up.
            InitializeComponent();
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
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.ddlBinder.SelectedIndexChanged += new System.EventHandler(this.ddlBinder_SelectedIndexChanged);
            this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);
        }
        #endregion

        protected void txtTitle_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
