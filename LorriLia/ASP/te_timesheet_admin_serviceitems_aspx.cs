/*
 * Builds the fixed control tree of the ServiceItems admin page and serves it as an HTTP handler
 * that gets session state. FrameworkInitialize drives the build. __BuildControlTree writes the
 * doctype and html wrapper, then adds the head and the body. The body's form holds the resource
 * control, the script manager, the menu control and the service item control, in that order. Each
 * builder also stores its control in the matching base-class field, so base-class code can reach
 * it. The dependency list is wrapped once per AppDomain in the constructor and attached to each
 * instance once its tree is built.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState makes the runtime give each request read-write session state.
    /// </summary>
    public class te_timesheet_admin_serviceitems_aspx : LorriLia.TE.Timesheet.Admin.ServiceItems, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set by the first constructor call, so later instances reuse the wrapped
        /// __fileDependencies instead of wrapping the paths again.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public te_timesheet_admin_serviceitems_aspx()
        {
            // Set first so the page resolves its relative paths against its own .aspx location.
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/ServiceItems.aspx";
            if (!__initialized)
            {
                // The page file plus the four user controls it includes; FrameworkInitialize
                // attaches the wrapped list to every instance.
                string[] dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/Admin/ServiceItems.aspx";
                dependencies[1] = "~/te/timesheet/admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/Workflow/workflowTable.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Hides the base Profile with a typed view; the cast throws InvalidCastException if the
        /// context profile is of another type.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)base.Context.Profile;
            }
        }

        /// <summary>
        /// Returning false turns off wiring Page_* methods by name, so handlers must be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object; the cast throws if the context's application is
        /// of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control2()
        {
            HtmlTitle title = new HtmlTitle();
            return title;
        }

        [DebuggerNonUserCode]
        private HtmlHead __BuildControlhead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            HtmlTitle title = __BuildControl__control2();
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(title);
            return pageHead;
        }

        [DebuggerNonUserCode]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1()
        {
            LorriLia.CustomControl.ZenreNoResource resource = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1 = resource;
            // The skin is applied before ID and IsBasicFunctions are set, so these explicit values
            // override the skin.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        [DebuggerNonUserCode]
        private te_timesheet_admin_menus_ascx __BuildControlmenuup()
        {
            te_timesheet_admin_menus_ascx menu = new te_timesheet_admin_menus_ascx();
            menuup = menu;
            // The control is attached to the page before its ID is set and before it joins the
            // form.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";
            return menu;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            // The order of these adds is the order the controls render inside the form, so the
            // script manager comes before both user controls.
            parser.AddParsedSubObject(__BuildControlZenreNoResource1());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControlmenuup());
            // The task list that the code-behind hosts: the ServiceItems control
            // (~/TE/Timesheet/Admin/ServiceItems.ascx).
            te_timesheet_admin_serviceitems_ascx items = new te_timesheet_admin_serviceitems_ascx();
            serviceItem = items;
            items.InitializeAsUserControl(this);
            items.ID = "serviceItem";
            parser.AddParsedSubObject(items);
            return form;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            // Whitespace literals keep the rendered markup laid out as in the page source.
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm form = __BuildControlocform();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(te_timesheet_admin_serviceitems_aspx page)
        {
            // With event validation off, posted values are not checked against the values the
            // controls rendered.
            page.EnableEventValidation = false;
            // Culture is set before any control is created, so every control built below sees it.
            this.InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead pageHead = __BuildControlhead();
            parser.AddParsedSubObject(pageHead);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            HtmlGenericControl body = __BuildControlBody();
            parser.AddParsedSubObject(body);
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            // The tree is built after base initialization and before the dependencies and input
            // validation are set up.
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Marks the request collections for validation when they are first read, so values
            // read later in the lifecycle are checked.
            Request.ValidateInput();
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // A fixed per-type value that the runtime uses when it checks view state posted back
            // to this page.
            return 681470684;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Adds nothing to the base handler; requests go straight through it.
            base.ProcessRequest(context);
        }
    }
}
