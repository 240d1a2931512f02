/*
 * Adds or edits a note attached to a record. Page_Init first decides where the note's target
 * object comes from. When isWindow is true, it uses the meta query string and the entity's
 * application type. Otherwise it uses the oid and id query values, with a Base64 return URL. For a
 * new note it then checks append rights, with a separate rule for tasks, and throws unless the
 * user has them or is an admin.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Utils;
using System;
using Telerik.Web.UI;

namespace LorriLia.CRM
{
    /// <summary>
	/// Note Adding Aspx page
	/// </summary>
    public class EditNote : OCPage
    {
        protected OCResources ocr;
        MetaQueryString mqs;
        protected ButtonBarCtrl menuup;
        protected LorriLia.General.Note.EditNote noteCtrl;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            menuup.Mqs = mqs;
            menuup.ActiveMenuItem = -1;
            menuup.Text = ocr["New Note"];
            menuup.Url = ocr.AppPath("CRM/newappointment.aspx");
            // Convert.ToBoolean accepts only "true" or "false" in any casing and throws
            // FormatException on other text; the empty check guards only a missing or empty value.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                menuup.Visible = false;
                // The title reads like "New Note for Contact: Smith", using the enum value's name
                // and the stored record name.
                this.Page.Title = "New Note for " + mqs.Me + ": " + new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey);
                noteCtrl.ReturnUrl = mqs.ResponseUrl;
                LorriLia.BusinessLayer.Framework.Constants.ApplicationType appType = LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me);
                // The object type id is derived in two steps: entity to application type, then
                // application type to object type.
                noteCtrl.ObjectTypeId = (int)BusinessLayer.BusinessConstants.GetObjectTypeFromApplicationType(appType);
                noteCtrl.ObjectId = mqs.PrimaryKey;
                noteCtrl.MetaEntity = mqs.Me;
            }
            else
            {
                // retUrl arrives Base64-encoded and is decoded here before it becomes the
                // control's return URL.
                noteCtrl.ReturnUrl = BaseConversion.FromBase64String(Request.QueryString["retUrl"] ?? string.Empty);
                // Both oid and id must be present; otherwise ObjectTypeId and ObjectId keep
                // whatever the control already holds.
                if (Request.QueryString["oid"] != null && Request.QueryString["id"] != null)
                {
                    noteCtrl.ObjectTypeId = Convert.ToInt32(Request.QueryString["oid"] ?? string.Empty);
                    noteCtrl.ObjectId = Convert.ToInt32(Request.QueryString["id"] ?? string.Empty);
                }
                noteCtrl.MetaEntity = mqs.Me;
            }

            // Any cmode other than exactly "new", including a missing one, puts the control into
            // edit mode, because the comparison is an ordinal string equality.
            string cmode = Request.QueryString["cmode"] == "new" ? "New" : "Edit";
            noteCtrl.IsNew = cmode == "New";

            //Closed tasks allow notes to be added (new) - user having no write access cannot add note even if new
            if (noteCtrl.IsNew)
            {
                var secObject = new SecurityObject();
                // The freshly constructed SecurityObject is replaced at once by the result of the
                // access lookup.
                secObject = new SecurityObjectDB().GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, (BusinessLayer.BusinessConstants.ObjectType)noteCtrl.ObjectTypeId, noteCtrl.ObjectId);
                // When ObjectTypeId is 1, the object is loaded through TaskDB, and a missing task
                // stops the page with an exception.
                if (noteCtrl.ObjectTypeId == 1)
                {
                    TaskDB dbTask = new TaskDB();
                    var objTask = dbTask.GetTaskInfo(noteCtrl.ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin, SessionSettings.GetConfigureInfo());
                    if (objTask == null)
                    {
                        throw new OCException("Task not found.");
                    }
                    // For this object type, append, write and read all become whether the current
                    // user appears in the task's assignments, overriding the lookup result.
                    secObject.AccessAppend = secObject.AccessWrite = secObject.AccessRead = dbTask.IsAssignedToUser(SessionSettings.UserId, objTask.TaskAssignments);

                }
                // Admins pass regardless of rights; editing an existing note skips this whole
                // check.
                if (!secObject.AccessAppend && !SessionSettings.IsAdmin)
                {
                    throw new OCException("You don't have permission to access this resource.");
                }
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("notes.using_notes.html#notes.using_notes");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Note"], helpurl, "");
        }
        protected string helpurl = string.Empty;


        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
