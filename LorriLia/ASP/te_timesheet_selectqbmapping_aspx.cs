/*
 * Builds the whole control tree of a mapping page that pairs this application's accounts and
 * projects, tasks and users with external QB names, and adds a default payroll item box.
 * FrameworkInitialize calls BuildControlTree, which adds the head and body; BuildForm then calls
 * each Build helper in the order the markup should render. Each created control is stored in an
 * inherited field so page logic can reach it. The three repeaters create one table row per data
 * item through CompiledTemplateBuilder. Inside each row, labels and hidden text boxes fill
 * themselves from the data item during data binding through the public Bind handlers. Four hidden
 * list panels are shown, placed and closed by the inline script, which writes the chosen value
 * back into the text box that opened them.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls; 
using LorriLia.Component;
using LorriLia.TE.Timesheet;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
namespace ASP
{
    /// <summary>
    /// IRequiresSessionState gives the page read/write session access during the request, and
    /// IHttpHandler lets the runtime serve the request by calling this class directly.
    /// </summary>
    public class te_timesheet_selectqbmapping_aspx : LorriLia.TE.Timesheet.SelectQBMapping, IRequiresSessionState, IHttpHandler
    {
        #region "Loading the Content to the APP"

        /// <summary>
        /// The framework resolves app-relative URLs and theme lookups for the controls built below
        /// against this path, so it must match where the page is served.
        /// </summary>
        public te_timesheet_selectqbmapping_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/selectQBMapping.aspx";
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. Any lifecycle
        /// handler must be attached explicitly or it will not run.
        /// </summary>
        override protected bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Typed view of the running application object. The cast throws InvalidCastException if
        /// the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Typed view of the current user's profile. Like ApplicationInstance, the cast throws if
        /// the profile object is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)Context.Profile;
            }
        }
        #endregion

        /// <summary>
        /// The framework calls this before Init, so every control below exists before view state
        /// and postback data are loaded into it. The base call must come first because it sets up
        /// the page before children are added.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildControlTree(te_timesheet_selectqbmapping_aspx page)
        {
            // Culture is set before any control is created. This way the
            // CultureInfo.CurrentCulture conversions in EvalText use the page's culture during
            // data binding.
            InitializeCulture();
            // Children added through IParserAccessor render in the order they are added. The
            // literal strings and built controls below therefore form one continuous HTML
            // document.
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Builds the head with an empty title and the popupClose style. That style is used by the
        /// Close link inside every popup panel from CreatePopupPanel.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead htmlHead = new HtmlHead("head");
            // Assigned before children are added, so the inherited head field is already set even
            // if a later step throws.
            head = htmlHead;
            htmlHead.ID = "head";
            IParserAccessor parser = htmlHead;
            parser.AddParsedSubObject(new HtmlTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        .popupClose {\r\n            text-decoration: underline;\r\n            color: Red;\r\n            font-size: 11px;\r\n            font-weight: bold;\r\n            padding-right: 5px;\r\n        }\r\n    </style>\r\n"));
            return htmlHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Stores the body in the inherited Body field. The ID "Body" is also the server ID the
            // page code would look it up by.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        /// <summary>
        /// Added as the form's first child. ASP.NET AJAX needs the script manager inside the form
        /// and ahead of the controls that register scripts with it.
        /// </summary>
        private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager()
        {
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        /// <summary>
        /// Inline client script for the popup panels. findPos adds offsetLeft and offsetTop up the
        /// offsetParent chain to get page coordinates. For example, a box 10px into a parent that
        /// sits 100px from the page edge gives left 110. showPanel first closes all panels, then
        /// remembers the clicked box in txtObj and opens panel i just under it. listClick copies
        /// the selected option's value into txtObj, so showPanel must have run first. closeAll
        /// closes indices 0 to 3 only.
        /// </summary>
        private LorriLia.Component.Web.UI.OCCodeBlock BuildScriptBlock()
        {
            LorriLia.Component.Web.UI.OCCodeBlock codeBlock = new LorriLia.Component.Web.UI.OCCodeBlock();
            IParserAccessor parser = codeBlock;
            // closeMe returns false so that the Close anchor's href="#" is not followed and the
            // page does not jump to the top.
            parser.AddParsedSubObject(new LiteralControl("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var txtObj;\r\n\r\n                function findPos(obj) {\r\n                    var curleft = curtop = 0;\r\n                    if (obj.offsetParent) {\r\n                        curleft = obj.offsetLeft;\r\n                        curtop = obj.offsetTop;\r\n                        while (obj = obj.offsetParent) {\r\n                            curleft += obj.offsetLeft;\r\n                            curtop += obj.offsetTop;\r\n                        }\r\n                    }\r\n                    return [curleft, curtop];\r\n                }\r\n\r\n                function showPanel(obj, i) {\r\n                    closeAll();\r\n                    txtObj = obj;\r\n                    pos = findPos(obj);\r\n                    pnl = document.getElementById(panels[i]);\r\n                    pnl.style.display = 'block';\r\n                    pnl.style.position = 'absolute';\r\n                    pnl.style.left = pos[0] + \"px\";\r\n                    pnl.style.top = (pos[1] + obj.offsetHeight) + \"px\";\r\n                }\r\n\r\n                function closeMe(i) {\r\n                    pnl = document.getElementById(panels[i]);\r\n                    pnl.style.display = 'none';\r\n                    window.focus();\r\n                    return false;\r\n                }\r\n\r\n                function closeAll() {\r\n                    closeMe(0);\r\n                    closeMe(1);\r\n                    closeMe(2);\r\n                    closeMe(3);\r\n                    return false;\r\n                }\r\n\r\n                function listClick(obj, i) {\r\n                    txtObj.value = obj.options[obj.selectedIndex].value;\r\n                    pnl = document.getElementById(panels[i]);\r\n                    pnl.style.display = 'none';\r\n                }\r\n            </script>\r\n        "));
            return codeBlock;
        }

        private te_timesheet_menus_ascx BuildMenu()
        {
            te_timesheet_menus_ascx menu = new te_timesheet_menus_ascx();
            menuup = menu;
            // InitializeAsUserControl must run before the control is used. It lets the user
            // control build its own child tree and join the page lifecycle, since it is created in
            // code rather than by markup.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        /// <summary>
        /// The step heading is a server label, which keeps it reachable through the loc2 field. The
        /// &amp;reg; entity is written as raw HTML, so the browser shows the symbol.
        /// </summary>
        private HtmlGenericControl BuildStepLabel()
        {
            HtmlGenericControl label = new HtmlGenericControl("label");
            loc2 = label;
            label.ID = "loc2";
            IParserAccessor parser = label;
            parser.AddParsedSubObject(new LiteralControl("Step 3: Map LorriLia and QuickBooks&reg; names"));
            return label;
        }

        /// <summary>
        /// Each hint is a Localize control rather than plain literal text. This keeps the text in a
        /// server control with its own ID, so its Text can be replaced per request.
        /// </summary>
        private Localize BuildMapHint()
        {
            Localize localize = new Localize();
            loc4 = localize;
            localize.ID = "loc4";
            localize.Text = "For each LorriLia item map the corresponding QuickBooks&reg; item.";
            return localize;
        }

        private Localize BuildBlankHint()
        {
            Localize localize = new Localize();
            loc5 = localize;
            localize.ID = "loc5";
            localize.Text = "To not export a customer, job, service item or user to QuickBooks&reg;, the corresponding entry should be blank.";
            return localize;
        }

        private Localize BuildClickHint()
        {
            Localize localize = new Localize();
            loc31 = localize;
            localize.ID = "loc31";
            localize.Text = "Click on each text box to map Quickbooks field to LorriLia Field.";
            return localize;
        }

        /// <summary>
        /// The failure message starts hidden. It renders only if something sets Visible to true
        /// later in the same request.
        /// </summary>
        private usercontrol_notify_ascx BuildNotify()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // Same initialisation order as the menu: the user control is set up against the page
            // before its ID and Text are assigned.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Text = "There were errors. Import failed";
            notify.Visible = false;
            return notify;
        }

        /// <summary>
        /// Shared factory for the six navigation buttons. The content delegate supplies the icon
        /// and caption markup, instantiated through ContentTemplate.
        /// </summary>
        private LorriLia.Component.Web.UI.OcButton CreateButton(string id, string alternateText, bool primary, BuildTemplateMethod content)
        {
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            // The style sheet skin is applied before any property is set. Values assigned below
            // therefore override the skin rather than being overwritten by it.
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(content);
            button.ID = id;
            // Only a true flag is written, so non-primary buttons keep the control's default for
            // Primary.
            if (primary)
            {
                button.Primary = true;
            }
            ((IAttributeAccessor)button).SetAttribute("alternatetext", alternateText);
            // View state is off, so the button keeps nothing between requests. That holds only
            // because this method rebuilds every property on each request.
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// The top and bottom content builders differ only in surrounding whitespace. Each one adds
        /// one icon element plus a caption as a literal.
        /// </summary>
        private void BuildTopPreviousContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                                \t\t<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;\r\n                                \t"));
        }

        private void BuildTopNextContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                                \t\t<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n                                \t"));
        }

        private void BuildTopCancelContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                                \t\t<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                                \t"));
        }

        private void BuildPreviousContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;\r\n                        "));
        }

        private void BuildNextContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n                        "));
        }

        /// <summary>
        /// Rows = 8 shows eight entries without opening a dropdown. Single selection matches
        /// listClick, which reads only one selectedIndex. With index 2 the handler becomes
        /// "listClick(this, 2)".
        /// </summary>
        private ListBox CreatePopupList(string id, int index)
        {
            ListBox list = new ListBox();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            ((IAttributeAccessor)list).SetAttribute("onclick", "listClick(this, " + index + ")");
            list.Rows = 8;
            list.SelectionMode = ListSelectionMode.Single;
            return list;
        }

        /// <summary>
        /// listCell is raw HTML for the opening cell tag of the list's row. The closing &lt;/td&gt;
        /// is added after the list, so callers must pass an unclosed &lt;td&gt; tag.
        /// </summary>
        private Panel CreatePopupPanel(string id, int index, string listCell, ListBox list)
        {
            Panel panel = new Panel();
            panel.ApplyStyleSheetSkin(this);
            panel.ID = id;
            ((IAttributeAccessor)panel).SetAttribute("Style", "display: none; position: absolute");
            IParserAccessor parser = panel;
            // The Close link calls closeMe with this panel's index. Its return value of false
            // stops the "#" navigation.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table cellspacing=\"0\" cellpadding=\"0\" style=\"border: 1px solid black\">\r\n                            <tr>\r\n                                <td style=\"text-align: right;\">\r\n                                    <a href=\"#\" class=\"popupClose\"\r\n                                        onclick=\"return closeMe(" + index + ");\">Close</a>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                " + listCell + "\r\n                                    "));
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return panel;
        }

        /// <summary>
        /// Indices 0 to 3 across the four panel builders line up with closeAll, which closes
        /// exactly panels 0, 1, 2 and 3. A fifth panel would never be closed by it.
        /// </summary>
        private Panel BuildClientProjectPanel()
        {
            lstClientProjectList = CreatePopupList("lstClientProjectList", 0);
            // Only this panel passes a left-aligned cell; the other three use a bare <td>.
            pnl1 = CreatePopupPanel("pnl1", 0, "<td style=\"text-align: left\">", lstClientProjectList);
            return pnl1;
        }

        private Panel BuildClassPanel()
        {
            lstClassList = CreatePopupList("lstClassList", 1);
            pnl2 = CreatePopupPanel("pnl2", 1, "<td>", lstClassList);
            return pnl2;
        }

        private Panel BuildTaskPanel()
        {
            lstTaskList = CreatePopupList("lstTaskList", 2);
            pnl3 = CreatePopupPanel("pnl3", 2, "<td>", lstTaskList);
            return pnl3;
        }

        private Panel BuildUserPanel()
        {
            lstUserList = CreatePopupList("lstUserList", 3);
            pnl4 = CreatePopupPanel("pnl4", 3, "<td>", lstUserList);
            return pnl4;
        }

        /// <summary>
        /// Works only for controls inside a repeater item template. There the BindingContainer is
        /// the RepeaterItem, and any other container makes the cast throw. A null field value comes
        /// back from Convert.ToString as an empty string. For example, a DataItem whose screenName
        /// is "Acme Web" gives the text "Acme Web".
        /// </summary>
        private static string EvalText(Control control, string field)
        {
            RepeaterItem item = (RepeaterItem)control.BindingContainer;
            // DataBinder.Eval looks the field up by name at run time. A misspelled field name
            // fails only when a row is bound, not at build time.
            return Convert.ToString(DataBinder.Eval(item.DataItem, field), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// DataBinding handler attached per item in BuildClientProjectItem. It runs once for each
        /// row when the repeater is data bound and shows the item's screenName.
        /// </summary>
        public void BindClientProjectName(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = EvalText(label, "screenName");
        }

        /// <summary>
        /// Stores the row's id in a hidden text box. It is not rendered but stays in the item's
        /// server-side controls, tied to that row.
        /// </summary>
        public void BindClientProjectId(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = EvalText(textBox, "id");
        }

        /// <summary>
        /// Fills the task label of one rptTaskList row from the item's taskName field.
        /// </summary>
        public void BindTaskName(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = EvalText(label, "taskName");
        }

        /// <summary>
        /// The user row shows FullName and EmailAddress in two labels. The email label is wrapped
        /// in parentheses by literals in BuildUserItem.
        /// </summary>
        public void BindUserFullName(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = EvalText(label, "FullName");
        }

        public void BindUserEmailAddress(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = EvalText(label, "EmailAddress");
        }

        /// <summary>
        /// Hidden carrier for the row's UserId, like BindClientProjectId does for the account and
        /// project id.
        /// </summary>
        public void BindUserId(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = EvalText(textBox, "UserId");
        }

        /// <summary>
        /// The label gets its text only when DataBinding fires, so it stays empty until the
        /// repeater is data bound.
        /// </summary>
        private Label CreateBoundLabel(string id, EventHandler binder)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += binder;
            return label;
        }

        /// <summary>
        /// Creates the combobox with skin and ID only. Callers add attributes next and then call
        /// FinishCombobox.
        /// </summary>
        private LorriLia.Component.Web.UI.OCCombobox CreateCombobox(string id)
        {
            LorriLia.Component.Web.UI.OCCombobox combobox = new LorriLia.Component.Web.UI.OCCombobox();
            combobox.ApplyStyleSheetSkin(this);
            combobox.ID = id;
            return combobox;
        }

        /// <summary>
        /// Gives all four comboboxes the same 250-pixel height. EnableScreenBoundaryDetection lets
        /// the dropdown reposition when it would open past the screen edge.
        /// </summary>
        private static void FinishCombobox(LorriLia.Component.Web.UI.OCCombobox combobox)
        {
            combobox.Height = Unit.Pixel(250);
            combobox.EnableScreenBoundaryDetection = true;
        }

        /// <summary>
        /// Wraps the combobox in whitespace literals inside the given cell. Callers ignore the
        /// returned cell because they already hold it.
        /// </summary>
        private static HtmlTableCell CreateComboboxCell(LorriLia.Component.Web.UI.OCCombobox combobox, HtmlTableCell cell)
        {
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(combobox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            return cell;
        }

        /// <summary>
        /// Cells are added in argument order, so the argument order is the column order. Every row
        /// gets the ID "trRow". That does not clash because each RepeaterItem is its own naming
        /// container and holds only one row.
        /// </summary>
        private HtmlTableRow CreateRow(params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            // Sets the owning template control, which resolves relative URLs and skins for the
            // row.
            row.TemplateControl = this;
            row.ID = "trRow";
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// Puts one row, with surrounding whitespace, into the repeater item container passed in by
        /// CompiledTemplateBuilder.
        /// </summary>
        private static void AddRowToItem(Control container, HtmlTableRow row)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(row);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// One repeater row: the LorriLia account and project name, then QuickBooks customer/job
        /// and class comboboxes.
        /// </summary>
        private void BuildClientProjectItem(Control container)
        {
            // The rows use the same four columns as the header: the name cell, the customer/job
            // cell and the class cell with ColSpan 2 give 1 + 1 + 2 = 4, matching "Account and
            // Project", "Customer and Job" and the two-column "Class" header.
            HtmlTableCell nameCell = new HtmlTableCell("td");
            nameCell.NoWrap = true;
            ((IAttributeAccessor)nameCell).SetAttribute("class", "history1");
            IParserAccessor parser = nameCell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(CreateBoundLabel("lblClientProject", BindClientProjectName));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            TextBox txtClientProject = new TextBox();
            txtClientProject.ApplyStyleSheetSkin(this);
            txtClientProject.ID = "txtClientProject";
            // Invisible, so it does not render, but it keeps the bound id on the server next to
            // this row's comboboxes.
            txtClientProject.Visible = false;
            txtClientProject.DataBinding += BindClientProjectId;
            parser.AddParsedSubObject(txtClientProject);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            // The IDs txtQBClientProject and txtQBClass repeat in every item. Each item's naming
            // container keeps them unique on the client and lets code find them per item.
            LorriLia.Component.Web.UI.OCCombobox clientProjectCombobox = CreateCombobox("txtQBClientProject");
            FinishCombobox(clientProjectCombobox);
            HtmlTableCell clientProjectCell = new HtmlTableCell("td");
            ((IAttributeAccessor)clientProjectCell).SetAttribute("style", "white-space: nowrap");
            CreateComboboxCell(clientProjectCombobox, clientProjectCell);

            LorriLia.Component.Web.UI.OCCombobox classCombobox = CreateCombobox("txtQBClass");
            FinishCombobox(classCombobox);
            HtmlTableCell classCell = new HtmlTableCell("td");
            classCell.NoWrap = true;
            classCell.ColSpan = 2;
            CreateComboboxCell(classCombobox, classCell);

            AddRowToItem(container, CreateRow(nameCell, clientProjectCell, classCell));
        }

        /// <summary>
        /// One repeater row: the LorriLia task, then a QuickBooks service item combobox.
        /// </summary>
        private void BuildTaskItem(Control container)
        {
            // The name cell plus a combobox cell with ColSpan 3 fills the same four columns as the
            // "Task" and "Service Item" header.
            HtmlTableCell nameCell = new HtmlTableCell("td");
            nameCell.NoWrap = true;
            ((IAttributeAccessor)nameCell).SetAttribute("class", "history1");
            IParserAccessor parser = nameCell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(CreateBoundLabel("lblTask", BindTaskName));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            LorriLia.Component.Web.UI.OCCombobox taskCombobox = CreateCombobox("txtQBTask");
            FinishCombobox(taskCombobox);
            HtmlTableCell taskCell = new HtmlTableCell("td");
            taskCell.NoWrap = true;
            taskCell.ColSpan = 3;
            CreateComboboxCell(taskCombobox, taskCell);

            AddRowToItem(container, CreateRow(nameCell, taskCell));
        }

        /// <summary>
        /// One user row, with the full name and the parenthesised email address in the first cell.
        /// The hidden txtUser holds the UserId, and the combobox spans the other three columns.
        /// </summary>
        private void BuildUserItem(Control container)
        {
            HtmlTableCell nameCell = new HtmlTableCell("td");
            nameCell.NoWrap = true;
            ((IAttributeAccessor)nameCell).SetAttribute("class", "history1");
            IParserAccessor parser = nameCell;
            parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                    "));
            parser.AddParsedSubObject(CreateBoundLabel("lblUserName", BindUserFullName));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        <br />\r\n                                        <span>("));
            parser.AddParsedSubObject(CreateBoundLabel("lblEmailAddress", BindUserEmailAddress));
            parser.AddParsedSubObject(new LiteralControl(")\r\n                                        </span>\r\n                                        "));
            TextBox txtUser = new TextBox();
            txtUser.ApplyStyleSheetSkin(this);
            txtUser.ID = "txtUser";
            txtUser.Columns = 40;
            txtUser.Visible = false;
            txtUser.DataBinding += BindUserId;
            parser.AddParsedSubObject(txtUser);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            LorriLia.Component.Web.UI.OCCombobox userCombobox = CreateCombobox("txtQBUser");
            ((IAttributeAccessor)userCombobox).SetAttribute("Columns", "40");
            FinishCombobox(userCombobox);
            HtmlTableCell userCell = new HtmlTableCell("td");
            userCell.NoWrap = true;
            userCell.ColSpan = 3;
            CreateComboboxCell(userCombobox, userCell);

            AddRowToItem(container, CreateRow(nameCell, userCell));
        }

        /// <summary>
        /// The item template is instantiated once per data item when the repeater is bound. An
        /// empty data source renders no rows, leaving only the section's header and spacer rows.
        /// </summary>
        private Repeater BuildClientProjectRepeater()
        {
            Repeater repeater = new Repeater();
            rptClientProjectList = repeater;
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildClientProjectItem);
            repeater.ID = "rptClientProjectList";
            return repeater;
        }

        /// <summary>
        /// The task section's rows come only from BuildTaskItem. The column headers around it are
        /// static literals in BuildForm.
        /// </summary>
        private Repeater BuildTaskRepeater()
        {
            Repeater repeater = new Repeater();
            rptTaskList = repeater;
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildTaskItem);
            repeater.ID = "rptTaskList";
            return repeater;
        }

        /// <summary>
        /// Same pattern as the other repeaters, with BuildUserItem as the template for each bound
        /// user.
        /// </summary>
        private Repeater BuildUserRepeater()
        {
            Repeater repeater = new Repeater();
            rptUserList = repeater;
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildUserItem);
            repeater.ID = "rptUserList";
            return repeater;
        }

        /// <summary>
        /// The tooltip user control is initialised against the page before use, like the menu and
        /// notify controls.
        /// </summary>
        private usercontrol_tooltip_ascx BuildPayrollTooltip()
        {
            usercontrol_tooltip_ascx tooltip = new usercontrol_tooltip_ascx();
            tooltipPayroll = tooltip;
            tooltip.InitializeAsUserControl(Page);
            tooltip.ID = "tooltipPayroll";
            return tooltip;
        }

        /// <summary>
        /// A plain text box, unlike the per-row comboboxes. It holds a single default payroll value
        /// for the whole page rather than one per item.
        /// </summary>
        private TextBox BuildDefaultPayrollItem()
        {
            TextBox textBox = new TextBox();
            txtQbDefaultPItem = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtQbDefaultPItem";
            return textBox;
        }

        /// <summary>
        /// Styled by CssClass rather than as an OcButton. As a LinkButton it still posts the form
        /// back when clicked.
        /// </summary>
        private LinkButton BuildCancelLink()
        {
            LinkButton linkButton = new LinkButton();
            btnCancel = linkButton;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.ID = "btnCancel";
            linkButton.CssClass = "cancel-link";
            linkButton.Text = "Cancel";
            return linkButton;
        }

        /// <summary>
        /// Builds the form in render order: script manager, client script, menu, heading and hints,
        /// hidden notify message, top buttons, the four hidden popup panels, the mapping table and
        /// then the bottom buttons. Moving an AddParsedSubObject call moves that element in the
        /// output.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildScriptBlock());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n        "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    <h6>Timesheet and Expense Export</h6>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table style=\"width: 100%\" cellspacing=\"2\" cellpadding=\"2\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            parser.AddParsedSubObject(BuildStepLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table class=\"\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            <ol type=\"A\">\r\n                                                <li>\r\n                                                    "));
            parser.AddParsedSubObject(BuildMapHint());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                </li>\r\n                                                <li>\r\n                                                    "));
            parser.AddParsedSubObject(BuildBlankHint());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                </li>\r\n                                                <li>\r\n                                                    "));
            parser.AddParsedSubObject(BuildClickHint());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                </li>\r\n                                            </ol>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            "));
            parser.AddParsedSubObject(BuildNotify());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <tr>\r\n                            <td colspan=\"4\">\r\n                                "));
            // Each button is created, stored in its inherited field and then added. The field
            // therefore points at the same instance that renders.
            btnTopPrevious = CreateButton("btnTopPrevious", "Go to the Previous Screen", false, BuildTopPreviousContent);
            parser.AddParsedSubObject(btnTopPrevious);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            btnTopNext = CreateButton("btnTopNext", "Go to the Next Screen", true, BuildTopNextContent);
            parser.AddParsedSubObject(btnTopNext);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            btnTopCancel = CreateButton("btnTopCancel", "Cancel", false, BuildTopCancelContent);
            parser.AddParsedSubObject(btnTopCancel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n            <tr>\r\n                <td style=\"height: 12px;\"></td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    \r\n                    "));
            // The panels come before the mapping table. They are absolutely positioned when shown,
            // so their place in the markup does not change where they appear.
            parser.AddParsedSubObject(BuildClientProjectPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildClassPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTaskPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildUserPanel());
            // Opens the mapping table. The first header row is one cell plus a cell with colspan
            // 3, four columns in total, which every repeater row also fills.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    <table class=\"boxBorder\" style=\"width: 80%\" border=\"0\" cellpadding=\"2\" cellspacing=\"2\">\r\n                        <tr>\r\n                            <td>\r\n                                <h6>LorriLia</h6>\r\n                            </td>\r\n                            <td nowrap=\"nowrap\" colspan=\"3\">\r\n                                <h6>QuickBooks</h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr class=\"m-t-8 m-b-8\" style=\" background-color: gray; background-image: linear-gradient(gray, lightgray, gray);\">\r\n                            <td style=\"white-space: nowrap;\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Account and Project</h6>\r\n                            </td>\r\n                            <td style=\"white-space: nowrap;\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Customer and Job</h6>\r\n                            </td>\r\n                            <td nowrap=\"nowrap\" colspan=\"2\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Class</h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        "));
            parser.AddParsedSubObject(BuildClientProjectRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        <tr class=\"m-t-8 m-b-8\" style=\" background-color: gray; background-image: linear-gradient(gray, lightgray, gray);\">\r\n                            <td style=\"white-space: nowrap\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Task</h6>\r\n                            </td>\r\n                            <td nowrap=\"nowrap\" colspan=\"3\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Service Item</h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        "));
            parser.AddParsedSubObject(BuildTaskRepeater());
            // The payroll section has no repeater, only one static row holding the tooltip and the
            // default payroll item text box.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        <tr class=\"m-t-8 m-b-8\" style=\" background-color: gray; background-image: linear-gradient(gray, lightgray, gray);\">\r\n                            <td style=\"white-space: nowrap\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Payroll</h6>\r\n                            </td>\r\n                            <td nowrap=\"nowrap\" colspan=\"3\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Payroll Item</h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                Map unset Payroll item from LorriLia to &nbsp;&nbsp;\r\n                                "));
            parser.AddParsedSubObject(BuildPayrollTooltip());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parser.AddParsedSubObject(BuildDefaultPayrollItem());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        <tr class=\"m-t-8 m-b-8\" style=\" background-color: gray; background-image: linear-gradient(gray, lightgray, gray);\">\r\n                            <td style=\"white-space: nowrap\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Users</h6>\r\n                            </td>\r\n                            <td nowrap=\"nowrap\" colspan=\"3\">\r\n                                <h6 style=\"color:black !important; font-weight: 500;\">&nbsp;Full Name</h6>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        "));
            parser.AddParsedSubObject(BuildUserRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"3\">&nbsp;</td>\r\n                        </tr>\r\n                        \r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"4\">\r\n                    "));
            // The bottom buttons repeat the top ones with their own IDs and fields, so each pair
            // can be handled separately. The bottom cancel is a link, not a button.
            btnPrevious = CreateButton("btnPrevious", "Go to the Previous Screen", false, BuildPreviousContent);
            parser.AddParsedSubObject(btnPrevious);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            btnNext = CreateButton("btnNext", "Go to the Next Screen", true, BuildNextContent);
            parser.AddParsedSubObject(btnNext);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildCancelLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return form;
        }
    }

}
