/*
 * Sets up the note editing page. During Init it configures the embedded note editor from the query
 * string, deciding between a new and an existing note and where to return afterwards, as a
 * standalone note with no linked object. During Load it highlights the menu, points the activity
 * stream at the note id and registers the page with the framework. A page method returns AI-assist
 * style JSON to client script. OnInit attaches both handlers before the base call so they run in
 * the normal page lifecycle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using UC = LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Ai;
using Telerik.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;
using System.Net.Mail;
using LorriLia.CustomControl;
using System.Web.Script.Serialization;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.OfficePortal.Notes
{
    public class EditNote : OCPage
    {
        protected string helpurl = String.Empty;

        protected Menus menuup;
        protected LorriLia.General.Note.EditNote noteCtrl;
        protected LorriLia.Utils.OCResources ocr = null;
        private string mode;
        protected ActivitiesStream activityStream;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            ocr = new LorriLia.Utils.OCResources();
            noteCtrl.appID = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NOTES;
            mode = Request.QueryString["cmode"];
            // Only the exact value "new" puts the editor into create mode; any other or missing
            // cmode edits an existing note.
            noteCtrl.IsNew = (mode == "new");
            // retUrl arrives Base64-encoded, as Notelist builds it with ToBase64String, and is
            // decoded here; without it the editor returns to the notes list.
            noteCtrl.ReturnUrl = string.IsNullOrEmpty(Request.QueryString["retUrl"]) ? ocr.AppPath("officeportal/notes/notelist.aspx") : Utils.BaseConversion.FromBase64String(Request.QueryString["retUrl"]);
            noteCtrl.IsHideRegarding = true;
            // The note stands alone: the regarding part is hidden and no owning object type or id
            // is set.
            noteCtrl.ObjectTypeId = -1;
            noteCtrl.ObjectId = Constants.NotAvailable;
        }

        /// <summary>
        /// Shape of an AI-assist result: a summary plus the tasks and events pulled from a note.
        /// </summary>
        public class AiAssistResultDto
        {
            public string Summary { get; set; }
            public List<ExtractedTask> Tasks { get; set; }
            public List<ExtractedEvent> Events { get; set; }
        }

        /// <summary>
        /// Callable from client script as a page method; it uses Json.NET to serialize a fixed
        /// anonymous object with Summary lines, Tasks and Events into a JSON string, and does not
        /// read noteHtml.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string RunAiAssistMock(string noteHtml)
        {
            var result = new
            {
                Summary = new[]
                {
                    "Discussed project status with client.",
                    "Need to send revised proposal.",
                    "Need to send normal bill.",
                    "Schedule follow-up call with client.",
                },
                Tasks = new[]
                {
                    new
                    {
                        Title = "Send revised proposal",
                        DueDate = "2024-08-02",
                        Description = "Send revised proposal today",
                    },
                    new
                    {
                        Title = "Send normal bill",
                        DueDate = "2024-08-01",
                        Description = "Send normal bill today",
                    },
                },
                Events = new[]
                {
                    new
                    {
                        Title = "Follow-up call with client",
                        Date = "2024-09-25",
                        Time = "15:00",
                        Description = "Schedule a follow-up call to discuss the project status and next steps.",
                    },
                    new
                    {
                        Title = "Call the client",
                        Date = "2024-10-25",
                        Time = "14:00",
                        Description = "Call the client to assess the recent work and next steps.",
                    },
                },
            };

            return Newtonsoft.Json.JsonConvert.SerializeObject(result);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);
            // Menu item 2 is pointed at this page's own URL, query string included, so clicking it
            // reloads the current note.
            menuup.SetNavigateUrl(2, Request.RawUrl);
            // A missing id gives 0 through Convert.ToInt32; a non-numeric id throws.
            int oId = Convert.ToInt32(Request.QueryString["id"]);

            // activity stream
            activityStream.ApplicationType = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NOTE;
            // The activity stream shows entries for the note whose id came from the query string.
            activityStream.ObjectId = oId;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("notes.using_notes.html#notes.using_notes");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.NOTES, menuup.GetMenuItem(1).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit, because that call raises Init;
            // attached later, Page_Init would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
