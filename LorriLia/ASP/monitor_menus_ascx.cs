/*
 * Sets up the Monitor menus user control at its markup path and builds its child tree, which holds
 * one button bar. FrameworkInitialize runs the base setup first, then stores the bar in the
 * buttonBar field and adds it as a parsed child.
 */
using System.Web.UI;

namespace ASP
{
    public class monitor_menus_ascx : LorriLia.Monitor.Menus
    {
        public monitor_menus_ascx()
        {
            AppRelativeVirtualPath = "~/Monitor/menus.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // Returning false turns off wiring handlers such as Page_Load by method name.
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        private usercontrol_framework_buttonbar_ascx BuildButtonBar()
        {
            var bar = new usercontrol_framework_buttonbar_ascx();
            buttonBar = bar;
            // The bar is tied to the hosting Page before its ID is set.
            bar.InitializeAsUserControl(Page);
            bar.ID = "buttonBar";
            return bar;
        }

        private void BuildControlTree(monitor_menus_ascx control)
        {
            usercontrol_framework_buttonbar_ascx bar = BuildButtonBar();
            IParserAccessor accessor = control;
            // The call goes through IParserAccessor because the Control method it reaches is
            // protected.
            accessor.AddParsedSubObject(bar);
        }
    }
}
