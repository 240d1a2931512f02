/*
 * Builds the control tree for a popup page used to create an event, placed inside the popup master
 * page. FrameworkInitialize sets the master page and registers BuildPopupContent as the template
 * for the "popupContent" region. When that template is instantiated, BuildPopupContent creates
 * every control and interleaves it with literal HTML. The order of AddParsedSubObject calls sets
 * the render order. It also assigns the page's control fields, including the privacy radio
 * buttons, text boxes, date picker, duration list and buttons, so code that later reads those
 * fields needs the template to have run first.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.QuickCreate;

namespace ASP
{
    public class general_quickcreate_event_aspx : Event, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each row pairs a value in minutes with its display text. For example, 1440 = 24 × 60 is
        /// "1 Day" and 10080 = 7 × 1440 is "1 Week". The "-1" row is the placeholder shown before a
        /// choice is made. The table is static, so every request reads the same 21 rows, and
        /// nothing here writes to it.
        /// </summary>
        private static readonly string[,] DurationItems =
        {
            { "-1", "-- Select --" },
            { "15", "15 Minutes" },
            { "30", "30 Minutes" },
            { "60", "1 Hour" },
            { "120", "2 Hours" },
            { "180", "3 Hours" },
            { "240", "4 Hours" },
            { "300", "5 Hours" },
            { "360", "6 Hours" },
            { "420", "7 Hours" },
            { "480", "8 Hours" },
            { "540", "9 Hours" },
            { "600", "10 Hours" },
            { "660", "11 Hours" },
            { "720", "12 Hours" },
            { "1440", "1 Day" },
            { "2880", "2 Days" },
            { "4320", "3 Days" },
            { "5760", "4 Days" },
            { "7200", "5 Days" },
            { "10080", "1 Week" }
        };

        /// <summary>
        /// Records the page's virtual path so the runtime resolves relative URLs and the master
        /// page against the General/QuickCreate folder.
        /// </summary>
        public general_quickcreate_event_aspx()
        {
            AppRelativeVirtualPath = "~/General/QuickCreate/event.aspx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            // Casts the context's profile to DefaultProfile, so the cast throws if the configured
            // profile is of another type.
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load to events by method
        /// name, so any event handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected new global_asax ApplicationInstance
        {
            get
            {
                // Casts to the site's application class, which throws if the running application
                // instance is of another type.
                return (global_asax)Context.ApplicationInstance;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The master page must be set here, before the content template is registered, because
            // the template is matched against the master's content placeholder.
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            // The key "popupContent" must equal the ID of a ContentPlaceHolder in popup.master, or
            // the content has nowhere to go.
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildPopupContent));
            AddLiteral(this, "\r\n");
        }

        private static void AddLiteral(IParserAccessor parent, string text)
        {
            // Wraps raw markup in a LiteralControl so static HTML becomes part of the same child
            // list as the real controls and renders in sequence with them.
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.TemplateControl = this;
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private TextBox CreateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            // Applies the page theme's skin before other properties are set, so the explicit
            // settings that follow override the skin values.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            // Columns is a width in characters, shared by every text box this helper makes.
            textBox.Columns = 50;
            return textBox;
        }

        private RadioButton CreateRadioButton(string id, string text)
        {
            RadioButton radioButton = new RadioButton();
            radioButton.ApplyStyleSheetSkin(this);
            radioButton.ID = id;
            // Both privacy buttons get the same GroupName "Ev", so the browser lets only one of
            // them be checked at a time.
            radioButton.GroupName = "Ev";
            radioButton.Text = text;
            return radioButton;
        }

        private OcSmallButton CreateSmallButton(string id, string alternateText, string iconUrl, string text)
        {
            OcSmallButton button = new OcSmallButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            ((IAttributeAccessor)button).SetAttribute("AlternateText", alternateText);
            // With view state off, property changes made to these buttons in code are not kept
            // across postbacks and must be reapplied on each request.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }

        private HtmlTableRow CreatePrivacyRow()
        {
            // Assigns the radPrivate, radOrg and trprivate fields as a side effect, so calling
            // this more than once would replace the controls those fields point to.
            radPrivate = CreateRadioButton("radPrivate", "Private (only visible to you)");
            radOrg = CreateRadioButton("radOrg", "Organization (visble to all members)");

            // A single cell holds both radio buttons, separated by a line break, so they stack
            // vertically.
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor cellParser = cell;
            AddLiteral(cellParser, "\r\n                    ");
            cellParser.AddParsedSubObject(radPrivate);
            AddLiteral(cellParser, "\r\n                    <br />\r\n                    ");
            cellParser.AddParsedSubObject(radOrg);
            AddLiteral(cellParser, "\r\n                ");

            trprivate = new HtmlTableRow();
            trprivate.TemplateControl = this;
            trprivate.ID = "trprivate";
            trprivate.Cells.Add(cell);
            return trprivate;
        }

        private DropDownList CreateDurationList()
        {
            ddlDuration = new DropDownList();
            ddlDuration.TemplateControl = this;
            ddlDuration.ApplyStyleSheetSkin(this);
            ddlDuration.ID = "ddlDuration";
            // GetLength(0) is the row count of the two-dimensional table, 21 here. Each row's
            // column 0 becomes the submitted value and column 1 the visible text, so choosing "2
            // Hours" posts "120".
            for (int i = 0; i < DurationItems.GetLength(0); i++)
            {
                ListItem item = new ListItem();
                item.Value = DurationItems[i, 0];
                item.Text = DurationItems[i, 1];
                ddlDuration.Items.Add(item);
            }
            return ddlDuration;
        }

        private void BuildPopupContent(Control container)
        {
            IParserAccessor parser = container;

            ZenreNoResource1 = new ZenreNoResource();
            ZenreNoResource1.TemplateControl = this;
            ZenreNoResource1.ApplyStyleSheetSkin(this);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;

            ScriptManager1 = new OCScriptManager();
            ScriptManager1.TemplateControl = this;
            ScriptManager1.ID = "ScriptManager1";

            litCloseWindow = new Literal();
            litCloseWindow.TemplateControl = this;
            litCloseWindow.ID = "litCloseWindow";

            // InitializeAsUserControl attaches this code-created user control to the page so it
            // runs its own initialization. It starts hidden and renders nothing until Visible is
            // set true.
            error = new usercontrol_notify_ascx();
            error.InitializeAsUserControl(Page);
            error.ID = "error";
            error.Visible = false;

            loc22 = CreateLocalize("loc22", "*Title:");
            txtTitle = CreateTextBox("txtTitle");

            loc23 = CreateLocalize("loc23", "Description:");
            txtDesc = CreateTextBox("txtDesc");
            // MultiLine mode renders a textarea. Rows = 3 gives it three visible lines, while the
            // 50-column width from CreateTextBox still applies.
            txtDesc.TextMode = TextBoxMode.MultiLine;
            txtDesc.Rows = 3;

            loc24 = CreateLocalize("loc24", "Location:");
            txtLocation = CreateTextBox("txtLocation");

            loc25 = CreateLocalize("loc25", "Start:");
            // The start date picker is also a user control, so it needs the same page binding as
            // the notify control.
            dateJoining = new datetimeui();
            dateJoining.InitializeAsUserControl(Page);
            dateJoining.ID = "dateJoining";

            loc26 = CreateLocalize("loc26", "Duration:");

            btnSubmit = CreateSmallButton("btnSubmit", "Save and Submit the Event", "~/images/icons/Small/save.gif", "Save");
            hypCancel = CreateSmallButton("hypCancel", "Cancel and Close this Window", "~/images/icons/Small/cancel.gif", "Cancel");

            lnkEditEvent = new LinkButton();
            lnkEditEvent.TemplateControl = this;
            lnkEditEvent.ApplyStyleSheetSkin(this);
            lnkEditEvent.ID = "lnkEditEvent";
            lnkEditEvent.Text = "Edit event";
            // The edit link starts hidden, like the error area, so it only appears once Visible is
            // set true.
            lnkEditEvent.Visible = false;

            loc41 = CreateLocalize("loc41", "<b>Note:</b> The Event List screen may need to be refreshed to view this Event.");

            // These fragments frame each label and field pair as one two-cell table row. rowEnd +
            // rowStart closes one row and opens the next in a single literal.
            const string rowStart = "\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    ";
            const string labelEnd = "\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                    ";
            const string rowEnd = "\r\n                </td>\r\n            </tr>";

            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(ZenreNoResource1);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(ScriptManager1);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(litCloseWindow);
            AddLiteral(parser, "\r\n    <div class=\"topgap\">\r\n        ");
            parser.AddParsedSubObject(error);
            AddLiteral(parser, "\r\n        <table cellpadding=\"1\" cellspacing=\"1\" class=\"boxBorder\">\r\n            ");
            parser.AddParsedSubObject(CreatePrivacyRow());
            // Closes the privacy table, adds a spacer div and opens the fields table, ending with
            // rowStart so the title label lands in the first cell.
            AddLiteral(parser, "\r\n        </table>\r\n        <div style=\"margin-bottom: 3px;\">\r\n            &nbsp;\r\n        </div>\r\n        <table cellpadding=\"1\" cellspacing=\"1\" class=\"boxBorder\">" + rowStart);
            parser.AddParsedSubObject(loc22);
            AddLiteral(parser, labelEnd);
            parser.AddParsedSubObject(txtTitle);
            AddLiteral(parser, rowEnd + rowStart);
            parser.AddParsedSubObject(loc23);
            AddLiteral(parser, labelEnd);
            parser.AddParsedSubObject(txtDesc);
            AddLiteral(parser, rowEnd + rowStart);
            parser.AddParsedSubObject(loc24);
            AddLiteral(parser, labelEnd);
            parser.AddParsedSubObject(txtLocation);
            AddLiteral(parser, rowEnd + rowStart);
            parser.AddParsedSubObject(loc25);
            // The Start row replaces labelEnd with a nowrap cell so the date and time parts of the
            // picker stay on one line.
            AddLiteral(parser, "\r\n                </td>\r\n                <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                    ");
            parser.AddParsedSubObject(dateJoining);
            AddLiteral(parser, rowEnd + rowStart);
            parser.AddParsedSubObject(loc26);
            AddLiteral(parser, labelEnd);
            // The duration list is built at the point of insertion, so ddlDuration is assigned
            // just as it joins the tree.
            parser.AddParsedSubObject(CreateDurationList());
            AddLiteral(parser, rowEnd + "\r\n        </table>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(btnSubmit);
            AddLiteral(parser, "\r\n                    ");
            parser.AddParsedSubObject(hypCancel);
            AddLiteral(parser, "\r\n                    <span style=\"padding-left: 10px; vertical-align: bottom; font-weight: bold; font-size: 15px;\">\r\n                        ");
            parser.AddParsedSubObject(lnkEditEvent);
            // Closes the button row and opens a second row whose cell holds the note reminding
            // users to refresh the event list.
            AddLiteral(parser, "\r\n                    </span>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"clear-s1\">\r\n                    ");
            parser.AddParsedSubObject(loc41);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }
    }
}
