/*
 * Builds a user control that shows a setup-completion message in a table with one primary "Done"
 * button, extending the Finished base class. FrameworkInitialize runs the base setup and then
 * builds the child controls: opening HTML, the button, and closing HTML, in that order. The button
 * gets its own builder, which stores it in the btnDone member and gives it a template holding an
 * icon and label. A separate internal class offers a static method that returns a new instance of
 * the control.
 */
namespace ASP
{
    /// <summary>
    /// Class te_timesheet_admin_finished_ascx.
    /// </summary>
    /// <seealso cref="LorriLia.TE.Timesheet.Admin.Finished" />
    public class te_timesheet_admin_finished_ascx : LorriLia.TE.Timesheet.Admin.Finished
    {
        /// <summary>
        /// Static, so every instance shares it; the first constructor call sets it to true.
        /// </summary>
        private static bool __initialized;
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_finished_ascx()
        {
            // Sets the app-relative path of the markup, against which relative URLs in this
            // control are resolved.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Finished.ascx";
            if ((global::ASP.te_timesheet_admin_finished_ascx.__initialized == false))
            {
                global::ASP.te_timesheet_admin_finished_ascx.__initialized = true;
            }
        }
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off the name-based wiring of handlers such as Page_Load, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The button's content is this icon element followed by the text "Done".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-done buttonIcon\"></i>Done&nbsp;\r\n            \t"))
            ;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnDone()
        {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            // The button is stored in the btnDone member so that code in the base class can reach
            // this instance.
            this.btnDone = @__ctrl;
            // The skin is applied before the properties below are set, so those explicit values
            // override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnDone";
            @__ctrl.Primary = true;
            // With view state off, the button's properties are not kept across postbacks and come
            // from this builder on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.te_timesheet_admin_finished_ascx __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table class=\"topgap tblWizard\">\r\n    <tr>\r\n        <td class=\"wizardFont\" style=\"vertical-align:top;\">\r\n            Congratulations for completing the initial setup.\r\n            <br />\r\n            <br />\r\n            You can change these settings in the future by clicking on the Admin Menu button\r\n             <br />\r\n            <br />\r\n            Thank you for choosing LorriLia.\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"BottomAlign\">\r\n            "));

            LorriLia.Component.Web.UI.OcButton @__ctrl15;
            // The order of the AddParsedSubObject calls sets the render order, so the button
            // appears inside the bottom table cell.
            @__ctrl15 = this.__BuildControlbtnDone();
            __parser.AddParsedSubObject(@__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, and the child controls are added only after it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {

    #region FastObjectFactory_app_web_finished_ascx_99068476
    /// <summary>
    /// Class FastObjectFactory_app_web_finished_ascx_99068476. This class cannot be instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_finished_ascx_99068476
    {
        /// <summary>
        /// A private constructor stops the factory class from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_finished_ascx_99068476()
        {
        }

        /// <summary>
        /// Creates an instance of this type to speed up late-binding performance on a dynamic type.
        /// This method creates new instances of te_timesheet_admin_finished_ascx.
        /// </summary>
        /// <returns>An instance of type te_timesheet_admin_finished_ascx</returns>
        private static object Create_ASP_te_timesheet_admin_finished_ascx()
        {
            // Each call returns a new, separate control instance.
            return new global::ASP.te_timesheet_admin_finished_ascx();
        }
    }
    #endregion
}
