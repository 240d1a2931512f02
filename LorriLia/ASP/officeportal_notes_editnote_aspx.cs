/*
 * Builds the page's fixed control tree and serves it through the asynchronous page pipeline.
 * FrameworkInitialize calls __BuildControlTree, which adds a head holding an empty title and a
 * body holding one form. That form holds a script manager, the menuup user control and a two-cell
 * table with noteCtrl in one cell and activityStream in the other, with literal markup in between.
 * Each builder also stores its control in the matching inherited field, so the base page class can
 * use it. The first instance built resolves the shared dependency list once into static fields
 * that all later instances reuse.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// IHttpAsyncHandler is met by forwarding to the base page's async methods, and the
    /// IRequiresSessionState marker makes the runtime give this page read-write session state.
    /// </summary>
    [CompilerGlobalScope()]
    public class officeportal_notes_editnote_aspx : LorriLia.OfficePortal.Notes.EditNote, IRequiresSessionState, IHttpAsyncHandler, IHttpHandler
    {

        #region Global Variables and Declarations

        private static bool __initialized = false;

        /// <summary>
        /// Filled once by the constructor and handed to AddWrappedFileDependencies in every
        /// FrameworkInitialize, so all instances share one resolved list.
        /// </summary>
        private static object __fileDependencies;

        //title control
        [DebuggerNonUserCode()]
        private HtmlTitle __BuildControl__control2()
        {
            // The title is created with no text and becomes the only child of the head.
            HtmlTitle ctrl = new HtmlTitle();
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private HtmlHead __BuildControlhead()
        {
            HtmlHead ctrl = new HtmlHead("head");
            // Stored in the inherited field so code in the base page class can reach it; every
            // named builder below follows the same pattern.
            this.head = ctrl;
            ctrl.ID = "head";
            
            HtmlTitle __ctrl;
            __ctrl = this.__BuildControl__control2();
            ((IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl);
            
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = ctrl;
            ((System.Web.UI.Control)(ctrl)).ID = "ScriptManager1";
            ((System.Web.UI.ScriptManager)(ctrl)).EnablePageMethods = true;
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private officeportal_notes_menus_ascx __BuildControlmenuup()
        {
            officeportal_notes_menus_ascx ctrl = new officeportal_notes_menus_ascx();
            this.menuup = ctrl;
            ((System.Web.UI.UserControl)(ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(ctrl)).ID = "menuup";
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private general_note_editnote_ascx __BuildControlnoteCtrl()
        {
            general_note_editnote_ascx ctrl = new general_note_editnote_ascx();
            this.noteCtrl = ctrl;
            ((System.Web.UI.UserControl)(ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(ctrl)).ID = "noteCtrl";
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private general_activitiesstream_ascx __BuildControlactivityStream()
        {
            general_activitiesstream_ascx ctrl = new general_activitiesstream_ascx();
            this.activityStream = ctrl;
            ((System.Web.UI.UserControl)(ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(ctrl)).ID = "activityStream";
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private HtmlForm __BuildControlocform()
        {
            HtmlForm ctrl = new HtmlForm();
            this.ocform = ctrl;
            ctrl.ID = "ocform";
            
            ((IParserAccessor)(ctrl)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm __parser = ctrl;

            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n    "));

            officeportal_notes_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));

            general_note_editnote_ascx __ctrl3;
            __ctrl3 = this.__BuildControlnoteCtrl();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td class=\"v-align-top\">\r\n                "));

            general_activitiesstream_ascx __ctrl4;
            __ctrl4 = this.__BuildControlactivityStream();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl ctrl = new HtmlGenericControl("body");
            this.Body = ctrl;
            ctrl.ID = "Body";
            
            ((IParserAccessor)(ctrl)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl __parser = ctrl;

            HtmlForm __ctrl;
            // The form is the only server control inside the body; everything else in the body is
            // whitespace.
            __ctrl = this.__BuildControlocform();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n"));
            
            return ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_notes_editnote_aspx __ctrl)
        {
            // Culture is set before any child is built, so culture-dependent work in the builders
            // already sees it.
            this.InitializeCulture();

            ((IParserAccessor)(__ctrl)).AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            officeportal_notes_editnote_aspx __parser = __ctrl;

            HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n"));

            HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            ((IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);
            
            ((IParserAccessor)(__parser)).AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        #endregion

        #region Fast Control Creation

        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first; the tree is built only after it.
            base.FrameworkInitialize();

            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(officeportal_notes_editnote_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant instead of computing one; it must stay the same for an
            // unchanged page type, because the runtime uses it as part of the page's view state
            // check.
            return 2138608356;
        }

        [DebuggerNonUserCode()]
        public virtual global::System.IAsyncResult BeginProcessRequest(HttpContext context, global::System.AsyncCallback cb, object data)
        {
            // Hands the request to the base async pipeline; this path is used because the
            // constructor sets AsyncMode.
            return base.AsyncPageBeginProcessRequest(context, cb, data);
        }

        [DebuggerNonUserCode()]
        public virtual void EndProcessRequest(global::System.IAsyncResult ar)
        {
            base.AsyncPageEndProcessRequest(ar);
        }

        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context)
        {
            // Synchronous entry point; it only forwards to the base page.
            base.ProcessRequest(context);
        }
        
        [DebuggerNonUserCode()]
        public officeportal_notes_editnote_aspx()
        {
            // Set on every instance, before the one-time setup that may need it.
            this.AppRelativeVirtualPath = "~/OfficePortal/Notes/editNote.aspx";
            // The flag is shared by all instances; only the first constructor call that sees it
            // false builds the list.
            if ((officeportal_notes_editnote_aspx.__initialized == false))
            {
                string[] dependencies;
                // Thirteen app-relative paths, including this page's own markup at index 6; the
                // array size must match the highest index filled below.
                dependencies = new string[13];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/General/Ai/AiIntroAdmin.ascx";
                dependencies[2] = "~/UserControl/GuardWarning.ascx";
                dependencies[3] = "~/general/relation/ocregarding.ascx";
                dependencies[4] = "~/general/Document/UploadAttachment.ascx";
                dependencies[5] = "~/general/Document/DocumentAttach.ascx";
                dependencies[6] = "~/OfficePortal/Notes/editNote.aspx";
                dependencies[7] = "~/general/ActivitiesStream.ascx";
                dependencies[8] = "~/general/note/EditNote.ascx";
                dependencies[9] = "~/officeportal/notes/menus.ascx";
                dependencies[10] = "~/General/AI/AiSidebar.ascx";
                dependencies[11] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[12] = "~/General/AI/AiResults.ascx";

                // The flag is set only after the list resolves, so if GetWrappedFileDependencies
                // throws, the flag stays false and the next instance tries again.
                officeportal_notes_editnote_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                officeportal_notes_editnote_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds; this large value is set again for each instance.
            this.Server.ScriptTimeout = 30000000;
            // With AsyncMode on, requests run through BeginProcessRequest and EndProcessRequest
            // rather than the synchronous path.
            this.AsyncMode = true;
        }

        #endregion

        #region Profile
        protected DefaultProfile Profile
        {
            get
            {
                // A direct cast: a profile of another type throws InvalidCastException, and a null
                // profile comes back as null.
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        #endregion
        
        #region Events Availability Determination
        protected override bool SupportAutoEvents
        {
            get
            {
                // False means handlers are not wired up by method name, so any page event handling
                // must be attached explicitly.
                return false;
            }
        }
        #endregion
        #region Application Instance Access
        protected global_asax ApplicationInstance
        {
            get
            {
                // Direct cast to the application class; a different application type would throw
                // InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
    }
}
