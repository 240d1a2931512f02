/*
 * Builds the fixed control tree of a user control that lists issues in a Telerik grid, on top of
 * the Issue base class that supplies the fields and the helper methods used here.
 * FrameworkInitialize calls __BuildControlTree, which adds a notification control and then
 * divIssue. divIssue holds a header with a title, a project combobox and two action links, and
 * below it the grid grdIssues. Each __BuildControl method creates one control, stores it in the
 * inherited member of the same name, sets its properties and returns it so the caller can attach
 * it in render order. Template columns get per-row builder methods, and their DataBinding handlers
 * read the current row through Eval.
 */
using System;
using Telerik.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// Holds the whole layout of Issue.ascx in code. To change the markup structure, edit the
    /// builder methods and keep the order of the AddParsedSubObject calls, because that order is
    /// the render order.
    /// </summary>
    public class general_metabase_issue_ascx : LorriLia.General.Metabase.Issue
    {
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. The first
        /// constructor call sets it to true, and nothing shown resets it.
        /// </summary>
        private static bool __initialized = false;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_issue_ascx()
        {
            // Records the control's app-relative path. ASP.NET uses it to resolve "~/" and
            // relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/General/Metabase/Issue.ascx";
            // Only the first instance enters this branch; later instances skip it.
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        /// <summary>
        /// Gives typed access to the request's profile. The cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load for this
        /// control. Any lifecycle handler must therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the running HttpApplication as global_asax. The cast fails if the
        /// application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the nested notify user control that sits above the issue list, preset with an
        /// error text about binder selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl;

            // The control is created with new rather than LoadControl. The InitializeAsUserControl
            // call below is therefore needed so it builds its own tree against this page before it
            // is attached.
            @__ctrl = new global::ASP.usercontrol_notify_ascx();

            // Assigned before initialization, so the inherited notifyMsg member points at this
            // instance as soon as it exists.
            this.notifyMsg = @__ctrl;

            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            ((global::System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";

            ((global::LorriLia.UserControl.Notify)(@__ctrl)).Text = "Error: No Binder(s) selected";

            return @__ctrl;
        }

        /// <summary>
        /// Builds the literal that renders the "Issues" heading. The inline !important rules take
        /// precedence over non-important stylesheet rules for the h3's padding, bottom border and
        /// margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21()
        {
            System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Literal();

            this.lit21 = @__ctrl;

            @__ctrl.ID = "lit21";

            @__ctrl.Text = "\r\n                <h3 style=\"padding:0px !important; border-bottom: 0 !important; margin-bottom: 0px;\">Issues</h3>\r\n            ";

            return @__ctrl;
        }

        /// <summary>
        /// Builds the project combobox. ApplyStyleSheetSkin runs before ID and CssClass are set, so
        /// these explicit values replace any theme skin values for the same properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlProjects()
        {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();

            this.ddlProjects = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlProjects";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "d-inline-block";

            return @__ctrl;
        }

        /// <summary>
        /// Builds an empty inline-block div that sits before the "New Issue" text inside
        /// btnNewIssue. The -2px vertical-align lowers it slightly against the text baseline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgIssue()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.imgIssue = @__ctrl;

            @__ctrl.ID = "imgIssue";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline-block;");

            return @__ctrl;
        }

        /// <summary>
        /// Builds the "New Issue" postback link. The children are attached icon first, then text,
        /// so the link renders the div before the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnNewIssue()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();

            this.btnNewIssue = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "btnNewIssue";

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;

            // The child builder also assigns imgIssue, so this one call fills both members.
            __ctrl1 = this.__BuildControlimgIssue();

            object __parser = @__ctrl;

            global::System.Web.UI.IParserAccessor __parser2 = ((global::System.Web.UI.IParserAccessor)(__parser));

            __parser2.AddParsedSubObject(__ctrl1);

            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    New Issue \r\n                "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the same kind of icon slot as imgIssue, placed inside hypNewProject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgProject()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.imgProject = @__ctrl;

            @__ctrl.ID = "imgProject";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline-block;");

            return @__ctrl;
        }

        /// <summary>
        /// Builds the "New Binder" link. As a HyperLink it navigates to NavigateUrl instead of
        /// posting back, and no URL is set in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypNewProject()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            this.hypNewProject = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "hypNewProject";

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;

            __ctrl1 = this.__BuildControlimgProject();

            object __parser = @__ctrl;

            global::System.Web.UI.IParserAccessor __parser3 = ((global::System.Web.UI.IParserAccessor)(__parser));

            __parser3.AddParsedSubObject(__ctrl1);

            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    New Binder \r\n                "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the header bar. The heading floats left, and a right-floated block holds
        /// ddlProjects, btnNewIssue and hypNewProject separated by non-breaking spaces. The opening
        /// and closing tags of each wrapper div and span fall in different LiteralControls around
        /// the child controls. Moving a child therefore means moving its surrounding literal
        /// fragments with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivIssueHeader()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divIssueHeader = @__ctrl;

            @__ctrl.ID = "divIssueHeader";

            object __parser = @__ctrl;

            global::System.Web.UI.IParserAccessor __parser4 = ((global::System.Web.UI.IParserAccessor)(__parser));

            __parser4.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"float: left; padding-left: 5px;\">\r\n            "));

            System.Web.UI.WebControls.Literal __ctrl1;

            __ctrl1 = this.__BuildControllit21();

            __parser4.AddParsedSubObject(__ctrl1);

            __parser4.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"padding: 8px 15px 3px 0; float: right\">\r\n            <span style=\"padding-left: 30px;\">\r\n                "));

            global::LorriLia.Component.Web.UI.OCCombobox __ctrl2;

            __ctrl2 = this.__BuildControlddlProjects();

            __parser4.AddParsedSubObject(__ctrl2);

            __parser4.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </span>&nbsp; <span style=\"vertical-align: -5px;\">\r\n                "));

            System.Web.UI.WebControls.LinkButton __ctrl3;

            __ctrl3 = this.__BuildControlbtnNewIssue();

            __parser4.AddParsedSubObject(__ctrl3);

            __parser4.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                "));

            System.Web.UI.WebControls.HyperLink __ctrl4;

            __ctrl4 = this.__BuildControlhypNewProject();

            __parser4.AddParsedSubObject(__ctrl4);

            __parser4.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n            </span>\r\n        </div>\r\n    "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds a hidden bound column for caseId. Visible false keeps it out of the rendered
        /// table, but it stays first in the column collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control4()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).Visible = false;

            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "caseId";

            return @__ctrl;
        }

        /// <summary>
        /// Builds a hidden projectId column, second in the collection. The Actions template gets
        /// projectId through Eval on the data item, not from this column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control5()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).Visible = false;

            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "projectId";

            return @__ctrl;
        }

        /// <summary>
        /// Builds the visible Binder column, bound to projectName, with cells vertically centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control6()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Binder";

            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "projectName";

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;

            return @__ctrl;
        }

        /// <summary>
        /// Creates the Case # literal with two static strings and one bound slot, rendered as
        /// static 0, bound 0, static 1. For a row whose caseNum is 1042, it renders a newline and
        /// indent, then 1042, then a second newline and indent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control9()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            // Setting TemplateControl to this lets Eval resolve through this user control even
            // though the literal lives inside a grid row.
            @__ctrl.TemplateControl = this;

            @__ctrl.SetStaticString(0, "\r\n                            ");

            @__ctrl.SetStaticString(1, "\r\n                            ");

            System.EventHandler __handler = new System.EventHandler(this.__DataBind__control9);

            // The bound slot is filled only when data binding reaches this control inside a grid
            // row.
            @__ctrl.DataBinding += __handler;

            return @__ctrl;
        }

        /// <summary>
        /// Runs once per row while the grid binds. Eval reads caseNum from the current data item on
        /// the page's binding stack. Convert.ToString with the current culture formats it, and a
        /// null or DBNull value becomes an empty string.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e)
        {
            global::System.Web.UI.DataBoundLiteralControl target;

            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            global::Telerik.Web.UI.GridItem Container = null;

            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("caseNum"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Builds the red "New" label placed in each Case # cell. Its ID, imgNew, repeats on every
        /// row but stays unique because each grid row is its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control10()
        {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "imgNew";

            @__ctrl.Text = "New";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control10);

            @__ctrl.DataBinding += __handler;

            return @__ctrl;
        }

        /// <summary>
        /// For each row, shows the label only when GetIsNewVisisble returns true for that row's
        /// createdDate; the text stays "New" either way.
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));

            global::Telerik.Web.UI.GridItem Container = null;

            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Visible = this.GetIsNewVisisble(this.Eval("createdDate"));
        }

        /// <summary>
        /// Fills one Case # cell with the caseNum literal, then the New label, then trailing
        /// whitespace, so the marker renders right after the number. The item template calls this
        /// once per row and passes the cell as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.WebControls.Label __ctrl2;

            global::System.Web.UI.DataBoundLiteralControl __ctrl1;

            __ctrl1 = this.__BuildControl__control9();

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            __ctrl2 = this.__BuildControl__control10();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }

        /// <summary>
        /// Builds the Case # template column. CompiledBindableTemplateBuilder wraps
        /// __BuildControl__control8 as the item template. The null second argument supplies no
        /// method to extract values back out of a row, so binding runs one way only. DataField
        /// names caseNum for the column itself, separately from the Eval inside the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control7()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            System.Web.UI.CompiledBindableTemplateBuilder __builder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control8), null);

            @__ctrl.ItemTemplate = __builder;

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Case #";

            @__ctrl.DataField = "caseNum";

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Title column, bound to title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control11()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Title";

            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "title";

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;

            return @__ctrl;
        }

        /// <summary>
        /// Creates the Created By literal, with one bound slot between two whitespace strings, in
        /// the same layout as the Case # literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14()
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            @__ctrl.TemplateControl = this;

            @__ctrl.SetStaticString(0, "\r\n                            ");

            @__ctrl.SetStaticString(1, "\r\n                        ");

            System.EventHandler __handler = new System.EventHandler(this.__DataBind__control14);

            @__ctrl.DataBinding += __handler;

            return @__ctrl;
        }

        /// <summary>
        /// Passes both name parts of the current row to getCreatedBy and renders the result with
        /// the current culture; a null result renders as empty text.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e)
        {
            global::System.Web.UI.DataBoundLiteralControl target;

            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            global::Telerik.Web.UI.GridItem Container = null;

            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.SetDataBoundString(0, System.Convert.ToString(this.getCreatedBy(this.Eval("createdByFirstName"), this.Eval("createdByLastName")), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Fills one Created By cell with the bound literal alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;

            __ctrl1 = this.__BuildControl__control14();

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Builds the Created By template column over __BuildControl__control13. Unlike Case #, it
        /// sets no DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control12()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            System.Web.UI.CompiledBindableTemplateBuilder __builder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control13), null);

            @__ctrl.ItemTemplate = __builder;

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Created By";

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Created Date column, bound to createdDate, the same field the New label
        /// checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control15()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Created Date";

            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "createdDate";

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row view link, whose body is an icon element. Its NavigateUrl is assigned
        /// only at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control18()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "hypView";

            @__ctrl.ToolTip = "View the Issue";

            object __parser = @__ctrl;

            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-detail HyperLinkIcon\"></i>\r\n                                        "));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control18);

            @__ctrl.DataBinding += __handler;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the URL by passing the row's caseId and projectId to getEdit. Convert.ToString
        /// turns a null result into an empty string, and a HyperLink with an empty NavigateUrl
        /// renders no href.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink target;

            target = ((System.Web.UI.WebControls.HyperLink)(sender));

            global::Telerik.Web.UI.GridItem Container = null;

            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.NavigateUrl = System.Convert.ToString(this.getEdit(this.Eval("caseId"), this.Eval("projectId")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the per-row delete link. CommandName "Delete" bubbles the click up to the grid as
        /// its delete command, and CommandArgument, set at binding, identifies the case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control19()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lnkDelete";

            @__ctrl.ToolTip = "Delete this issue";

            @__ctrl.CommandName = "Delete";

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control19);

            @__ctrl.DataBinding += __handler;

            return @__ctrl;
        }

        public void __DataBinding__control19(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton target;

            target = ((System.Web.UI.WebControls.LinkButton)(sender));

            global::Telerik.Web.UI.GridItem Container = null;

            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            // Stores the row's caseId as text for the command handler to read from
            // CommandArgument; for a caseId of 57 the argument is "57".
            target.CommandArgument = System.Convert.ToString(this.Eval("caseId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills one Actions cell with a one-row table: the view link in the first td, the delete
        /// link in the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.WebControls.HyperLink __ctrl2;

            System.Web.UI.WebControls.LinkButton __ctrl3;

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));

            __ctrl2 = this.__BuildControl__control18();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            __ctrl3 = this.__BuildControl__control19();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }

        /// <summary>
        /// Builds the Actions template column, which builds each row's cell with
        /// __BuildControl__control17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control16()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            System.Web.UI.CompiledBindableTemplateBuilder __builder = new global::System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control17), null);

            @__ctrl.ItemTemplate = __builder;

            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Actions";

            return @__ctrl;
        }

        /// <summary>
        /// Adds eight columns in display order: caseId and projectId (both hidden), Binder, Case #,
        /// Title, Created By, Created Date and Actions. Column indexes follow this order, so any
        /// lookup by index depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            Telerik.Web.UI.GridColumn __ctrl2;

            __ctrl2 = this.__BuildControl__control4();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control5();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control6();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control7();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control11();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control12();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control15();

            __ctrl.Add(__ctrl2);

            __ctrl2 = this.__BuildControl__control16();

            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Gives the master table a 1px solid gray border and then fills its column collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl)
        {
            __ctrl.BorderWidth = global::System.Web.UI.WebControls.Unit.Pixel(1);

            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;

            __ctrl.BorderColor = System.Drawing.Color.Gray;

            this.__BuildControl__control3(__ctrl.Columns);
        }

        /// <summary>
        /// Builds the issues grid. The grid's own border width is 0, while its master table view
        /// gets the 1px gray border, so the visible outline comes from the table view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdIssues()
        {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();

            this.grdIssues = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            ((global::System.Web.UI.Control)(@__ctrl)).ID = "grdIssues";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left;");

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderWidth = global::System.Web.UI.WebControls.Unit.Pixel(0);

            // The columns go on MasterTableView, the top-level table of the RadGrid.
            this.__BuildControl__control2(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the outer container with class m-t-24: the header first, then the grid wrapped in
        /// a plain div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivIssue()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divIssue = @__ctrl;

            @__ctrl.ID = "divIssue";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-t-24");

            object __parser = @__ctrl;

            global::System.Web.UI.IParserAccessor __parser5 = ((global::System.Web.UI.IParserAccessor)(__parser));

            __parser5.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;

            __ctrl1 = this.__BuildControldivIssueHeader();

            __parser5.AddParsedSubObject(__ctrl1);

            __parser5.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <div>\r\n        "));

            global::LorriLia.Component.Web.UI.OCGrid __ctrl2;

            __ctrl2 = this.__BuildControlgrdIssues();

            __parser5.AddParsedSubObject(__ctrl2);

            __parser5.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));

            return @__ctrl;
        }

        /// <summary>
        /// Attaches the root children in order: a div wrapping notifyMsg, then divIssue, each
        /// between whitespace literals. The render order follows this call order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_metabase_issue_ascx __ctrl)
        {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div>\r\n    "));

            global::ASP.usercontrol_notify_ascx __ctrl1;

            __ctrl1 = this.__BuildControlnotifyMsg();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;

            __ctrl2 = this.__BuildControldivIssue();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Base initialization runs first, then the tree is built. Every member the builders assign
        /// is therefore set before the control's Init and before any base-class handler reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();

            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    /// <summary>
    /// Holds a factory method for this control. The private constructor keeps the holder itself
    /// from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_issue_ascx_7b26d7d1
    {
        private FastObjectFactory_app_web_issue_ascx_7b26d7d1()
        {
        }

        /// <summary>
        /// Returns a new control through its parameterless constructor, which sets the virtual
        /// path. The control tree is built later, in FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_general_metabase_issue_ascx()
        {
            return new global::ASP.general_metabase_issue_ascx();
        }
    }
}
