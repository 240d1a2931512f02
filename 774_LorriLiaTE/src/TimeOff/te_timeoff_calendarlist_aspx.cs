namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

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
            IParserAccessor parser = form;
            te_timeoff_menus_ascx menu = new te_timeoff_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            parser.AddParsedSubObject(menu);
            parser.AddParsedSubObject(new LiteralControl("\r\n        <table class=\"topgap\" style=\"width: 100%;\">\r\n            <tr>\r\n                <td>\r\n                    "));
            general_calendar_calendarlistctrl_ascx list = new general_calendar_calendarlistctrl_ascx();
            listCtrl = list;
            list.InitializeAsUserControl(this);
            list.ID = "listCtrl";
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return form;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead head = new HtmlHead("head");
            head.ID = "head";
            ((IParserAccessor)head).AddParsedSubObject(new HtmlTitle());
            parser.AddParsedSubObject(head);
            HtmlGenericControl body = new HtmlGenericControl("body");
            body.ID = "Body";
            ((IParserAccessor)body).AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(body);
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1502271933;
        }
    }
}
