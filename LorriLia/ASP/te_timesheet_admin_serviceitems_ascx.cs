/*
 * Assembles the service-item admin screen as a server control tree and keeps references to its
 * named controls. FrameworkInitialize calls __BuildControlTree, which adds literal HTML and child
 * controls in document order, and that order is also the render order. Each __BuildControl method
 * creates one control and sets its properties, and the builders for named controls also store the
 * control in a field of the base class. The repeater rptTT gets a header template and a per-row
 * item template, and the row controls fill themselves through DataBinding handlers that call Eval
 * and helpers such as IsEnabled, SetProjectId and SetProjectName. A code block writes hdnPrefix,
 * textBoxPrefix and ddlItems.ClientID into JavaScript globals at render time, so these values
 * reflect whatever state the control has when it renders.
 */
using System;
using System.Web.Profile;
namespace ASP
{
    
    /// <summary>
    /// The fields this class assigns, such as btnBack, rptTT, notifyMsg and ddlItems, are not
    /// declared here, so they come from ServiceItems1. The same goes for the helpers that the
    /// binding handlers call: IsEnabled, getHiddenId, SetProjectId, getProjectTextId, GetWidth and
    /// SetProjectName.
    /// </summary>
    public class te_timesheet_admin_serviceitems_ascx : LorriLia.TE.Timesheet.Admin.ServiceItems1
    {
        /// <summary>
        /// Because the field is static, every instance in the app domain shares it. The first
        /// constructor call sets it to true, and the constructor is the only code here that reads
        /// it.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_serviceitems_ascx()
        {
            // Ties each instance to its .ascx location, which the framework uses to resolve
            // app-relative paths for this control.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/ServiceItems.ascx";
            // Runs once per app domain. Later instances find the flag already set and skip the
            // block.
            if ((global::ASP.te_timesheet_admin_serviceitems_ascx.__initialized == false))
            {
                global::ASP.te_timesheet_admin_serviceitems_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Returns the current request's profile from HttpContext. The explicit cast expects the
        /// profile to be DefaultProfile; any other profile type throws InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load. Any lifecycle handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Exposes the request's application object, typed as the global_asax class, so members of
        /// that class can be used without a cast at each call site.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the code block that emits the inline script. Its output is produced by a render
        /// delegate, so expressions in it are evaluated at render time, after the page events have
        /// run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control2()
        {
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // With a render delegate set, rendering goes through __Render__control2 rather than
            // through the block's own child controls.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }

        /// <summary>
        /// Writes three script globals: hdPrefix from hdnPrefix, tbPrefix from textBoxPrefix and
        /// ddlId from ddlItems.ClientID. It also writes setToolTip, which copies an element's
        /// current value into its title. Each row's account text box calls setToolTip on mouseover.
        /// </summary>
        private void __Render__control2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            __w.Write(@"
    <script language=""javascript"" type=""text/javascript"">
        var hdPrefix = '");

            // Written as-is between single quotes, so the JavaScript string ends up holding
            // exactly this value.
            __w.Write(hdnPrefix);

            __w.Write(@"';
        var tbPrefix = '");

            __w.Write(textBoxPrefix);

            __w.Write(@"';
        var ddlId = '");

            // ClientID includes the prefixes of the naming containers above ddlItems, which is why
            // it is read here instead of being written out as a literal. ddlItems is created
            // during the tree build, so it is set by render time.
            __w.Write(ddlItems.ClientID);

            __w.Write(@"';

        function setToolTip(elm) {
            elm.title = elm.value;
        }
    </script>
");

        }

        /// <summary>
        /// Fills btnBack with an icon and no text, so the tooltip is the only label the button has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-arrow-back""></i>
                "));
        }

        /// <summary>
        /// Builds the back button in the sticky header bar and stores it in btnBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack()
        {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            this.btnBack = __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            // The skin is applied before the explicit property settings below, so those settings
            // override any values the skin gives.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is only wrapped here. The button instantiates it itself, which creates
            // the icon literal from __BuildControl__control3.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "btnBack";
            // Renders as a link-styled button rather than a standard push button, and the
            // transparent CSS class keeps it visually minimal.
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            __ctrl.ToolTip = "Back to List";
            __ctrl.CssClass = "ocTransparentButton";
            return __ctrl;
        }

        /// <summary>
        /// Content for btnPrevious: a back-arrow icon followed by the label "Previous".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-previous buttonIcon""></i>Previous&nbsp;
                "));
        }

        /// <summary>
        /// Builds the Previous button in the header bar and stores it in btnPrevious.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPrevious()
        {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            this.btnPrevious = __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            __ctrl.ID = "btnPrevious";
            // View state is off, so a change made to Visible or any other property on one request
            // is not carried to the next. It has to be set again on every request.
            __ctrl.EnableViewState = false;
            // Starts hidden and is not rendered at all until code sets Visible to true.
            __ctrl.Visible = false;
            // With submit behaviour off, the button posts back through client script rather than
            // as a form submit element.
            __ctrl.UseSubmitBehavior = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }

        /// <summary>
        /// Content for btnSaveContinue: an icon followed by "Save &amp; Next".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-saveandcontinue buttonIcon""></i>Save & Next&nbsp;
                "));
        }

        /// <summary>
        /// Builds the "Save &amp; Next" button, stored in btnSaveContinue. It has the same settings
        /// as btnPrevious except that it starts visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveContinue()
        {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            this.btnSaveContinue = __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            __ctrl.ID = "btnSaveContinue";
            __ctrl.EnableViewState = false;
            __ctrl.UseSubmitBehavior = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }

        /// <summary>
        /// Content for btnTopFinished. The markup is the same as the bottom Save button's content
        /// in __BuildControl__control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-save buttonIcon""></i>Save&nbsp;
                "));
        }

        /// <summary>
        /// Builds the top Save button in the header bar. Primary marks it as the main action, and
        /// it mirrors btnFinished at the bottom of the screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnTopFinished()
        {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            this.btnTopFinished = __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            __ctrl.ID = "btnTopFinished";
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            return __ctrl;
        }

        /// <summary>
        /// Creates the notification user control with new rather than through LoadControl. Because
        /// of that, InitializeAsUserControl has to be called so that the control builds its own
        /// tree and binds to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            global::ASP.usercontrol_notify_ascx __ctrl;
            this.notifyMsg = __ctrl = new global::ASP.usercontrol_notify_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }

        /// <summary>
        /// A second, separate instance of the same notification control, stored in Error1. It sits
        /// right after notifyMsg in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlError1()
        {
            global::ASP.usercontrol_notify_ascx __ctrl;
            this.Error1 = __ctrl = new global::ASP.usercontrol_notify_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Error1";
            return __ctrl;
        }

        /// <summary>
        /// Renders a label element with the id lblMsg. Its only child is the static description
        /// text, and code can change that text through lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblMsg()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.lblMsg = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            __ctrl.ID = "lblMsg";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            Service Items are the billable entities of a timesheet.
        "));
            return __ctrl;
        }

