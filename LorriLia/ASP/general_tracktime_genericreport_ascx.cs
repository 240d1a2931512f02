/*
 * Builds, in code, the control tree of a date-range report user control: a notification area,
 * "From" and "To" date pickers, Submit, Cancel and Export buttons, an export format list and a
 * report viewer that starts hidden. The constructor sets the control's virtual path.
 * FrameworkInitialize runs the base setup and then BuildControlTree, which adds HTML literals and
 * controls in render order. The Build helpers also store each control in a field of the same name,
 * so other code can reach the same instances that are rendered. All three buttons send their
 * Command event to btnCommand, which can tell them apart by CommandName.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.Component.Web.UI;

namespace ASP
{
    public class general_tracktime_genericreport_ascx : LorriLia.General.TrackTime.GenericReport
    {
        public general_tracktime_genericreport_ascx()
        {
            // The app-relative path ASP.NET reports for this control, so relative URLs such as the
            // "~/images/..." icons resolve against it.
            AppRelativeVirtualPath = "~/general/tracktime/GenericReport.ascx";
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; an explicit cast like this throws
        /// InvalidCastException if the profile is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)Context.Profile;
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers by method name, such as Page_Load, so
        /// every handler must be attached explicitly, as BuildSmallButton does.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance
        {
            get { return ((global_asax)(Context.ApplicationInstance)); }

        }

        /// <summary>
        /// The base setup must run first so the child controls are added to an initialized control.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private usercontrol_notify_ascx BuildNotifyMsg()
        {
            var control = new usercontrol_notify_ascx();
            // The field is set before the control is returned, so it refers to the same instance
            // that goes into the tree.
            notifyMsg = control;
            // Initializes a user control created in code against the hosting page, so its own
            // control tree is built.
            control.InitializeAsUserControl(Page);
            control.ID = "notifyMsg";
            control.Visible = false;
            return control;
        }

        private Localize BuildLocalize(string id, string text)
        {
            var localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private datetimeui BuildDateField(string id)
        {
            var control = new datetimeui();
            control.InitializeAsUserControl(Page);
            control.ID = id;
            // Shows the date only. CrtlId is given the same value as ID.
            control.showTime = false;
            control.CrtlId = id;
            return control;
        }

        private OcSmallButton BuildSmallButton(string id, string commandName, string iconUrl, string text)
        {
            var button = new OcSmallButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.CommandName = commandName;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            // Detaching before attaching means btnCommand is never subscribed twice on the same
            // button, even if this method runs again for it.
            button.Command -= new CommandEventHandler(btnCommand);
            button.Command += new CommandEventHandler(btnCommand);
            return button;
        }

        private DropDownList BuildExportList()
        {
            var list = new DropDownList();
            ddlExport = list;
            list.ApplyStyleSheetSkin(Page);
            list.ID = "ddlExport";
            return list;
        }

        /// <summary>
        /// The viewer is created hidden. It stays out of the rendered output until its Visible
        /// property is set to true.
        /// </summary>
        private usercontrol_reports_reportscrystal_ascx BuildReportViewer()
        {
            var control = new usercontrol_reports_reportscrystal_ascx();
            cv2 = control;
            control.InitializeAsUserControl(Page);
            control.ID = "cv2";
            control.Visible = false;
            return control;
        }

        /// <summary>
        /// Wraps raw markup in a LiteralControl, which renders its text without change.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string html)
        {
            parser.AddParsedSubObject(new LiteralControl(html));
        }

        /// <summary>
        /// The order of the AddParsedSubObject calls is the render order. Each literal closes the
        /// tags the one before it left open. For example, the literal before the notification
        /// control opens table, tr and td, and the literal after it closes them. A new control must
        /// therefore go between a matching pair of literals.
        /// </summary>
        private void BuildControlTree()
        {
            IParserAccessor parser = this;

            AddLiteral(parser, "\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            parser.AddParsedSubObject(BuildNotifyMsg());
            AddLiteral(parser, "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <table class=\"boxBorder\">\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        ");

            Localize1 = BuildLocalize("Localize1", "*From:");
            parser.AddParsedSubObject(Localize1);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        ");

            var from = BuildDateField("fromDate");
            fromDate = from;
            parser.AddParsedSubObject(from);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        ");

            Localize2 = BuildLocalize("Localize2", "*To:");
            parser.AddParsedSubObject(Localize2);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        ");

            var to = BuildDateField("toDate");
            toDate = to;
            parser.AddParsedSubObject(to);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");

            // Submit, Cancel and Export use the same handler. Only their CommandName values
            // ("Submit", "Cancel", "Export") tell them apart.
            var submit = BuildSmallButton("btnSubmit", "Submit", "~/images/icons/Small/Submit.gif", "Submit");
            btnSubmit = submit;
            parser.AddParsedSubObject(submit);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td>\r\n                        ");

            var cancel = BuildSmallButton("btnCancel", "Cancel", "~/images/icons/Small/cancel.gif", "Cancel");
            btnCancel = cancel;
            parser.AddParsedSubObject(cancel);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td style=\"width: 5px\">\r\n                        &nbsp;\r\n                    </td>\r\n                    <td>\r\n                        ");

            parser.AddParsedSubObject(BuildExportList());
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td>\r\n                        ");

            var export = BuildSmallButton("btnExport", "Export", "~/images/icons/Small/Export.gif", "Export");
            btnExport = export;
            parser.AddParsedSubObject(export);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"left\">\r\n            ");

            parser.AddParsedSubObject(BuildReportViewer());
            AddLiteral(parser, "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
    }
}
