/*
 * Builds the case-details user control's fixed layout by adding static HTML fragments and server
 * controls to the control tree, in the order they are to render. FrameworkInitialize runs the base
 * setup and then BuildControlTree, which calls one Create method per server control. Each Create
 * method builds a control, stores it in the matching field inherited from CaseDetails so the base
 * class can read and fill it, applies the page's skin and sets its ID. The client script in the
 * first fragment and the Save button are linked by the function name enableBusyBox.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Binds the CaseDetails.ascx layout to the CaseDetails base class, which supplies the fields
    /// that the Create methods fill.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class customerportal_users_control_casedetails_ascx : LorriLia.CustomerPortal.Users.Control.CaseDetails
    {
        /// <summary>
        /// Sets the virtual path so that relative URLs inside the control resolve against the .ascx
        /// file's folder.
        /// </summary>
        public customerportal_users_control_casedetails_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/CaseDetails.ascx";
        }

        #region Properties
        /// <summary>
        /// The cast throws InvalidCastException if the current profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by name, so the base
        /// class has to attach its event handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Like Profile, this is a direct cast and throws if the application instance is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }
        #endregion

        /// <summary>
        /// The base setup has to run before the tree is built, and the children must exist before
        /// later lifecycle stages such as view-state loading can reach them.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        #region Control Tree
        /// <summary>
        /// Children render in the order they are added, so the literal fragments and server
        /// controls must keep this sequence or the HTML tags around each control stop matching up.
        /// </summary>
        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            // The script saves the body element's onbeforeunload handler in bb, and enableBusyBox
            // writes it back and returns true so the click goes on. The Issue Listings div goes
            // back one entry in the browser history.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\n    var elm = document.getElementById('Body');\r\n    var bb = (elm) ? (elm.onbeforeunload ? elm.onbeforeunload :  elm.attributes[\"onbeforeunload\"].value) : '';\r\n\r\n    function enableBusyBox() {\r\n        if (elm) {\r\n            if (elm.onbeforeunload) elm.onbeforeunload = bb;\r\n            elm.attributes[\"onbeforeunload\"].value = bb;\r\n        }\r\n        return true;\r\n    }\r\n</script>\r\n\r\n<table cellspacing=\"1\" cellpadding=\"0\" style=\"width: 100%\">\r\n    <tr>\r\n        <td class=\"exMnuOut\" valign=\"middle\" nowrap=\"nowrap\">\r\n            <div class=\"exMnuOut linkStyle\" style=\"padding:0 4px 1px 4px; color: #000080 !important\"\r\n            onclick=\"javascript: history.go(-1);\" onmouseover=\"this.className='exMnuOvr'\"\r\n                onmouseout=\"this.className='exMnuOut'\" title=\"List Cases\">\r\n                "));
            parser.AddParsedSubObject(CreateLocalize("loc21", "Issue Listings", out loc21));
            parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        </td>\r\n        <td class=\"exMnuBar\" style=\"width: 90%\">\r\n            &nbsp;\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            // The notice is added hidden, so it shows only once other code sets Visible to true.
            parser.AddParsedSubObject(CreateNotifyMsg());
            parser.AddParsedSubObject(new LiteralControl("\r\n<table cellspacing=\"1\" cellpadding=\"2\" style=\"width: 100%\" border=\"0\">\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(CreateLocalize("loc22", "Case Number:", out loc22));
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(CreateCaseNum());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td>\r\n        </td>\r\n    </tr>\r\n</table>\r\n<!-- Details Table -->\r\n"));
            parser.AddParsedSubObject(CreateDetailsTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(CreateDocAttach());
            parser.AddParsedSubObject(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(CreateUpdateStatus());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(CreateHypCancel());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<!-- Notes -->\r\n"));
            parser.AddParsedSubObject(CreateNoteListing());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The out parameter lets one call both return the control for the tree and set the named
        /// field.
        /// </summary>
        private static Localize CreateLocalize(string id, string text, out Localize field)
        {
            Localize localize = new Localize();
            field = localize;
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// The nested user control is given the page through InitializeAsUserControl because it is
        /// constructed directly rather than loaded from markup.
        /// </summary>
        private usercontrol_notify_ascx CreateNotifyMsg()
        {
            usercontrol_notify_ascx control = new usercontrol_notify_ascx();
            notifyMsg = control;
            control.InitializeAsUserControl(Page);
            control.ID = "notifyMsg";
            control.Visible = false;
            return control;
        }

        private Literal CreateCaseNum()
        {
            Literal literal = new Literal();
            caseNum = literal;
            literal.ID = "caseNum";
            return literal;
        }

        /// <summary>
        /// View state is off for the table, so its three rows are rebuilt here on each request, and
        /// their contents are not carried across postbacks.
        /// </summary>
        private Table CreateDetailsTable()
        {
            Table table = new Table();
            DetailsTable = table;
            table.ApplyStyleSheetSkin(Page);
            table.ID = "DetailsTable";
            table.Width = Unit.Pixel(700);
            table.BorderWidth = Unit.Pixel(0);
            table.CellPadding = 0;
            table.CellSpacing = 1;
            table.EnableViewState = false;

            // The status cell holds the drop-down followed by a non-breaking space.
            TableCell statusCell = CreateCell();
            IParserAccessor statusParser = statusCell;
            statusParser.AddParsedSubObject(CreateDdlStatus());
            statusParser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n        "));
            // NotSet leaves the Status label at its default alignment. Title and Note use Top so
            // each label lines up with the top of its input, which matters for the five-row note
            // box.
            table.Rows.Add(CreateRow(CreateTextCell("Status:", VerticalAlign.NotSet), statusCell));

            table.Rows.Add(CreateRow(CreateTextCell("Title:", VerticalAlign.Top), CreateControlCell(CreateTbTitle())));
            table.Rows.Add(CreateRow(CreateTextCell("Note:", VerticalAlign.Top), CreateControlCell(CreateTbNote())));
            return table;
        }

        /// <summary>
        /// The label cell always goes first and the value cell second.
        /// </summary>
        private TableRow CreateRow(TableCell labelCell, TableCell valueCell)
        {
            TableRow row = new TableRow();
            row.ApplyStyleSheetSkin(Page);
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private TableCell CreateCell()
        {
            TableCell cell = new TableCell();
            cell.ApplyStyleSheetSkin(Page);
            return cell;
        }

        /// <summary>
        /// With NotSet the alignment is never assigned, so the cell keeps its default and renders
        /// no valign.
        /// </summary>
        private TableCell CreateTextCell(string text, VerticalAlign verticalAlign)
        {
            TableCell cell = CreateCell();
            cell.Text = text;
            if (verticalAlign != VerticalAlign.NotSet)
            {
                cell.VerticalAlign = verticalAlign;
            }
            return cell;
        }

        /// <summary>
        /// Adds the control to the cell's child controls, the same way the parser adds nested
        /// markup.
        /// </summary>
        private TableCell CreateControlCell(System.Web.UI.Control control)
        {
            TableCell cell = CreateCell();
            ((IParserAccessor)cell).AddParsedSubObject(control);
            return cell;
        }

        /// <summary>
        /// With view state off, the list's items are not kept between requests. They must be
        /// supplied again on each request before the posted selection can be matched to an item.
        /// </summary>
        private DropDownList CreateDdlStatus()
        {
            DropDownList list = new DropDownList();
            ddlStatus = list;
            list.ApplyStyleSheetSkin(Page);
            list.AutoPostBack = false;
            list.ID = "ddlStatus";
            list.EnableViewState = false;
            return list;
        }

        private TextBox CreateTbTitle()
        {
            TextBox textBox = new TextBox();
            tbTitle = textBox;
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = "tbTitle";
            return textBox;
        }

        /// <summary>
        /// Renders as a textarea 60 columns wide and 5 rows high.
        /// </summary>
        private TextBox CreateTbNote()
        {
            TextBox textBox = new TextBox();
            tbNote = textBox;
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = "tbNote";
            textBox.Columns = 60;
            textBox.Rows = 5;
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }

        /// <summary>
        /// Document-attachment control, placed between the details table and the buttons.
        /// </summary>
        private usercontrol_exdocattach_ascx CreateDocAttach()
        {
            usercontrol_exdocattach_ascx control = new usercontrol_exdocattach_ascx();
            docatch = control;
            control.InitializeAsUserControl(Page);
            control.ID = "docatch";
            return control;
        }

        /// <summary>
        /// Template body for the Save button: an icon element followed by the word Save.
        /// </summary>
        private void BuildSaveButtonContent(System.Web.UI.Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n            \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n            \t"));
        }

        /// <summary>
        /// OnClientClicking names the script function from the first fragment, so renaming either
        /// one breaks the busy-box restore on click. The button content comes from
        /// BuildSaveButtonContent, not from a Text value.
        /// </summary>
        private OcButton CreateUpdateStatus()
        {
            OcButton button = new OcButton();
            UpdateStatus = button;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveButtonContent);
            button.ID = "UpdateStatus";
            button.Primary = true;
            button.EnableViewState = false;
            button.OnClientClicking = "enableBusyBox";
            button.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return button;
        }

        /// <summary>
        /// Only the text and CSS class are set here, and this method sets no target URL.
        /// </summary>
        private HyperLink CreateHypCancel()
        {
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }

        /// <summary>
        /// The notes listing is added last, so it renders below the Save and Cancel row.
        /// </summary>
        private customerportal_users_control_common_notes_ascx CreateNoteListing()
        {
            customerportal_users_control_common_notes_ascx control = new customerportal_users_control_common_notes_ascx();
            NoteListing = control;
            control.InitializeAsUserControl(Page);
            control.ID = "NoteListing";
            return control;
        }
        #endregion
    }
}