        /// <summary>
        /// The second description label. It is rendered after lblMsg with a line break between the
        /// two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblMsg1()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.lblMsg1 = __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            __ctrl.ID = "lblMsg1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            The Administrator can modify the service items, and make them either billable or non-billable.
        "));
            return __ctrl;
        }

        /// <summary>
        /// Header cell text for the code column. Setting TemplateControl to this resolves the
        /// Localize control against this user control even though it lives inside the repeater's
        /// header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control8()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "loc5";
            __ctrl.Text = "SI Code";
            return __ctrl;
        }

        /// <summary>
        /// Header cell text for the name column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control9()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "loc6";
            __ctrl.Text = "Service Item(SI) Name";
            return __ctrl;
        }

        /// <summary>
        /// Header cell text for the billable column. The asterisk in the text is static.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control10()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "loc7";
            __ctrl.Text = "Is Billable? *";
            return __ctrl;
        }

        /// <summary>
        /// Header cell text for the account/project column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control11()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "loc9";
            __ctrl.Text = "Account/Project";
            return __ctrl;
        }

        /// <summary>
        /// Header cell text for the actions column, which holds btnDelete in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control12()
        {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Localize1";
            __ctrl.Text = "Actions";
            return __ctrl;
        }

        /// <summary>
        /// Header template for rptTT: a single row of five th cells. Their order matches the five
        /// cells that __BuildControl__control13 lays out for each item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        <th>
                            "));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </th>
                        <th>
                            "));
            global::System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </th>
                        <th class=""nowrap"">
                            "));
            global::System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </th>
                        <th>
                            "));
            global::System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </th>
                        <th>
                            "));
            global::System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </th>
                    </tr>
                "));
        }

        /// <summary>
        /// The per-row task id field. Because it is not visible, it is never rendered, so the row
        /// keeps its taskId on the server side only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control14()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtTaskId";
            __ctrl.Visible = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return __ctrl;
        }

        /// <summary>
        /// Runs for each repeater row when DataBind is called. Eval reads taskId from that row's
        /// data item, and Convert.ToString turns null or DBNull into an empty string. The cast of
        /// BindingContainer requires the text box to sit inside a RepeaterItem; anywhere else it
        /// throws InvalidCastException.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox Container = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("taskId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control15()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtTaskCode";
            // maxlength is rendered into the HTML, so the browser limits typing to 10 characters.
            // The Size attribute of 20 is written out as a plain attribute.
            __ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Size", "20");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return __ctrl;
        }

        /// <summary>
        /// Fills the code box from taskCode. IsEnabled gets the row's taskCode, taskName and
        /// taskId, and its result decides whether the box can be edited.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox Container = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("taskCode"), System.Globalization.CultureInfo.CurrentCulture);
            // The same three values go to IsEnabled for the name box, the billable combo and the
            // account input, so all of a row's editable cells share one enabled state.
            Container.Enabled = this.IsEnabled(this.Eval("taskCode"), this.Eval("taskName"), this.Eval("taskId"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control16()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The name box allows up to 50 characters in the browser and renders a width of size
            // 30.
            __ctrl.ID = "txtTaskName";
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Size", "30");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            return __ctrl;
        }

        /// <summary>
        /// Fills the name box from taskName and sets Enabled from the same IsEnabled call that the
        /// code box uses.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox Container = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("taskName"), System.Globalization.CultureInfo.CurrentCulture);
            Container.Enabled = this.IsEnabled(this.Eval("taskCode"), this.Eval("taskName"), this.Eval("taskId"));
        }

        /// <summary>
        /// The first billable option. Text and Value are the same string, so code that reads either
        /// one gets "No".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control19()
        {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "No";
            __ctrl.Value = "No";
            return __ctrl;
        }

        /// <summary>
        /// The second billable option, with Text and Value both "Yes".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control20()
        {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Yes";
            __ctrl.Value = "Yes";
            return __ctrl;
        }

        /// <summary>
        /// The third billable option, with Text and Value both "Both".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control21()
        {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Both";
            __ctrl.Value = "Both";
            return __ctrl;
        }

        /// <summary>
        /// Adds the three options in a fixed order: No, Yes, Both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {

            global::Telerik.Web.UI.RadComboBoxItem __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);

            global::Telerik.Web.UI.RadComboBoxItem __ctrl2 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl2);

            global::Telerik.Web.UI.RadComboBoxItem __ctrl3 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Builds the billable combo for each row. Its items are added when it is created, so they
        /// exist before data binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControl__control17()
        {
            global::Telerik.Web.UI.RadComboBox __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadComboBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlBillableItems";
            // A fixed width of 70 pixels, which fits the longest option, "Both".
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control18(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return __ctrl;
        }

        /// <summary>
        /// Binding sets only Enabled. Nothing in this handler chooses which of the three items is
        /// selected.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e)
        {
            global::Telerik.Web.UI.RadComboBox Container = ((global::Telerik.Web.UI.RadComboBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.Enabled = this.IsEnabled(this.Eval("taskCode"), this.Eval("taskName"), this.Eval("taskId"));
        }

        /// <summary>
        /// A literal with 8 static strings and 7 bound strings, rendered alternately: static 0,
        /// bound 0, static 1, and so on up to static 7. The static text closes the combo's cell,
        /// emits the account/project cell with a hidden input, a text input and an arrow span, then
        /// opens the actions cell where btnDelete follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control22()
        {
            global::System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            __ctrl.TemplateControl = this;
            // Static 0 ends with name=', so bound 0 becomes the name of the hidden input.
            __ctrl.SetStaticString(0, @"

                        </td>

                        <td>
                            <div class=""dropdown"">
                            <input type=""hidden"" name='");
            __ctrl.SetStaticString(1, "' value='");
            __ctrl.SetStaticString(2, @"' />
                            <input
                                type=""text""
                                name='");
            // Static 3 opens the inline style at "width: ", so bound 3 (the GetWidth result)
            // becomes the width value, and static 4 closes it with the size rule.
            __ctrl.SetStaticString(3, "'\r\n                                style=\'width: ");
            __ctrl.SetStaticString(4, "; size: 30px;\'\r\n                                ");
            // Static 5 follows bound 4, which is either empty or a disabled attribute. It adds the
            // onfocus handler showAccountDropDown and opens value=' for bound 5.
            __ctrl.SetStaticString(5, @"
                                onfocus=""showAccountDropDown(this);""
                                value='");
            // Static 6 closes the text input, which has the setToolTip mouseover, and opens the
            // arrow span. Bound 6 may add a disabled attribute to that span.
            __ctrl.SetStaticString(6, @"'
                                onmouseover=' javascript:setToolTip(this); ' />
                                <span id=""ddlServiceItem_Arrow"" class=""p-icon p-i-arrow-60-down m-t-4"" 
                                    ");
            // Static 7 finishes the span with its openAccountDropdown click handler, closes the
            // account cell and opens the actions cell.
            __ctrl.SetStaticString(7, @"
                                    style=""margin-left: -25px"" OnClick=""openAccountDropdown(this)""></span>
                                </div>
                        </td>
                        <td>
                            ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
            return __ctrl;
        }

        /// <summary>
        /// Fills the 7 slots in index order. Slot 0 is the hidden input's name from getHiddenId.
        /// Slot 1 is its value from SetProjectId(AccountId, ProjectId). Slot 2 is the text input's
        /// name from getProjectTextId. Slot 3 is the width from GetWidth. Slot 4 is the text
        /// input's disabled attribute. Slot 5 is the visible text from SetProjectName with the same
        /// two ids. Slot 6 is the span's disabled attribute.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.getHiddenId(), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(1, System.Convert.ToString(this.SetProjectId(this.Eval("AccountId"), this.Eval("ProjectId")), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(2, System.Convert.ToString(this.getProjectTextId(), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, System.Convert.ToString(this.GetWidth(), System.Globalization.CultureInfo.CurrentCulture));
            // When IsEnabled returns true this slot is empty. When it returns false, the text
            // input gets disabled=disabled.
            Container.SetDataBoundString(4, System.Convert.ToString((this.IsEnabled(this.Eval("taskCode"), this.Eval("taskName"), this.Eval("taskId")) ? "" : "disabled=disabled"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(5, System.Convert.ToString(this.SetProjectName(this.Eval("AccountId"), this.Eval("ProjectId")), System.Globalization.CultureInfo.CurrentCulture));
            // The same test as slot 4, applied to the arrow span, so a disabled row's arrow
            // carries the disabled attribute as well.
            Container.SetDataBoundString(6, System.Convert.ToString((this.IsEnabled(this.Eval("taskCode"), this.Eval("taskName"), this.Eval("taskId")) ? "" : "disabled=disabled"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The row's delete link. Every row uses the ID btnDelete, but each RepeaterItem is a
        /// naming container, so client ids stay unique and FindControl("btnDelete") on an item
        /// returns that row's link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control23()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnDelete";
            __ctrl.ToolTip = "Delete";
            return __ctrl;
        }

        /// <summary>
        /// Item template for rptTT, called once per row to build a fresh set of controls. Cell 1
        /// holds the hidden id box and the code box, cell 2 the name box, cell 3 the billable
        /// combo, and the bound literal adds cells 4 and 5 before the delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td>
                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            

                            "));
            global::Telerik.Web.UI.RadComboBox __ctrl4 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.DataBoundLiteralControl __ctrl5 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));
        }

        /// <summary>
        /// Builds the repeater and stores it in rptTT. No data source is set here, so rows appear
        /// only after code sets DataSource and calls DataBind. There is no footer template, so the
        /// static row added after the repeater ends the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptTT()
        {
            global::System.Web.UI.WebControls.Repeater __ctrl;
            this.rptTT = __ctrl = new global::System.Web.UI.WebControls.Repeater();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            __ctrl.ID = "rptTT";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlimgBtnAddMoreRows()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            this.imgBtnAddMoreRows = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgBtnAddMoreRows";
            // LinkButton renders Text as inner HTML, so this markup appears as an icon rather than
            // as visible text.
            __ctrl.Text = "<i class=\'icon-oc-add-1 link-button-icon\'></i>";
            __ctrl.ToolTip = "Add 5 more rows";
            return __ctrl;
        }

        /// <summary>
        /// Content for btnFinished: an icon followed by "Save". The markup is the same as that of
        /// the top Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <i class=""icon-oc-save buttonIcon""></i>Save&nbsp;
                    "));
        }

        /// <summary>
        /// Builds the bottom Save button, stored in btnFinished. It has the same settings as
        /// btnTopFinished.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnFinished()
        {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            this.btnFinished = __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            __ctrl.ID = "btnFinished";
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            return __ctrl;
        }

        /// <summary>
        /// Builds the cancel link. No NavigateUrl is set here. AutoPostBack, OnClientClicking and
        /// UseSubmitBehavior are not properties of HyperLink, so they go through IAttributeAccessor
        /// and are rendered as plain HTML attributes with these exact values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel()
        {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            this.hypCancel = __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCancel";
            __ctrl.CssClass = "cancel-link";
            __ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AutoPostBack", "false");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            __ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("UseSubmitBehavior", "False");
            return __ctrl;
        }

        /// <summary>
        /// Builds the shared account combo and stores it in ddlItems. Its ClientID is exposed to
        /// script as ddlId, and selectAccountDDL runs on the client when the selected item changes.
        /// With view state off, its items and selection are not kept across postbacks, so code has
        /// to fill them again on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlItems()
        {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            this.ddlItems = __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlItems";
            __ctrl.EnableViewState = false;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.OnClientSelectedIndexChanged = "selectAccountDDL";
            return __ctrl;
        }

        /// <summary>
        /// Builds this control's tree. Each AddParsedSubObject call appends to Controls, so the
        /// call order decides the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.te_timesheet_admin_serviceitems_ascx __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The script include comes first so that it loads before the inline code block and the
            // row markup that call client functions by name.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<script src=""../../TimeExpense.js"" language=""javascript"" type=""text/javascript""> </script>
<style>

</style>
"));

            // The code block holding the script globals. It is placed before the header bar and
            // the table.
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<fieldset class=""stickyBar"">
    <div>
        <div class=""d-inline-block"">
            "));

            // The header bar starts with btnBack and the screen title, then the right-floated
            // group of Previous, Save & Next and Save.
            global::LorriLia.Component.Web.UI.OcButton __ctrl2 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div class=""d-inline-block oc-header p-t-2"">
                Timesheet Service Items
            </div>
        </div>
        <div class=""d-inline-block f-right"">
            "));

            global::LorriLia.Component.Web.UI.OcButton __ctrl3 = this.__BuildControlbtnPrevious();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));

            global::LorriLia.Component.Web.UI.OcButton __ctrl4 = this.__BuildControlbtnSaveContinue();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));

            global::LorriLia.Component.Web.UI.OcButton __ctrl5 = this.__BuildControlbtnTopFinished();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
    </div>
</fieldset>

<div class=""topgap"">
    <div>
        "));

            // Both notification controls sit in the same div, ahead of the description labels.
            global::ASP.usercontrol_notify_ascx __ctrl6 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));

            global::ASP.usercontrol_notify_ascx __ctrl7 = this.__BuildControlError1();
            __parser.AddParsedSubObject(__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    </div>
    <div class=""screen-description"">
        "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <br />
        "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9 = this.__BuildControllblMsg1();
            __parser.AddParsedSubObject(__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    </div>
    <fieldset class=""editable-table2 w-75"">
        <table>
            "));

            // The repeater goes directly inside the table, so its header row and item rows become
            // rows of that table.
            global::System.Web.UI.WebControls.Repeater __ctrl10 = this.__BuildControlrptTT();
            __parser.AddParsedSubObject(__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <tr>
                <td colspan=""6"">
                    <table>
                        <tr>
                            <td style=""font-size: 18px"">
                                "));

            // The add-rows link sits in a static row after all repeater rows, so it always comes
            // last in the table.
            global::System.Web.UI.WebControls.LinkButton __ctrl11 = this.__BuildControlimgBtnAddMoreRows();
            __parser.AddParsedSubObject(__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </fieldset>

    <table>
        <tr>
            <td>
                "));

            // The bottom action row holds btnFinished followed by the cancel link.
            global::LorriLia.Component.Web.UI.OcButton __ctrl12 = this.__BuildControlbtnFinished();
            __parser.AddParsedSubObject(__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));

            global::System.Web.UI.WebControls.HyperLink __ctrl13 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
</div>

<div id=""ddlDiv"" style=""display: none; position: absolute;"">
    "));

            // ddlItems is added last, inside the div ddlDiv, which starts hidden and absolutely
            // positioned. It sits outside the table, so a single instance serves every row.
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl14 = this.__BuildControlddlItems();
            __parser.AddParsedSubObject(__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</div>
"));
        }

        /// <summary>
        /// Called by the framework when the control is initialized. Once it returns, every field
        /// set by the builders refers to a live control. Controls inside the repeater templates
        /// exist only after rptTT creates its items, and they are reached through FindControl on a
        /// RepeaterItem.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base class initializes first, then the tree is built on top of it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
