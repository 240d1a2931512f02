/*
 * Builds the complete control tree for the position admin page on every instance, then adds the
 * page's file dependencies. FrameworkInitialize sets the string resource pointer and calls
 * __BuildControlTree, which nests head, body and form. Inside the form sit the resource control,
 * script manager, menu, quick help, an update panel around a DataList, and the Next and Back
 * controls. Each __BuildControl method creates one control, stores it in the inherited field where
 * one exists, sets its properties and returns it so the caller adds it in markup order. DataList
 * items are built from a template whose binding handlers read sectionId, sectionName and
 * sectionType to set each item's arguments, text and visibility.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    /// <summary>
    /// Page class that builds the control tree for ~/CRM/Admin/position.aspx on top of
    /// LorriLia.CRM.Admin.Position; IRequiresSessionState gives the request read-write session
    /// access. The section move buttons (img1Up, img1Dn) are link buttons showing the code-behind's
    /// icons (GetImageIcon), which AdjustTopLevelImage reads back as link buttons.
    /// </summary>
    public class crm_admin_position_aspx : LorriLia.CRM.Admin.Position, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set by the first constructor to run, so the dependency array is built and wrapped only
        /// once; later instances skip that block.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literal
        /// inside the form reads its markup through that pointer.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Shared by all instances: the wrapped list from the constructor, added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        public crm_admin_position_aspx()
        {
            // Assigned on every instance, outside the one-time block, so each instance resolves
            // app-relative paths such as the Next button's icon URL against this page.
            AppRelativeVirtualPath = "~/CRM/Admin/position.aspx";
            if (!__initialized)
            {
                // Five entries: the page itself and the four user control files it names.
                string[] dependencies = new string[5];
                dependencies[0] = "~/CRM/Admin/position.aspx";
                dependencies[1] = "~/crm/admin/metaFieldmenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/QuickHelp.ascx";
                dependencies[4] = "~/UserControl/ToolTip.ascx";
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Hides the base Profile with a typed view; the cast throws InvalidCastException if the
        /// context's profile is not a DefaultProfile.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of lifecycle handlers by method name, so any
        /// such handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Same typed-cast pattern as Profile; it throws if the running application object is not a
        /// global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        private HtmlTitle __BuildControl__control2()
        {
            HtmlTitle title = new HtmlTitle();
            return title;
        }

        /// <summary>
        /// The head is stored in the inherited head field before its child is added, so code in the
        /// base page can reach it; the title starts empty.
        /// </summary>
        private HtmlHead __BuildControlhead()
        {
            HtmlHead headControl = new HtmlHead("head");
            head = headControl;
            headControl.ID = "head";
            HtmlTitle title = __BuildControl__control2();
            IParserAccessor parser = headControl;
            parser.AddParsedSubObject(title);
            return headControl;
        }

        private ZenreNoResource __BuildControlZenreNoResource1()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // The skin is applied before ID and properties are set, so the values assigned below
            // win over any the skin sets.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager __BuildControlScriptManager1()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            scriptManager.EnablePageMethods = true;
            return scriptManager;
        }

        private crm_admin_metafieldmenus_ascx __BuildControlmenuup()
        {
            crm_admin_metafieldmenus_ascx menu = new crm_admin_metafieldmenus_ascx();
            menuup = menu;
            // The user control is tied to this page before its ID is set, so it builds its own
            // content as part of this page.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";
            return menu;
        }

        private general_quickhelp_ascx __BuildControlquickhelp()
        {
            general_quickhelp_ascx help = new general_quickhelp_ascx();
            quickhelp = help;
            help.InitializeAsUserControl(this.Page);
            help.ID = "quickhelp";
            return help;
        }

        private UpdatePanel __BuildControl__control5()
        {
            UpdatePanel panel = new UpdatePanel();
            // TemplateControl points at this page so the panel resolves template expressions and
            // handlers against this class; no content template is assigned to it here.
            panel.TemplateControl = this;
            panel.ID = "up1";
            return panel;
        }

        private LinkButton __BuildControl__control6()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "img1Up";
            // LinkButton commands bubble up to the DataList's ItemCommand, where the name Move1Up
            // and the section id in CommandArgument identify the action and the item.
            button.CommandName = "Move1Up";
            button.DataBinding += new EventHandler(__DataBinding__control6);
            return button;
        }

        /// <summary>
        /// Runs when the DataList binds each item; Eval resolves against that item's DataItem.
        /// </summary>
        public void __DataBinding__control6(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            // GetImageIcon(true) gives the up arrow and GetImageIcon(false) the down arrow.
            button.Text = GetImageIcon(true);
            // Example: a data item with sectionId 12 gives CommandArgument "12", so Move1Up on
            // that item carries "12" to the command handler.
            button.CommandArgument = Convert.ToString(Eval("sectionId").ToString(), CultureInfo.CurrentCulture);
            // Shares one getGrdVisibility result per item with the down arrow and the Edit link,
            // so all three show or hide together.
            button.Visible = getGrdVisibility(Eval("sectionType"));
        }

        private LinkButton __BuildControl__control7()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "img1Dn";
            button.CommandName = "Move1Dn";
            button.DataBinding += new EventHandler(__DataBinding__control7);
            return button;
        }

        public void __DataBinding__control7(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            // Mirror of the up arrow: same id and visibility rule, only the icon and the command
            // name Move1Dn differ.
            button.Text = GetImageIcon(false);
            button.CommandArgument = Convert.ToString(Eval("sectionId").ToString(), CultureInfo.CurrentCulture);
            button.Visible = getGrdVisibility(Eval("sectionType"));
        }

        private DataBoundLiteralControl __BuildControl__control10()
        {
            // One static slot and one data-bound slot; slot 0 is filled with sectionName when the
            // item binds.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.DataBinding += new EventHandler(__DataBind__control10);
            return literal;
        }

        public void __DataBind__control10(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // The cast requires this literal to stay inside the DataList item template; placed
            // elsewhere, its binding container is not a DataListItem and the cast throws.
            DataListItem container = (DataListItem)literal.BindingContainer;
            // Convert.ToString turns a null or DBNull sectionName into an empty string, so such a
            // section shows a blank name rather than failing.
            literal.SetDataBoundString(0, Convert.ToString(DataBinder.Eval(container.DataItem, "sectionName"), CultureInfo.CurrentCulture));
        }

        private Label __BuildControl__control9()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            // Holds the bound literal as its only child, so the label's rendered text is the
            // section name.
            label.ID = "lblName";
            DataBoundLiteralControl literal = __BuildControl__control10();
            IParserAccessor parser = label;
            parser.AddParsedSubObject(literal);
            return label;
        }

        private HyperLink __BuildControl__control11()
        {
            HyperLink link = new HyperLink();
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypChange";
            link.CssClass = "rfdLoginControl";
            link.Text = "Edit";
            // An href of "#" keeps a click on the current page; no server postback comes from this
            // link.
            link.NavigateUrl = "#";
            link.DataBinding += new EventHandler(__DataBinding__control11);
            return link;
        }

        public void __DataBinding__control11(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.Visible = getGrdVisibility(Eval("sectionType"));
        }

        private usercontrol_tooltip_ascx __BuildControl__control12()
        {
            usercontrol_tooltip_ascx toolTip = new usercontrol_tooltip_ascx();
            toolTip.InitializeAsUserControl(this.Page);
            toolTip.ID = "toolTipTag";
            ((IAttributeAccessor)toolTip).SetAttribute("hideevent", "ManualClose");
            toolTip.DataBinding += new EventHandler(__DataBinding__control12);
            return toolTip;
        }

        public void __DataBinding__control12(object sender, EventArgs e)
        {
            usercontrol_tooltip_ascx toolTip = (usercontrol_tooltip_ascx)sender;
            // Inverse of the rule used for the arrows and Edit link: the tooltip shows exactly for
            // the items where those are hidden.
            toolTip.Visible = !getGrdVisibility(Eval("sectionType"));
        }

        private HtmlGenericControl __BuildControl__control8()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.TemplateControl = this;
            // Read-only view of a section: its name, the Edit link and the tooltip, all inside one
            // h6.
            div.ID = "lContent";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    <h6 style=\"padding: 0 !important; border-bottom: 0 !important;\">\r\n                                                        "));
            Label nameLabel = __BuildControl__control9();
            parser.AddParsedSubObject(nameLabel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            HyperLink changeLink = __BuildControl__control11();
            parser.AddParsedSubObject(changeLink);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            usercontrol_tooltip_ascx toolTip = __BuildControl__control12();
            parser.AddParsedSubObject(toolTip);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    </h6>\r\n                                                "));
            return div;
        }

        private TextBox __BuildControl__control14()
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "RadEditor1";
            return textBox;
        }

        private HiddenField __BuildControl__control15()
        {
            HiddenField hidden = new HiddenField();
            hidden.ID = "hdnSection5";
            hidden.DataBinding += new EventHandler(__DataBinding__control15);
            return hidden;
        }

        public void __DataBinding__control15(object sender, EventArgs e)
        {
            HiddenField hidden = (HiddenField)sender;
            DataListItem container = (DataListItem)hidden.BindingContainer;
            // Stores the same sectionName the label shows, and as a hidden field its value is
            // posted back with the form.
            hidden.Value = Convert.ToString(DataBinder.Eval(container.DataItem, "sectionName"), CultureInfo.CurrentCulture);
        }

        private LinkButton __BuildControl__control16()
        {
            LinkButton button = new LinkButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = "LinkButton1";
            button.CssClass = "rfdLoginControl";
            button.Text = "save";
            // Only ID, style and text are set here; no CommandName or handler is attached in this
            // tree.
            return button;
        }

        private HyperLink __BuildControl__control17()
        {
            HyperLink link = new HyperLink();
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.Text = "cancel";
            link.CssClass = "rfdLoginControl";
            // Like the Edit link, "#" keeps the click on the page.
            link.NavigateUrl = "#";
            return link;
        }

        private HtmlGenericControl __BuildControl__control13()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.TemplateControl = this;
            ((IAttributeAccessor)div).SetAttribute("style", "display: none");
            div.ID = "tContent";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            TextBox editor = __BuildControl__control14();
            parser.AddParsedSubObject(editor);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            HiddenField hidden = __BuildControl__control15();
            parser.AddParsedSubObject(hidden);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            LinkButton saveButton = __BuildControl__control16();
            parser.AddParsedSubObject(saveButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            HyperLink cancelLink = __BuildControl__control17();
            parser.AddParsedSubObject(cancelLink);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            return div;
        }

        private Telerik.Web.UI.RadListBox __BuildControl__control18()
        {
            Telerik.Web.UI.RadListBox listBox = new Telerik.Web.UI.RadListBox();
            listBox.TemplateControl = this;
            listBox.ApplyStyleSheetSkin(this);
            listBox.ID = "RadListBox1";
            // Reordering and drag-and-drop are both on; AutoPostBackOnReorder posts back after
            // every reorder.
            listBox.AllowReorder = true;
            listBox.AutoPostBackOnReorder = true;
            listBox.Width = new Unit(170d, UnitType.Pixel);
            listBox.Height = new Unit(150d, UnitType.Pixel);
            listBox.EnableDragAndDrop = true;
            listBox.AllowAutomaticUpdates = true;
            // These names refer to client-side functions that have to exist in the page's script
            // when the list is dragged or dropped.
            listBox.OnClientDropped = "sourceClientDropped";
            listBox.OnClientDragging = "Dragging";
            // Single selection lets only one entry be picked, and so moved, at a time.
            listBox.SelectionMode = Telerik.Web.UI.ListBoxSelectionMode.Single;
            return listBox;
        }

        private Literal __BuildControl__control19()
        {
            Literal literal = new Literal();
            literal.TemplateControl = this;
            // Hidden from output but still bound, so each item keeps its sectionId on the server
            // where it can be found by the ID litId.
            literal.Visible = false;
            literal.ID = "litId";
            literal.DataBinding += new EventHandler(__DataBinding__control19);
            return literal;
        }

        public void __DataBinding__control19(object sender, EventArgs e)
        {
            Literal literal = (Literal)sender;
            literal.Text = Convert.ToString(Eval("sectionId").ToString(), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Called once for each DataList item to fill its container; the order of the
        /// AddParsedSubObject calls is the render order inside one section box.
        /// </summary>
        private void __BuildControl__control4(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            UpdatePanel panel = __BuildControl__control5();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <div class=\"sectionBox boxBorder\">\r\n                                                "));
            LinkButton upButton = __BuildControl__control6();
            parser.AddParsedSubObject(upButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                &nbsp;&nbsp;\r\n                                                "));
            LinkButton downButton = __BuildControl__control7();
            parser.AddParsedSubObject(downButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <br />\r\n                                                "));
            HtmlGenericControl labelContent = __BuildControl__control8();
            parser.AddParsedSubObject(labelContent);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            HtmlGenericControl textContent = __BuildControl__control13();
            parser.AddParsedSubObject(textContent);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <br />\r\n                                                "));
            Telerik.Web.UI.RadListBox listBox = __BuildControl__control18();
            parser.AddParsedSubObject(listBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <br />\r\n                                                "));
            Literal idLiteral = __BuildControl__control19();
            parser.AddParsedSubObject(idLiteral);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <br />\r\n                                               </div>\r\n                                            "));
        }

        private DataList __BuildControldtselectionitems()
        {
            DataList dataList = new DataList();
            dtselectionitems = dataList;
            dataList.TemplateControl = this;
            dataList.ApplyStyleSheetSkin(this);
            // Wrapping __BuildControl__control4 in a template builder makes the DataList call it
            // afresh for every data item it creates.
            dataList.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control4));
            dataList.ID = "dtselectionitems";
            ((IAttributeAccessor)dataList).SetAttribute("class", "topgap");
            // Items fill rows left to right, three per row: 7 sections give rows of 3, 3 and 1.
            dataList.RepeatColumns = 3;
            dataList.RepeatDirection = RepeatDirection.Horizontal;
            dataList.CellPadding = 20;
            return dataList;
        }

        private void __BuildControl__control3(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            DataList dataList = __BuildControldtselectionitems();
            parser.AddParsedSubObject(dataList);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        private UpdatePanel __BuildControlupdatePnl()
        {
            UpdatePanel panel = new UpdatePanel();
            updatePnl = panel;
            // The DataList lives in the panel's content template, so postbacks from inside it,
            // such as arrow clicks or reorders, refresh only this region.
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control3));
            panel.ID = "updatePnl";
            return panel;
        }

        private OcSmallButton __BuildControlhypNext()
        {
            OcSmallButton button = new OcSmallButton();
            hypNext = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypNext";
            // With view state off and AutoPostBack false, the button's state is not persisted and
            // clicking it causes no postback; transferWindow runs on the client instead.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.png";
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Next";
            ((IAttributeAccessor)button).SetAttribute("AlternateText", "go to the next screen");
            return button;
        }

        private HyperLink __BuildControlhypCancel()
        {
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.Text = "Back to list";
            return link;
        }

        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            // Stored in the inherited ocform field so the base page can reach the form.
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            ZenreNoResource resource = __BuildControlZenreNoResource1();
            parser.AddParsedSubObject(resource);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            // Added ahead of the update panel in the form, since an UpdatePanel needs a script
            // manager on the page to work.
            OCScriptManager scriptManager = __BuildControlScriptManager1();
            parser.AddParsedSubObject(scriptManager);
            // Inserts 5192 characters of static markup from offset 0 of the string resource; this
            // relies on FrameworkInitialize having set the resource pointer before the tree is
            // built.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 5192, true));
            crm_admin_metafieldmenus_ascx menu = __BuildControlmenuup();
            parser.AddParsedSubObject(menu);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    <div style=\"margin: 5px; clear: both; width: 650px; float: right\">\r\n                        "));
            general_quickhelp_ascx help = __BuildControlquickhelp();
            parser.AddParsedSubObject(help);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </div>\r\n                    <table class=\"rfdTable noBorder\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            UpdatePanel panel = __BuildControlupdatePnl();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            OcSmallButton nextButton = __BuildControlhypNext();
            parser.AddParsedSubObject(nextButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
            HyperLink cancelLink = __BuildControlhypCancel();
            parser.AddParsedSubObject(cancelLink);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return form;
        }

        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Kept in the inherited Body field so the base page can reach the body element.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <style type=\"text/css\">\r\n            .sectionBox {\r\n                text-align:  center;\r\n                padding: 5px;\r\n                width: 250px;\r\n            }\r\n        </style>    \r\n    "));
            HtmlForm form = __BuildControlocform();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private void __BuildControlTree(crm_admin_position_aspx __ctrl)
        {
            // The culture is set before any control is created, so the CultureInfo.CurrentCulture
            // used in the binding handlers reflects it.
            this.InitializeCulture();
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead headControl = __BuildControlhead();
            parser.AddParsedSubObject(headControl);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            HtmlGenericControl body = __BuildControlBody();
            parser.AddParsedSubObject(body);
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Order matters: base initialization first, then the resource pointer the form's literal
        /// reads, then the tree, then the shared dependency list.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            // A fixed value, so every instance of this page type reports the same hash.
            return -172712492;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Serves the request as an IHttpHandler by passing it straight to the base page's
            // processing, which runs the full page lifecycle on this tree.
            base.ProcessRequest(context);
        }
    }
}
