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
    public class te_timesheet_admin_serviceitems_aspx : LorriLia.TE.Timesheet.Admin.ServiceItems, IRequiresSessionState, IHttpHandler
    {
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public te_timesheet_admin_serviceitems_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/ServiceItems.aspx";
            // The flag and the two resource fields are static, so this block runs once per
            // application domain, not once per request. Two first requests at the same moment can
            // both enter it, which is harmless because both compute the same values.
            if (!__initialized)
            {
                // Editing any of these five files marks the compiled page as out of date. The
                // array size must equal the number of entries.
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
        /// This casts to DefaultProfile and the next property to global_asax. A profile or
        /// application of another type fails with an InvalidCastException here.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)base.Context.Profile;
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false stops ASP.NET from linking Page_Load and similar methods by
                // name. Handlers must be attached explicitly.
                return false;
            }
        }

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
            // Each builder stores its control in a page field before returning it, so the page can
            // reach the control by name before it joins the tree.
            head = pageHead;
            pageHead.ID = "head";
            HtmlTitle title = __BuildControl__control2();
            IParserAccessor parser = pageHead;
            // The title is added as a child of the head, so it renders inside the head element.
            parser.AddParsedSubObject(title);
            return pageHead;
        }

        [DebuggerNonUserCode]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1()
        {
            LorriLia.CustomControl.ZenreNoResource resource = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1 = resource;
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
            // A user control created in code needs this call before use, so that it is tied to
            // this page.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";
            return menu;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc2()
        {
            Localize label = new Localize();
            loc2 = label;
            label.ID = "loc2";
            label.Text = "Use this screen to create a customized Timesheet Report Template for the specified Group/User.";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc3()
        {
            Localize label = new Localize();
            loc3 = label;
            label.ID = "loc3";
            label.Text = "Service Item(SI) Code and Name appear on the new Timesheet Report.";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc5()
        {
            Localize label = new Localize();
            loc5 = label;
            label.ID = "loc5";
            label.Text = "SI Code";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc6()
        {
            Localize label = new Localize();
            loc6 = label;
            label.ID = "loc6";
            label.Text = "Service Item(SI) Name";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc7()
        {
            Localize label = new Localize();
            loc7 = label;
            label.ID = "loc7";
            label.Text = "Is Billable?*";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc8()
        {
            Localize label = new Localize();
            loc8 = label;
            label.ID = "loc8";
            label.Text = "Billable Modify?**";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc9()
        {
            Localize label = new Localize();
            loc9 = label;
            label.ID = "loc9";
            label.Text = "Account/Project";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlLocalize1()
        {
            Localize label = new Localize();
            Localize1 = label;
            label.ID = "Localize1";
            label.Text = "Actions";
            return label;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control4()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTaskId";
            textBox.Visible = false;
            textBox.DataBinding += new EventHandler(__DataBinding__control4);
            return textBox;
        }

        public void __DataBinding__control4(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // This field is never shown and holds the row key. Its value still goes into the page
            // state, so a posted-back row can be matched to its taskId.
            textBox.Text = Convert.ToString(Eval("taskId"), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control5()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTaskCode";
            // MaxLength limits input only in the browser. A longer value can still reach the
            // server through a direct post, so any length rule must also be checked where the row
            // is saved.
            textBox.MaxLength = 10;
            ((IAttributeAccessor)textBox).SetAttribute("Size", "10");
            textBox.DataBinding += new EventHandler(__DataBinding__control5);
            return textBox;
        }

        public void __DataBinding__control5(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = Convert.ToString(Eval("taskCode"), CultureInfo.CurrentCulture);
            // The code field, the name field, the two check boxes and the account/project input
            // all pass the same three values to IsEnabled. This keeps every cell in a row enabled
            // or disabled together. The code and name fields, plus the account/project input, also
            // pass the same three values to GetClass.
            textBox.CssClass = Convert.ToString(GetClass(Eval("taskCode"), Eval("taskName"), Eval("taskId")), CultureInfo.CurrentCulture);
            textBox.Enabled = IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId"));
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control6()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTaskName";
            // This allows 50 characters in a field 30 characters wide, so longer names scroll
            // inside the box. The tooltip script shows the full value only for the account/project
            // input.
            textBox.MaxLength = 50;
            ((IAttributeAccessor)textBox).SetAttribute("Size", "30");
            textBox.DataBinding += new EventHandler(__DataBinding__control6);
            return textBox;
        }

        public void __DataBinding__control6(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = Convert.ToString(Eval("taskName"), CultureInfo.CurrentCulture);
            textBox.CssClass = Convert.ToString(GetClass(Eval("taskCode"), Eval("taskName"), Eval("taskId")), CultureInfo.CurrentCulture);
            textBox.Enabled = IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId"));
        }

        [DebuggerNonUserCode]
        private CheckBox __BuildControl__control7()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkIsBillable";
            checkBox.DataBinding += new EventHandler(__DataBinding__control7);
            return checkBox;
        }

        public void __DataBinding__control7(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Converting the raw isBillable value is left to IsTaskBillable, so a null or
            // database-null value reaches that method unchanged.
            checkBox.Checked = IsTaskBillable(Eval("isBillable"));
            checkBox.Enabled = IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId"));
        }

        [DebuggerNonUserCode]
        private CheckBox __BuildControl__control8()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAllowBM";
            checkBox.DataBinding += new EventHandler(__DataBinding__control8);
            return checkBox;
        }

        public void __DataBinding__control8(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // This receives allowBillableModify in the same raw form. The check box still follows
            // the row's enabled state, so a locked row shows the value but cannot change it.
            checkBox.Checked = IsAllowBillableModify(Eval("allowBillableModify"));
            checkBox.Enabled = IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId"));
        }

        [DebuggerNonUserCode]
        private DataBoundLiteralControl __BuildControl__control9()
        {
            // The two counts must match the setters below: seven static strings at indexes 0 to 6
            // and six bound strings at indexes 0 to 5. Rendering alternates them as static 0,
            // bound 0, static 1, and so on, ending with static 6. This places each bound value
            // inside the attribute quotes that the static text opens and closes.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(7, 6);
            literal.TemplateControl = this;
            // The static text closes the cell that holds the allowBillableModify check box and
            // opens the account/project cell. It also leaves the delete button's cell open, and
            // the closing literal in __BuildControl__control3 ends that cell.
            literal.SetStaticString(0, "\r\n                                </td>\r\n                                <td class=\"light-m2\">\r\n                                    <input type=\"hidden\" name='");
            literal.SetStaticString(1, "' value='");
            literal.SetStaticString(2, "' />\r\n                                    <input type=\"text\" name='");
            literal.SetStaticString(3, "' style=\"width: 150px; size: 30;\"\r\n                                        class='");
            literal.SetStaticString(4, "' ");
            literal.SetStaticString(5, "\r\n                                        onfocus=\"showDropDown(this);\" value='");
            literal.SetStaticString(6, "'\r\n                                        onmouseover='javascript:setToolTip(this);' />\r\n                                </td>\r\n                                <td class=\"light-m2\">\r\n                                    ");
            literal.DataBinding += new EventHandler(__DataBind__control9);
            return literal;
        }

        public void __DataBind__control9(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // The bound slots fill in this order: hidden input name, hidden input value (the
            // account or project id), text input name, CSS class, the optional disabled attribute,
            // and visible text (the account or project name). The hidden field and the text box
            // must stay in this order and keep matching names for the client scripts to pair them.
            literal.SetDataBoundString(0, Convert.ToString(getHiddenId(), CultureInfo.CurrentCulture));
            literal.SetDataBoundString(1, Convert.ToString(SetProjectId(Eval("AccountId"), Eval("ProjectId")), CultureInfo.CurrentCulture));
            literal.SetDataBoundString(2, Convert.ToString(getProjectTextId(), CultureInfo.CurrentCulture));
            literal.SetDataBoundString(3, Convert.ToString(GetClass(Eval("taskCode"), Eval("taskName"), Eval("taskId")), CultureInfo.CurrentCulture));
            // This produces an empty string when the row is editable, so the static text around it
            // leaves only whitespace. Otherwise it writes disabled=disabled. The text input is
            // plain HTML, so it cannot use an Enabled property the way the server controls do.
            literal.SetDataBoundString(4, Convert.ToString(IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId")) ? "" : "disabled=disabled", CultureInfo.CurrentCulture));
            literal.SetDataBoundString(5, Convert.ToString(SetProjectName(Eval("AccountId"), Eval("ProjectId")), CultureInfo.CurrentCulture));
        }

        [DebuggerNonUserCode]
        private ImageButton __BuildControl__control10()
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnDelete";
            return button;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control3(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <tr>\r\n                                <td class=\"light1-m1\">\r\n                                    "));
            TextBox taskId = __BuildControl__control4();
            parser.AddParsedSubObject(taskId);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            TextBox taskCode = __BuildControl__control5();
            parser.AddParsedSubObject(taskCode);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td class=\"light1-m1\">\r\n                                    "));
            TextBox taskName = __BuildControl__control6();
            parser.AddParsedSubObject(taskName);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td class=\"light-m2\">\r\n                                    "));
            CheckBox isBillable = __BuildControl__control7();
            parser.AddParsedSubObject(isBillable);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td class=\"light-m2\">\r\n                                    "));
            CheckBox allowBillableModify = __BuildControl__control8();
            parser.AddParsedSubObject(allowBillableModify);
            DataBoundLiteralControl projectCells = __BuildControl__control9();
            parser.AddParsedSubObject(projectCells);
            ImageButton deleteButton = __BuildControl__control10();
            parser.AddParsedSubObject(deleteButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        "));
        }

        [DebuggerNonUserCode]
        private Repeater __BuildControlrptTT()
        {
            Repeater repeater = new Repeater();
            rptTT = repeater;
            // The item template is built again for every data row. Controls inside it get IDs such
            // as txtTaskCode that repeat on each row, and the repeater makes them unique per item.
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control3));
            repeater.ID = "rptTT";
            return repeater;
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlItems()
        {
            DropDownList dropDown = new DropDownList();
            ddlItems = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlItems";
            ((IAttributeAccessor)dropDown).SetAttribute("Style", "width: 155px; font-size: 13px;");
            // View state is off, so the items of this list must be filled again on every request,
            // including postbacks, or the list renders empty.
            dropDown.EnableViewState = false;
            ((IAttributeAccessor)dropDown).SetAttribute("onchange", "javascript:selectDDL(this)");
            return dropDown;
        }

        [DebuggerNonUserCode]
        private LinkButton __BuildControlbtnAddOneMoreRow()
        {
            LinkButton button = new LinkButton();
            btnAddOneMoreRow = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnAddOneMoreRow";
            button.Text = "Add additional rows";
            button.CssClass = "menu2";
            return button;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc10()
        {
            Localize label = new Localize();
            loc10 = label;
            label.ID = "loc10";
            label.Text = "* Users will see that particular Service Item as billable.";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc11()
        {
            Localize label = new Localize();
            loc11 = label;
            label.ID = "loc11";
            label.Text = "** If selected users will be able to change whether that particular Service Item is billable or not.";
            return label;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnFinished()
        {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            btnFinished = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnFinished";
            // View state is off for this button, so its text and icon come only from these
            // settings on each request.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            button.Text = "Save";
            return button;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnSaveContinue()
        {
            LorriLia.Component.Web.UI.OcMediumButton button = new LorriLia.Component.Web.UI.OcMediumButton();
            btnSaveContinue = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSaveContinue";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/saveAndContinue.gif";
            button.Text = "Save & Next";
            return button;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel()
        {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            hypCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypCancel";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Cancel never posts back, and transferWindow runs in the browser instead. Unsaved row
            // edits therefore never reach the server through this button.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Cancel";
            return button;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(__BuildControlZenreNoResource1());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControlmenuup());
            parser.AddParsedSubObject(__BuildControlloc2());
            parser.AddParsedSubObject(__BuildControlloc3());
            parser.AddParsedSubObject(__BuildControlloc5());
            parser.AddParsedSubObject(__BuildControlloc6());
            parser.AddParsedSubObject(__BuildControlloc7());
            parser.AddParsedSubObject(__BuildControlloc8());
            parser.AddParsedSubObject(__BuildControlloc9());
            parser.AddParsedSubObject(__BuildControlLocalize1());
            parser.AddParsedSubObject(__BuildControlrptTT());
            parser.AddParsedSubObject(__BuildControlddlItems());
            parser.AddParsedSubObject(__BuildControlbtnAddOneMoreRow());
            parser.AddParsedSubObject(__BuildControlloc10());
            parser.AddParsedSubObject(__BuildControlloc11());
            parser.AddParsedSubObject(__BuildControlbtnFinished());
            parser.AddParsedSubObject(__BuildControlbtnSaveContinue());
            parser.AddParsedSubObject(__BuildControlhypCancel());
            form.SetRenderMethodDelegate(new RenderMethod(__Renderocform));
            return form;
        }

        private void __Renderocform(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n ");
            // Each index in this method is the position at which __BuildControlocform added that
            // child, from 0 for ZenreNoResource1 to 18 for hypCancel. Adding, removing or reordering
            // a child there shifts every later index here, so a control would render in the wrong
            // place or the index would fall outside the collection.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n\r\n    <script src=\"../../TimeExpense.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var hdPrefix = '");
            // These three values are written into an inline script as quoted literals. The client
            // functions read hdPrefix, tbPrefix and ddlId to find the hidden field, the text box
            // and the shared drop-down in each row. Changing a variable name here requires the
            // same change in those scripts.
            writer.Write(hdnPrefix);
            writer.Write("';\r\n        var tbPrefix = '");
            writer.Write(textBoxPrefix);
            writer.Write("';\r\n        var ddlId = '");
            writer.Write(ddlItems.ClientID);
            writer.Write("';\r\n        function setToolTip(elm) {\r\n            elm.title = elm.value;\r\n        }\r\n    </script>\r\n\r\n    ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                ");
            container.Controls[3].RenderControl(writer);
            writer.Write("\r\n                <br />\r\n                ");
            container.Controls[4].RenderControl(writer);
            // The three resource writes read adjacent slices of one string resource: 0 plus 269
            // ends at 269, 269 plus 349 ends at 618, and 618 plus 305 ends at 923. Each offset
            // must stay equal to the previous offset plus its length, or the markup between the
            // controls is cut or repeated.
            WriteUTF8ResourceString(writer, 0, 269, true);
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" class=\"gray11\">\r\n                            ");
            container.Controls[6].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" class=\"gray11\">\r\n                            ");
            container.Controls[7].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" class=\"gray11\">\r\n                            ");
            container.Controls[8].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" class=\"gray11\">\r\n                            ");
            container.Controls[9].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td nowrap=\"nowrap\" class=\"gray11\">\r\n                            ");
            container.Controls[10].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            container.Controls[11].RenderControl(writer);
            writer.Write("\r\n                    <div id=\"ddlDiv\" style=\"display: none; position: absolute;\">\r\n                        ");
            container.Controls[12].RenderControl(writer);
            WriteUTF8ResourceString(writer, 269, 349, true);
            container.Controls[13].RenderControl(writer);
            WriteUTF8ResourceString(writer, 618, 305, true);
            container.Controls[14].RenderControl(writer);
            writer.Write("<br />\r\n                ");
            container.Controls[15].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            container.Controls[16].RenderControl(writer);
            writer.Write("\r\n                ");
            container.Controls[17].RenderControl(writer);
            writer.Write("\r\n                ");
            container.Controls[18].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            ((OCPage)this).Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm form = __BuildControlocform();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(te_timesheet_admin_serviceitems_aspx page)
        {
            // Event validation is turned off for the whole page. Values that the client scripts
            // write into fields that were not rendered with those values therefore do not cause
            // the postback to be rejected.
            page.EnableEventValidation = false;
            // Culture is set before the tree is built, so the CurrentCulture conversions used
            // during data binding follow the culture chosen for the request.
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
            // The string resource must be attached before the tree is built and rendered, because
            // the resource writes in __Renderocform read from it by offset.
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Input validation runs after the control tree exists and applies to all request
            // values read from here on.
            Request.ValidateInput();
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 681470684;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
