namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/TE/TimeOff/CalendarList.aspx (the Calendar item of the time-off menu),
    /// which no part holds: the time-off menu over the calendar list control, in the form of the
    /// desktop calendar list page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_calendarlist_aspx : global::LorriLia.TE.TimeOff.CalendarList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        public te_timeoff_calendarlist_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/CalendarList.aspx";
        }

        /// <summary>The code-behind wires its handlers itself (InitializeComponent).</summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form.ID = "ocform";
            te_timeoff_menus_ascx menu = new te_timeoff_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            general_calendar_calendarlistctrl_ascx list = new general_calendar_calendarlistctrl_ascx();
            listCtrl = list;
            list.InitializeAsUserControl(this);
            list.ID = "listCtrl";
            Add(form, menu, "\r\n        <table class=\"topgap\" style=\"width: 100%;\">\r\n            <tr>\r\n                <td>\r\n                    ",
                list, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            return form;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            HtmlHead head = new HtmlHead("head");
            head.ID = "head";
            Add(head, new HtmlTitle());
            HtmlGenericControl body = new HtmlGenericControl("body");
            body.ID = "Body";
            Add(body, BuildForm());
            Add(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1502271933;
        }
    }
}
