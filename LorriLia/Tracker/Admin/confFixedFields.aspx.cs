/*
 * Code-behind for a page that shows a project's fixed tracker fields in a grid and saves the
 * edited display names, administrator-edit flags and mandatory flags. Page_Init reads the project
 * id, checks access and builds the back links. Page_Load fills the grid only on the first request.
 * All three buttons run itemClick, which calls Save to read the grid rows back into id-indexed
 * lists and write them through TrackerDB. It then redirects or rebinds depending on the command
 * name. The protected helpers take a field id and decide, for each row, which checkboxes are
 * enabled and whether the list-values link is shown and where it points.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// First step of the binder set-up (menu item 1): display names, administrator-edit and
    /// mandatory flags of the fixed fields (ids 1 to 14). List fields link to ListValueEdit.aspx.
    /// </summary>
    public class ConfFixedFields : LorriLia.General.OCPage
    {
        // Internal names by field id (TrackerFieldsNameId 1..14).
        private static readonly string[] InternalNames = { string.Empty, "Case Number", "Status", "Criticality", "Category", "Kind",
            "Created By", "Modified By", "Created Date", "Modified Date", "Title", "Description", "Resolution", "Comments", "Assigned To" };

        protected int id;
        protected string projName;
        protected string helpurl = string.Empty;
        protected OCResources ocr;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected Localize loc1;
        protected LorriLia.Component.Web.UI.OcButton btnSaveCont;
        protected LorriLia.Component.Web.UI.OcButton btnTopFinished;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlGenericControl loc2;
        protected LorriLia.Component.Web.UI.OCGrid grdFields;
        protected LorriLia.Component.Web.UI.OcButton btnFinished;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A missing "id" parameter converts to 0, while a non-numeric one throws a
            // FormatException.
            id = Convert.ToInt32(Request.QueryString["id"]);
            // The access check runs before any project data is read or any link is built.
            new SecurityObjectDB().CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), id, -1, true);
            projName = new TrackerDB().GetProjectInfo(id).ProjectName;
            // The back link repeats the incoming "name" parameter, URL-encoded, and is signed
            // before use; the cancel link reuses the same signed URL.
            string backURL = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", id, Server.UrlEncode(Request.QueryString["name"])));
            btnBack.NavigateUrl = OCResources.AddSignature(backURL, false);
            hypCancel.NavigateUrl = btnBack.NavigateUrl;
            // The data key is set on every request, not only the first, so that Save can read it
            // with GetDataKeyValue on a postback.
            grdFields.MasterTableView.DataKeyNames = new[] { "id" };
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the posted text and checkbox values in the
            // grid until itemClick reads them in Save.
            if (!IsPostBack)
                LoadValues();
            menuup.Select(1);
            menuup.Id = id;
            menuup.Name = projName;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_administration.fixed_fields.html#issue_tracker.issue_tracker_administration.fixed_fields");
            // The page title is the text of menu item 1, the item selected just above.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem(1).Text, helpurl, "");
        }

        private void LoadValues()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("intName", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("type", typeof(string));
            dt.Columns.Add("isAdminEdit", typeof(bool));
            dt.Columns.Add("isMandatory", typeof(bool));
            dt.Columns.Add("isColorCoded", typeof(bool));
            dt.Columns.Add("isStyleCoded", typeof(bool));
            // Rows outside the CaseNumName to AssignedName range are skipped, which keeps the
            // InternalNames lookup in bounds; index 0 of that array is never used.
            foreach (DataRow row in new TrackerDB().GetFieldNames(id).Rows)
            {
                int fieldId = Convert.ToInt32(row["id"]);
                if (fieldId < (int)TrackerFieldsNameId.CaseNumName || fieldId > (int)TrackerFieldsNameId.AssignedName)
                    continue;
                // type holds Constants.NotAvailable for the case number, which has no type to show.
                string type = Convert.ToString(row["type"]);
                // The type is localized through ocr unless it is the NotAvailable marker, which
                // shows as blank. The colour and style flags arrive as integers, and any nonzero
                // value becomes true.
                dt.Rows.Add(fieldId, ocr[InternalNames[fieldId]], row["name"], type == Constants.NotAvailable.ToString() ? string.Empty : ocr[type],
                    Convert.ToBoolean(row["isAdminEdit"]), Convert.ToBoolean(row["isMandatory"]),
                    Convert.ToInt32(row["isColorCoded"]) != 0, Convert.ToInt32(row["isStyleCoded"]) != 0);
            }
            grdFields.DataSource = dt;
            grdFields.DataBind();
        }

        /// <summary>
        /// Writes names, administrator-edit and mandatory flags; every list is indexed by field id
        /// as TrackerDB.UpdateFixedFields* read them. False when a display name is empty.
        /// </summary>
        private bool Save()
        {
            // Each list gets AssignedName + 1 slots so that a slot's index equals a field id.
            // Slots for fields not shown in the grid keep an empty name and "N".
            ArrayList names = new ArrayList(), adminEdit = new ArrayList(), mandatory = new ArrayList();
            for (int i = 0; i <= (int)TrackerFieldsNameId.AssignedName; i++)
            {
                names.Add(string.Empty);
                adminEdit.Add("N");
                mandatory.Add("N");
            }
            foreach (GridDataItem item in grdFields.MasterTableView.Items)
            {
                int fieldId = Convert.ToInt32(item.GetDataKeyValue("id"));
                string name = ((TextBox)item.FindControl("txtFieldVal")).Text.Trim();
                // Returning at the first empty name happens before any database call, so an
                // invalid grid writes nothing at all.
                if (name == string.Empty)
                    return false;
                names[fieldId] = name;
                adminEdit[fieldId] = ((CheckBox)item.FindControl("chkAdminEdit")).Checked ? "Y" : "N";
                mandatory[fieldId] = ((CheckBox)item.FindControl("chkMandatory")).Checked ? "Y" : "N";
            }
            // The three lists are written by three separate update calls, in this order.
            TrackerDB tdb = new TrackerDB();
            tdb.UpdateFixedFields(id, names);
            tdb.UpdateFixedFieldsAdminEdit(id, adminEdit);
            tdb.UpdateFixedFieldsMandatory(id, mandatory);
            return true;
        }

        protected void itemClick(object sender, CommandEventArgs e)
        {
            if (!Save())
            {
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
                notifyMsg.Text = ocr["Error"] + " - " + ocr["Display name cannot be empty"];
                return;
            }
            // Only the "Save" command moves on to confUdf.aspx; any other command stays on this
            // page.
            if (e.CommandName == "Save")
            {
                Response.Redirect(ocr.AppPath("tracker/admin/confUdf.aspx") + "?id=" + id.ToString() + "&name=" + projName);
                return;
            }
            // Rebinding replaces the posted grid contents with the values now stored, since
            // Page_Load binds only on the first request.
            LoadValues();
            notifyMsg.Visible = true;
            notifyMsg.IsError = false;
            notifyMsg.Text = ocr["Success: Screen information is saved. Click on Back to list to go back to the issue list"];
        }

        // The fields TrackerDB.UpdateFixedFieldsAdminEdit stores a flag for.
        protected bool GetAdminEditEnabled(object o)
        {
            int fieldId = Convert.ToInt32(o);
            // True for the list fields (StatusName to KindName) and for TitleName to AssignedName;
            // false for every other id, including the case number.
            return (fieldId >= (int)TrackerFieldsNameId.StatusName && fieldId <= (int)TrackerFieldsNameId.KindName)
                || (fieldId >= (int)TrackerFieldsNameId.TitleName && fieldId <= (int)TrackerFieldsNameId.AssignedName);
        }

        // The fields TrackerDB.UpdateFixedFieldsMandatory stores a flag for (the title always is).
        protected bool GetMandatoryEnabled(object o)
        {
            // Uses the same ranges as administrator edit but leaves out TitleName.
            return GetAdminEditEnabled(o) && Convert.ToInt32(o) != (int)TrackerFieldsNameId.TitleName;
        }

        // Only the list fields (status, criticality, category, kind) have values to configure.
        protected bool getGrdVisibility(object o)
        {
            int fieldId = Convert.ToInt32(o);
            // Decides whether a row shows the link built by getNavigateUrl.
            return fieldId >= (int)TrackerFieldsNameId.StatusName && fieldId <= (int)TrackerFieldsNameId.KindName;
        }

        protected string getNavigateUrl(object o, object name)
        {
            // The project name and field name are URL-encoded, while the id and field id are
            // inserted as they are.
            string url = ocr.AppPath(string.Format("tracker/admin/ListValueEdit.aspx?id={0}&fieldId={1}&name={2}&fieldName={3}",
                id, o, Server.UrlEncode(projName), Server.UrlEncode(Convert.ToString(name))));
            // The signed URL is wrapped in a call to the client-side displayFixedFieldsPopup
            // function instead of being used as a direct link.
            return "javascript:displayFixedFieldsPopup('" + OCResources.AddSignature(url, false) + "');";
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises the Init event, so Page_Init
            // still runs; attaching them afterwards would skip it.
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            // All three buttons share itemClick, which tells them apart by CommandName.
            this.btnSaveCont.Command += new CommandEventHandler(this.itemClick);
            this.btnTopFinished.Command += new CommandEventHandler(this.itemClick);
            this.btnFinished.Command += new CommandEventHandler(this.itemClick);
            base.OnInit(e);
        }
    }
}
