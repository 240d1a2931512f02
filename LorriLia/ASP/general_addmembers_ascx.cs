/*
 * Builds the AddMembers user control's page in code. The page has a form for a new user (names,
 * email twice, LDAP account, a password choice), a section for adding existing members from a
 * combobox, and a grid of current members with remove buttons. FrameworkInitialize registers the
 * string resource and then calls BuildControlTree, which appends literal HTML and server controls
 * through IParserAccessor, so call order is render order. Controls are stored in fields, most of
 * them inherited from AddMembers, which also supplies the grid handlers OnRemoveCommand, IsVisible
 * and FormatGridUserNameString. Each grid row is filled by template methods whose DataBinding
 * handlers read the current row with Eval.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using OCGrid = LorriLia.Component.Web.UI.OCGrid;
using OcSmallButton = LorriLia.Component.Web.UI.OcSmallButton;
using ZenreNoResource = LorriLia.CustomControl.ZenreNoResource;
using GridTemplateColumn = Telerik.Web.UI.GridTemplateColumn;

namespace ASP
{
    /// <summary>
    /// Only assembles controls and binds grid rows; validation, saving and command handling live in
    /// the AddMembers base class this derives from.
    /// </summary>
    public class general_addmembers_ascx : LorriLia.General.AddMembers
    {
        protected Localize loc18;
        /// <summary>
        /// radAuto and radManual share the radio group "Password", so at most one is checked;
        /// radAuto starts checked.
        /// </summary>
        protected RadioButton radAuto;
        protected Localize loc21;
        protected RadioButton radManual;
        protected Localize loc22;
        /// <summary>
        /// Hidden and red by default, like every label made by CreateErrorLabel.
        /// </summary>
        protected Label errPw;
        protected Localize loc23;
        protected TextBox txtPassword;
        /// <summary>
        /// Starts checked, so a manually set password is emailed unless the user clears it.
        /// </summary>
        protected CheckBox chkPwEmail;
        protected Localize loc24;
        protected Localize loc20;
        /// <summary>
        /// Holds the fixed legend text explaining the "**" marker for org administrators.
        /// </summary>
        protected Literal lit21;

        /// <summary>
        /// Whitespace literals, a line break followed by spaces, placed between child controls so
        /// the rendered HTML keeps its indentation; they change only whitespace, never layout.
        /// </summary>
        private const string Indent20 = "\r\n                    ";
        private const string Indent24 = "\r\n                        ";
        private const string Indent32 = "\r\n                                ";
        private const string Indent36 = "\r\n                                    ";
        private const string Indent40 = "\r\n                                        ";
        private const string Indent44 = "\r\n                                            ";

        private static bool initialized;
        /// <summary>
        /// Passed to SetStringResourcePointer; every CreateResourceBasedLiteralControl call reads
        /// its markup from this resource.
        /// </summary>
        private static object stringResource;

        public general_addmembers_ascx()
        {
            // Sets the control's virtual path, against which app-relative URLs such as the
            // "~/images/..." icon paths are resolved.
            AppRelativeVirtualPath = "~/general/AddMembers.ascx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Casts Context.Profile directly, so it throws InvalidCastException if the profile is not
        /// a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // False means page events are not wired to handler methods by name; handlers must be
            // attached explicitly, as the grid templates do.
            get { return false; }
        }

        /// <summary>
        /// Direct cast; fails if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Order matters: the resource pointer must be registered before BuildControlTree, because
        /// the tree's resource-based literals read their markup from it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        #region " Data binding "

        /// <summary>
        /// Runs once per grid row. It joins the row's names as "last, first" (lastName "Doe",
        /// firstName "Jane" gives "Doe, Jane") and lets FormatGridUserNameString mark admins. The
        /// result goes into data slot 0, which renders between the template's two static indents. A
        /// null name becomes empty text, so a missing lastName yields ", Jane".
        /// </summary>
        public void OnUserNameDataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(
                FormatGridUserNameString(Eval("lastName") + ", " + Eval("firstName"), Eval("isAdmin")),
                CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Separate handlers exist for the two remove buttons, but both bind identically through
        /// BindRemoveButton.
        /// </summary>
        public void OnRemoveButtonDataBinding(object sender, EventArgs e)
        {
            BindRemoveButton((ImageButton)sender);
        }

        public void OnRemoveNoNotifyButtonDataBinding(object sender, EventArgs e)
        {
            BindRemoveButton((ImageButton)sender);
        }

        /// <summary>
        /// IsVisible decides per row whether the button shows. The UserId is copied into
        /// CommandArgument so OnRemoveCommand knows which user to remove, e.g. 42 becomes "42". The
        /// (int) unbox throws if UserId is null or not a boxed int.
        /// </summary>
        private void BindRemoveButton(ImageButton button)
        {
            button.Visible = IsVisible(Eval("UserId"));
            button.CommandArgument = Convert.ToString((int)Eval("UserId"), CultureInfo.CurrentCulture);
        }

        #endregion

        #region " Control tree "

        /// <summary>
        /// Emits the whole control in document order. Literal HTML fragments open and close the
        /// table structure around each server control, so moving a call moves its output and can
        /// break the nesting.
        /// </summary>
        private void BuildControlTree()
        {
            IParserAccessor parser = this;

            // Assigned to the inherited field ZenreNoResource1 before being added, so the base
            // class can reach it.
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(Page);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            parser.AddParsedSubObject(webResource);

            // Opens the outer table that the final literal closes.
            parser.AddParsedSubObject(new LiteralControl("\r\n<table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\">\r\n    <tr>\r\n        <td>\r\n            "));

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // InitializeAsUserControl ties the child user control to this page before it joins the
            // tree; it stays hidden until shown.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            parser.AddParsedSubObject(notify);

            // Markup from the string resource at (offset, length). The segments are contiguous:
            // each offset is the previous offset plus its length (0+257=257, 257+292=549, ...
            // 2328+388=2716), so resizing one segment shifts every later offset.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 257, true));
            parser.AddParsedSubObject(loc18 = CreateLocalize("loc18", "Add New User"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(257, 292, true));
            parser.AddParsedSubObject(loc1 = CreateLocalize("loc1", " <span class=\"required\">*</span>First Name"));
            parser.AddParsedSubObject(new LiteralControl(":\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    "));

            // The label wraps its localized message plus ": " and stays hidden until shown.
            Label firstNameError = CreateErrorLabel("errFirstName");
            errFirstName = firstNameError;
            loc2 = CreateLocalize("loc2", "First name required");
            ((IParserAccessor)firstNameError).AddParsedSubObject(loc2);
            ((IParserAccessor)firstNameError).AddParsedSubObject(new LiteralControl(": "));
            parser.AddParsedSubObject(firstNameError);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            // 40 visible columns and at most 40 characters; the email boxes allow 255 characters.
            parser.AddParsedSubObject(txtFirstName = CreateTextBox("txtFirstName", 40, 40));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(549, 292, true));
            parser.AddParsedSubObject(loc3 = CreateLocalize("loc3", "<span class=\"required\">*</span>Last Name:"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    "));

            Label lastNameError = CreateErrorLabel("errLastName");
            errLastName = lastNameError;
            Localize1 = CreateLocalize("Localize1", "Last name required");
            ((IParserAccessor)lastNameError).AddParsedSubObject(Localize1);
            ((IParserAccessor)lastNameError).AddParsedSubObject(new LiteralControl(":"));
            parser.AddParsedSubObject(lastNameError);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            parser.AddParsedSubObject(txtLastName = CreateTextBox("txtLastName", 40, 40));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(841, 292, true));
            parser.AddParsedSubObject(loc4 = CreateLocalize("loc4", "<span class=\"required\">*</span>Email address:"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    "));
            parser.AddParsedSubObject(errEmail = CreateErrorLabel("errEmail"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            parser.AddParsedSubObject(txtEmailAddr = CreateTextBox("txtEmailAddr", 40, 255));
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            parser.AddParsedSubObject(CreateConfirmEmailRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(CreateLdapAccountRow());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1133, 335, true));
            // AutoPostBack on both radios posts the form back whenever the password mode changes.
            parser.AddParsedSubObject(radAuto = CreatePasswordRadio("radAuto", true));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td class=\"gray11\">\r\n                                    "));
            parser.AddParsedSubObject(loc21 = CreateLocalize("loc21", "Automatically create password and email to user"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"light1-m1\" style=\"vertical-align: top; width: 5px\">\r\n                                    "));
            parser.AddParsedSubObject(radManual = CreatePasswordRadio("radManual", false));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1468, 330, true));
            parser.AddParsedSubObject(loc22 = CreateLocalize("loc22", "Set password manually"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(errPw = CreateErrorLabel("errPw"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1798, 262, true));
            parser.AddParsedSubObject(loc23 = CreateLocalize("loc23", " Password:"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            // A maxLength of 0 makes CreateTextBox leave MaxLength unset, so the password has no
            // length limit here.
            parser.AddParsedSubObject(txtPassword = CreateTextBox("txtPassword", 25, 0));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2060, 268, true));

            CheckBox emailPassword = new CheckBox();
            chkPwEmail = emailPassword;
            emailPassword.ApplyStyleSheetSkin(Page);
            emailPassword.ID = "chkPwEmail";
            emailPassword.Checked = true;
            parser.AddParsedSubObject(emailPassword);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(loc24 = CreateLocalize("loc24", " Email password to user"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2328, 388, true));
            // Invite button for the new-user form; its Cancel partner only runs client script.
            parser.AddParsedSubObject(btnInvite = CreateAddButton("btnInvite", "~/images/icons/Small/add.gif"));
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(hypInviteCancel = CreateCancelButton("hypInviteCancel", "~/images/icons/Small/cancel.gif"));
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"height: 5px\">\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            // Nested table for adding existing members; it is built separately and added as one
            // control.
            parser.AddParsedSubObject(CreateAddUsersTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <table class=\"boxBorder\" cellpadding=\"0\" cellspacing=\"0\">\r\n                "));

            // Spans both columns of the boxBorder table as a section header.
            HtmlTableCell removeHeaderCell = CreateCell("theme1-m1", 2, false);
            loc20 = CreateLocalize("loc20", "Remove Existing Users");
            AddChildren(removeHeaderCell, Indent24, Indent20, loc20);
            // Kept in the inherited field trMem5 so the header row can be reached after the tree
            // is built.
            trMem5 = CreateRow("trMem5", removeHeaderCell);
            parser.AddParsedSubObject(trMem5);

            parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            // The members grid sits in a two-column cell of row trMem6.
            HtmlTableCell gridCell = CreateCell("light-m2", 2, false);
            AddChildren(gridCell, Indent24, Indent20, CreateMembersGrid());
            trMem6 = CreateRow("trMem6", gridCell);
            parser.AddParsedSubObject(trMem6);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"clear-s1\">\r\n            "));

            // Static legend rendered below the grid.
            Literal legend = new Literal();
            lit21 = legend;
            legend.ID = "lit21";
            legend.Text = "** - Org Administrator (The last administrator cannot be removed)";
            parser.AddParsedSubObject(legend);

            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }

        /// <summary>
        /// Builds the row for re-entering the email address; the row gets no ID, but the text box
        /// is stored in txtConfirmEmail.
        /// </summary>
        private HtmlTableRow CreateConfirmEmailRow()
        {
            HtmlTableCell labelCell = CreateCell("gray11", 0, true);
            loc19 = CreateLocalize("loc19", "<span class=\"required\">*</span>Confirm Email address:");
            AddChildren(labelCell, Indent24, Indent20, loc19);

            HtmlTableCell inputCell = CreateCell("light1-m1", 0, false);
            txtConfirmEmail = CreateTextBox("txtConfirmEmail", 40, 255);
            AddChildren(inputCell, Indent24, Indent20, txtConfirmEmail);

            return CreateRow(null, labelCell, inputCell);
        }

        /// <summary>
        /// Builds the LDAP account row and stores it in trLdapAccount, with a required-field
        /// validator next to the text box.
        /// </summary>
        private HtmlTableRow CreateLdapAccountRow()
        {
            HtmlTableCell labelCell = CreateCell("gray11", 0, true);
            loc5 = CreateLocalize("loc5", "<span class=\"required\">*</span>LDAP Account Name:");
            AddChildren(labelCell, Indent24, Indent20, loc5);

            HtmlTableCell inputCell = CreateCell("light1-m1", 0, false);
            txtLdapAccountName = CreateTextBox("txtLdapAccountName", 40, 40);

            RequiredFieldValidator validator = new RequiredFieldValidator();
            valLdapAccountNameReq = validator;
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = "valLdapAccountNameReq";
            // Refers to the text box by its ID string, so renaming txtLdapAccountName requires
            // changing this too.
            validator.ControlToValidate = "txtLdapAccountName";
            validator.Display = ValidatorDisplay.Dynamic;
            // Validation runs only on the server; Dynamic display takes no space while the field
            // is valid.
            validator.EnableClientScript = false;

            AddChildren(inputCell, Indent24, Indent20, txtLdapAccountName, validator);

            HtmlTableRow row = CreateRow("trLdapAccount", labelCell, inputCell);
            trLdapAccount = row;
            return row;
        }

        /// <summary>
        /// The first row holds an inner boxBorder table with the header, hint and combobox rows
        /// (trMem1 to trMem3). Then come the Add/Cancel row trMem4 and a 5px spacer row. Rows are
        /// added through Rows.Add, not as parsed sub-objects.
        /// </summary>
        private HtmlTable CreateAddUsersTable()
        {
            HtmlTable table = new HtmlTable();
            tblAddUsers = table;
            table.ID = "tblAddUsers";

            HtmlTableCell headerCell = CreateCell("theme1-m1", 2, false);
            loc11 = CreateLocalize("loc11", "Add Existing Users");
            AddChildren(headerCell, Indent36, Indent32, loc11);
            trMem1 = CreateRow("trMem1", headerCell);

            HtmlTableCell hintCell = CreateCell("light-s1", 2, false);
            loc12 = CreateLocalize("loc12", "Make selections of previously entered members in other organizations and click <b>Add</b>");
            AddChildren(hintCell, Indent36, Indent32, loc12);
            trMem2 = CreateRow("trMem2", hintCell);

            HtmlTableCell listCell = CreateCell("light1-m1", 2, false);
            LorriLia.Component.Web.UI.OCCombobox membersList = new LorriLia.Component.Web.UI.OCCombobox();
            ddlMembersList = membersList;
            membersList.ApplyStyleSheetSkin(Page);
            membersList.ID = "ddlMembersList";
            AddChildren(listCell, Indent36, Indent32, membersList);
            trMem3 = CreateRow("trMem3", listCell);

            HtmlTableCell membersCell = CreateCell(null, 0, false);
            IParserAccessor membersParser = membersCell;
            // The inner table's rows are inserted between literal opening and closing tags, so
            // their order here is their display order.
            membersParser.AddParsedSubObject(new LiteralControl("\r\n                        <table class=\"boxBorder\">\r\n                            "));
            membersParser.AddParsedSubObject(trMem1);
            membersParser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            membersParser.AddParsedSubObject(trMem2);
            membersParser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            membersParser.AddParsedSubObject(trMem3);
            membersParser.AddParsedSubObject(new LiteralControl("\r\n                        </table>\r\n                    "));
            table.Rows.Add(CreateRow(null, membersCell));

            HtmlTableCell buttonsCell = CreateCell("clear-m1", 0, false);
            btnAdd = CreateAddButton("btnAdd", "~/images/icons/Small/Add.gif");
            hypAddCancel = CreateCancelButton("hypAddCancel", "~/images/icons/Small/Cancel.gif");
            AddChildren(buttonsCell, Indent24, Indent20, btnAdd, hypAddCancel);
            trMem4 = CreateRow("trMem4", buttonsCell);
            table.Rows.Add(trMem4);

            HtmlTableCell spacerCell = CreateCell(null, 0, false);
            spacerCell.Attributes["style"] = "height: 5px";
            // No children, so only the closing indent is added and the null indent is never used.
            AddChildren(spacerCell, null, Indent20);
            table.Rows.Add(CreateRow(null, spacerCell));

            return table;
        }

        /// <summary>
        /// Creates the members grid with two template columns: the formatted user name, and the
        /// remove buttons.
        /// </summary>
        private OCGrid CreateMembersGrid()
        {
            OCGrid grid = new OCGrid();
            grdMembers = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdMembers";

            GridTemplateColumn nameColumn = new GridTemplateColumn();
            // The builder calls BuildUserNameTemplate for each row's container; the null extract
            // method means no values are read back from the template.
            nameColumn.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildUserNameTemplate), null);
            grid.MasterTableView.Columns.Add(nameColumn);

            GridTemplateColumn removeColumn = new GridTemplateColumn();
            removeColumn.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildRemoveTemplate), null);
            grid.MasterTableView.Columns.Add(removeColumn);

            return grid;
        }

        private void BuildUserNameTemplate(Control container)
        {
            // Two static strings and one data-bound string render interleaved as Indent44, name,
            // Indent40.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            // Sets the owning template control so data binding in OnUserNameDataBinding resolves
            // against this control.
            literal.TemplateControl = this;
            literal.SetStaticString(0, Indent44);
            literal.SetStaticString(1, Indent40);
            literal.DataBinding += new EventHandler(OnUserNameDataBinding);
            ((IParserAccessor)container).AddParsedSubObject(literal);
        }

        private void BuildRemoveTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(Indent44));
            // CommandName "Remove" notifies the user; "RemoveNoNotify" on the second button does
            // not. Both go to OnRemoveCommand, which tells them apart by CommandName.
            parser.AddParsedSubObject(CreateRemoveButton("btnRemove", "Remove this user and send email notification", "Remove", OnRemoveButtonDataBinding));
            // &nbsp; keeps the two buttons apart.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            &nbsp;\r\n                                            "));
            parser.AddParsedSubObject(CreateRemoveButton("btnRemoveNoNotify", "Remove without notification", "RemoveNoNotify", OnRemoveNoNotifyButtonDataBinding));
            parser.AddParsedSubObject(new LiteralControl(Indent40));
        }

        /// <summary>
        /// Every remove button shares OnRemoveCommand; the caller chooses the binding handler.
        /// </summary>
        private ImageButton CreateRemoveButton(string id, string toolTip, string commandName, EventHandler dataBinding)
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.ToolTip = toolTip;
            button.CommandName = commandName;
            button.DataBinding += dataBinding;
            // Removing before adding keeps exactly one OnRemoveCommand subscription on the button.
            button.Command -= new CommandEventHandler(OnRemoveCommand);
            button.Command += new CommandEventHandler(OnRemoveCommand);
            return button;
        }

        #endregion

        #region " Control helpers "

        /// <summary>
        /// The text is rendered as given, so HTML such as the required-field span passes through.
        /// </summary>
        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Every error label starts hidden and red; validation code elsewhere must set Visible to
        /// show it.
        /// </summary>
        private Label CreateErrorLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Visible = false;
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// maxLength 0 or less leaves MaxLength at its default, meaning no limit.
        /// </summary>
        private TextBox CreateTextBox(string id, int columns, int maxLength)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = id;
            textBox.Columns = columns;
            if (maxLength > 0)
            {
                textBox.MaxLength = maxLength;
            }
            return textBox;
        }

        /// <summary>
        /// GroupName "Password" links the radios; isChecked false keeps the default unchecked
        /// state.
        /// </summary>
        private RadioButton CreatePasswordRadio(string id, bool isChecked)
        {
            RadioButton radio = new RadioButton();
            radio.ApplyStyleSheetSkin(Page);
            radio.ID = id;
            radio.GroupName = "Password";
            if (isChecked)
            {
                radio.Checked = true;
            }
            radio.AutoPostBack = true;
            return radio;
        }

        /// <summary>
        /// View state is off, so the text, icon and alternate text are reset from here on every
        /// request.
        /// </summary>
        private OcSmallButton CreateAddButton(string id, string iconUrl)
        {
            OcSmallButton button = new OcSmallButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = "Add";
            ((IAttributeAccessor)button).SetAttribute("AlternateText", "Add User");
            return button;
        }

        /// <summary>
        /// AutoPostBack false keeps Cancel in the browser, where the client function
        /// "transferWindow" handles the click.
        /// </summary>
        private OcSmallButton CreateCancelButton(string id, string iconUrl)
        {
            OcSmallButton button = new OcSmallButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Cancel";
            return button;
        }

        /// <summary>
        /// colSpan of 0 or less and a null cssClass leave those attributes off; noWrap false leaves
        /// wrapping on.
        /// </summary>
        private static HtmlTableCell CreateCell(string cssClass, int colSpan, bool noWrap)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (colSpan > 0)
            {
                cell.ColSpan = colSpan;
            }
            if (cssClass != null)
            {
                cell.Attributes["class"] = cssClass;
            }
            if (noWrap)
            {
                cell.NoWrap = true;
            }
            return cell;
        }

        /// <summary>
        /// A null id leaves the row without an ID; cells are added in the order given.
        /// </summary>
        private static HtmlTableRow CreateRow(string id, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null)
            {
                row.ID = id;
            }
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// Each child is preceded by indent, and closingIndent is added once at the end. Two
        /// children A and B give indent, A, indent, B, closingIndent; with no children, only
        /// closingIndent is added.
        /// </summary>
        private static void AddChildren(Control parent, string indent, string closingIndent, params Control[] children)
        {
            IParserAccessor parser = parent;
            foreach (Control child in children)
            {
                parser.AddParsedSubObject(new LiteralControl(indent));
                parser.AddParsedSubObject(child);
            }
            parser.AddParsedSubObject(new LiteralControl(closingIndent));
        }

        #endregion
    }
}
