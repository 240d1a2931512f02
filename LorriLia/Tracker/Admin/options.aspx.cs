#region Using directives

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.Tracker.Admin
{
   /// <summary>
   /// Page that allows the user to chose from the many options available.
   /// </summary>
   public class Options : LorriLia.General.OCPage
   {
      #region Class Declarations

      protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
      protected LorriLia.Component.Web.UI.OcButton btnFinished;
      protected LorriLia.Component.Web.UI.OcButton btnSaveCont;
      protected HyperLink hypCancel;
      protected AssociateTracking associateTracking;
      private int id; // the ID of the sepecific project
      protected Menus menuup;
      protected LorriLia.UserControl.Notify notifyMsg;
      protected OCResources ocr;
      protected string projName; // the name of the project
      private TrackerDB tdb;
      private int udfRowCount;
      protected HtmlHead head;
      protected HtmlForm ocform;
      protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
      protected LorriLia.Component.Web.UI.OcButton btnBack;
      protected Localize litBinderName;
      protected Localize loc2;
      protected Localize loc3;
      protected RadioButton radInitials;
      protected Localize loc4;
      protected RadioButton radFixed;
      protected Localize loc6;
      protected TextBox txtPrefix;
      protected Localize loc8;
      protected LorriLia.Component.Web.UI.OCCombobox ddlNumRec;
      protected Localize loc9;
      protected Localize loc10;
      protected CheckBox imgChkBoxGray1;
      protected Label lblCaseId;
      protected CheckBox imgChkBoxGray2;
      protected Label lblTitle;
      protected CheckBox chkStatus;
      protected Label lblStatus;
      protected CheckBox chkCriticality;
      protected Label lblCriticality;
      protected CheckBox chkCategory;
      protected Label lblCategory;
      protected CheckBox chkKind;
      protected Label lblKind;
      protected CheckBox chkCreatedBy;
      protected Label lblCreatedBy;
      protected CheckBox chkModifiedBy;
      protected Label lblModifiedBy;
      protected CheckBox chkCreatedDate;
      protected Label lblCreatedDate;
      protected CheckBox chkModifiedDate;
      protected Label lblModifiedDate;
      protected CheckBox chkAssigned;
      protected Label lblAssigned;
      protected HtmlTableRow udfTitle;
      protected Label lblUdfTitle;
      protected Repeater repUdf;
      protected LorriLia.Component.Web.UI.OCToolTip RadToolTip1;
      protected Localize Localize1;
      protected string helpurl = string.Empty;

      #endregion

      /// <summary>
      /// The binder id and name are read in PreInit so they are set before Init and Load, which use
      /// them for links and loading.
      /// </summary>
      protected override void OnPreInit(EventArgs e)
      {
         base.OnPreInit(e);
         // A missing or non-numeric "id" makes this throw before the security check in Init runs.
         this.associateTracking.ProjectId = id = System.Convert.ToInt32(Request.QueryString["id"]);
         projName = this.associateTracking.ProjectName = new TrackerDB().GetProjectInfo(id).ProjectName;
         this.litBinderName.Text = projName;
      }

      #region Event Handlers

      /// <summary>
      /// Initializes the page including verification that the user
      /// has access to manage the specified tracking project
      /// </summary>
      protected void Page_Init(object sender, EventArgs e)
      {
         this.ocr = new OCResources();
         
         string backURL;

         try
         {
            SecurityObjectDB secure = new SecurityObjectDB();
            secure.CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
         }
         catch (Exception err)
         {
            throw err;
         }
         // The back link uses the id and name loaded from the database.
         backURL = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", id, HttpUtility.UrlEncode(projName)));
         this.btnBack.NavigateUrl = OCResources.AddSignature(backURL, false);

         // do not allow the user to change the appearance of the labels for case id and title
         this.imgChkBoxGray1.Enabled = false;
         // Case id and title are always shown; Save also writes them as selected regardless of
         // these boxes.
         this.imgChkBoxGray2.Enabled = false;
      }

      /// <summary>
      /// Handles the loading of the page
      /// </summary>
      private void Page_Load(object sender, EventArgs e)
      {
         // Values are loaded only on first request so a postback keeps what the user changed.
         if (!Page.IsPostBack)
         {
            // load the values in the controls
            LoadValues();
         }

         // Id and Name must be set here, before the Menus control builds its links in its own
         // Load.
         this.menuup.Select(4);
         this.menuup.Id = id;
         this.menuup.Name = projName;
         this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_administration.options.html#issue_tracker.issue_tracker_administration.options");
         base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, this.menuup.GetMenuItem(3).Text, helpurl, "");
      }

      /// <summary>
      /// Loads the values in the textboxes, checkboxes, comboboxes and radiobuttons
      /// </summary>
      private void LoadValues()
      {
         TrackerDB tdb = new TrackerDB();
         TrackerProjectInfo winfo = tdb.GetProjectInfo(id);

         // id the records are fixed or not
         this.radFixed.Checked = winfo.IsPrefix;
         this.radInitials.Checked = !winfo.IsPrefix;
         this.txtPrefix.Text = winfo.Prefix;
         this.associateTracking.ExtranetItemId = winfo.ExtranetId;

         // number of records per page
         switch (winfo.NumberRecordsPerPage)
         {
            case 10:
               this.ddlNumRec.SelectedIndex = 0;
               break;
            case 20:
               this.ddlNumRec.SelectedIndex = 1;
               break;
            case 30:
               this.ddlNumRec.SelectedIndex = 2;
               break;
            case 50:
               this.ddlNumRec.SelectedIndex = 3;
               break;
            case 100:
               this.ddlNumRec.SelectedIndex = 4;
               break;
         }

         // fixed fields
         DataTable dtName = tdb.GetFieldNames(id);
         foreach (DataRow row in dtName.Rows)
         {
            // Each fixed field row supplies its display name and whether it is shown; rows with
            // other ids are ignored here and handled as custom fields.
            switch ((TrackerFieldsNameId)row["id"])
            {
               case TrackerFieldsNameId.tCaseId:
                  lblCaseId.Text = (string)row["name"];
                  break;
               case TrackerFieldsNameId.tTitle:
                  lblTitle.Text = (string)row["name"];
                  break;
               case TrackerFieldsNameId.tStatus:
                  lblStatus.Text = (string)row["name"];
                  chkStatus.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tCriticality:
                  lblCriticality.Text = (string)row["name"];
                  chkCriticality.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tCategory:
                  lblCategory.Text = (string)row["name"];
                  chkCategory.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tKind:
                  lblKind.Text = (string)row["name"];
                  chkKind.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tCreatedBy:
                  lblCreatedBy.Text = (string)row["name"];
                  chkCreatedBy.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tModifiedBy:
                  lblModifiedBy.Text = (string)row["name"];
                  chkModifiedBy.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tCreatedDate:
                  lblCreatedDate.Text = (string)row["name"];
                  chkCreatedDate.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tModifiedDate:
                  lblModifiedDate.Text = (string)row["name"];
                  chkModifiedDate.Checked = Convert.ToBoolean(row["isSelected"]);
                  break;
               case TrackerFieldsNameId.tAssignedTo:
                        lblAssigned.Text = (string)row["name"];
                        chkAssigned.Checked = Convert.ToBoolean(row["isSelected"]);
                        break;
            }
         }

         // user defined fields
         this.populateUdfs(dtName);
      }

      /// <summary>
      /// Populates the controls for the user defind fields
      /// </summary>
      /// <param name="dtName">A datatable of the field names</param>
      private void populateUdfs(DataTable dtName)
      {
         // create a new table with the rows twice as long as the orig. so we can put two rows on a row
         DataTable dt = new DataTable();
         dt.Columns.Add(new DataColumn("id1", Type.GetType("System.Int32")));
         dt.Columns.Add(new DataColumn("check1", Type.GetType("System.Boolean")));
         dt.Columns.Add(new DataColumn("name1", Type.GetType("System.String")));
         dt.Columns.Add(new DataColumn("id2", Type.GetType("System.Int32")));
         dt.Columns.Add(new DataColumn("check2", Type.GetType("System.Boolean")));
         dt.Columns.Add(new DataColumn("name2", Type.GetType("System.String")));

         bool rowTurn = true;
         DataRow newRow = null;

         foreach (DataRow row in dtName.Rows)
         {
            // just udfs
            if ((int)row["id"] > 15)
            {
               if (rowTurn)
               {
                  newRow = dt.NewRow();
                  newRow["name1"] = row["name"];
                  newRow["id1"] = row["id"];
                  newRow["check1"] = row["isSelected"];
                  rowTurn = false;
               }
               else
               {
                  newRow["name2"] = row["name"];
                  newRow["id2"] = row["id"];
                  newRow["check2"] = row["isSelected"];
                  dt.Rows.Add(newRow);
                  this.udfRowCount++;
                  rowTurn = true;
               }
            }
         }

         // if there are the right amount of rows...nothing to do
         // if not, add on a extra "dummy" field. This is a fake record that does not display
         // a "available" checkbox.
         if (!rowTurn)
         {
            newRow["id2"] = Constants.NotAvailable;
            newRow["name2"] = string.Empty;
            newRow["check2"] = false;
            dt.Rows.Add(newRow);
            this.udfRowCount++;
         }

         if (dt.Rows.Count > 0)
         {
            this.repUdf.DataSource = dt.DefaultView;
            this.repUdf.DataBind();
         }
         else
         {
            // With no custom fields the repeater is hidden rather than bound to an empty table.
            this.repUdf.Visible = false;
         }
      }

      /// <summary>
      /// Saves the users choices.
      /// Either gets called by the Save button(s)
      /// </summary>
      private void Save()
      {
         bool isPrefix = radFixed.Checked;
         int firstId = Constants.NotAvailable;
         int secondId = Constants.NotAvailable;
         bool firstCheck = false;
         bool secondCheck = false;
         // The prefix is stored only when the fixed option is chosen; otherwise an empty string is
         // saved.
         string prefix = isPrefix ? this.txtPrefix.Text.Trim() : string.Empty;

         // populate a table with the custom settings
         DataTable dt = new DataTable();
         dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
         dt.Columns.Add(new DataColumn("check", Type.GetType("System.Boolean")));

         // add the fixed fields
         this.saveTableRow(ref dt, TrackerFieldsNameId.tCaseId, true);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tTitle, true);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tStatus, chkStatus.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tCriticality, chkCriticality.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tCategory, chkCategory.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tKind, chkKind.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tCreatedBy, chkCreatedBy.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tModifiedBy, chkModifiedBy.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tCreatedDate, chkCreatedDate.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tModifiedDate, chkModifiedDate.Checked);
         this.saveTableRow(ref dt, TrackerFieldsNameId.tAssignedTo, chkAssigned.Checked);

         // add the UDFs
         foreach (RepeaterItem item in repUdf.Items)
         {
            for (int i = 0; i < item.Controls.Count; i++)
            {
               switch (item.Controls[i].ID)
               {
                  case "chkUdf_1":
                     firstCheck = ((CheckBox)item.Controls[i]).Checked;
                     break;
                  case "chkUdf_2":
                     secondCheck = ((CheckBox)item.Controls[i]).Checked;
                     break;
                  case "lblId_1":
                     firstId = Convert.ToInt32(((Label)item.Controls[i]).Text);
                     break;
                  case "lblId_2":
                     secondId = Convert.ToInt32(((Label)item.Controls[i]).Text);
                     break;
               }
            }
            this.saveTableRow(ref dt, (TrackerFieldsNameId)firstId, firstCheck);
            // The NotAvailable padding slot is not saved as a field.
            if(secondId != Constants.NotAvailable)
            {
               this.saveTableRow(ref dt, (TrackerFieldsNameId)secondId, secondCheck);
            }
         }

         // save everything in the tracker fields
         tdb = new TrackerDB();
         tdb.UpdateOptions(this.id, isPrefix, prefix, dt, Convert.ToInt32(this.ddlNumRec.SelectedItem.Value), this.associateTracking.ExtranetItemId);
      }

      /// <summary>
      /// Adds a new TRACKER_FIELDSRow to the datatable
      /// </summary>
      /// <param name="dt">the datatable to save the row in</param>
      /// <param name="id">The id if the tracker_fieldname record</param>
      /// <param name="check">the check for whether to display the field</param>
      private void saveTableRow(ref DataTable dt, TrackerFieldsNameId id, bool check)
      {
         DataRow row = dt.NewRow();
         row["id"] = (int)id;
         row["check"] = check;
         dt.Rows.Add(row);
      }

      #endregion

      #region Event Handlers

      /// <summary>
      /// Catches the Click event on either the Save button or the Save and Continue buttons.
      /// </summary>
      /// <param name="sender">Contains the object that fired this event.</param>
      /// <param name="e">Raised when the user clicks on the Save and Continue Button</param>
      protected void itemClick(object sender, CommandEventArgs e)
      {
         // Both buttons share this handler and save only when the fixed option has a non-empty
         // prefix.
         if (e.CommandName == "SaveContinue" || e.CommandName == "Finished")
         {
            // error checking...
            if (this.radFixed.Checked && this.txtPrefix.Text.Trim() == string.Empty)
            {
               this.notifyMsg.Visible = true;
               this.notifyMsg.IsError = true;
               this.notifyMsg.Text = ocr["Error"] + " - " + ocr["Fixed 3 letter prefix cannot be empty"];
            }
            else
            {
               notifyMsg.Visible = false;
               // indicates that either button could have caused the event
               switch (e.CommandName)
               {
                  case "SaveContinue":
                     // if it was save and continue, save everything and take to the next settings screen
                     Save();
                     // Save and continue moves on to the rules page for this binder.
                     Response.Redirect(ocr.AppPath("tracker/admin/rulesmain.aspx") + "?id=" + id.ToString() + "&name=" + projName);
                     break;
                  case "Finished":
                     Save();
                     this.notifyMsg.Visible = true;
                     this.notifyMsg.IsError = false;
                     this.notifyMsg.Text = ocr["Success: Screen information is saved. Click on Back to list to go back to the issue list"];
                     break;
               }
            }
         }
      }
      #endregion

      #region Other

      private void repUdfItemCreated(object o, RepeaterItemEventArgs e)
      {
      }

      protected void Page_PreRender(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Determines if the udf checkbox will be visible or not based on its id
      /// </summary>
      /// <param name="o"></param>
      /// <returns></returns>
      protected bool showUdfCheckBox(object o)
      {
         // Hides the checkbox of the padding slot added for an odd custom field count.
         return (Convert.ToInt32(o) == Constants.NotAvailable) ? false : true;
      }

      protected override void OnInit(EventArgs e)
      {
         InitializeComponent();
         base.OnInit(e);
      }

      private void InitializeComponent()
      {
         this.Init += new EventHandler(this.Page_Init);
         this.Load += new EventHandler(this.Page_Load);
         this.PreRender += new EventHandler(this.Page_PreRender);
         this.repUdf.ItemCreated += new RepeaterItemEventHandler(this.repUdfItemCreated);
         this.btnSaveCont.Command += new CommandEventHandler(this.itemClick);
         this.btnFinished.Command += new CommandEventHandler(this.itemClick);
      }

      #endregion
   }
}
