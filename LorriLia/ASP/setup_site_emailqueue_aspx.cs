/*
 * Builds the email queue settings page: it sets the master page and fills the "detailContent"
 * region with a note label, a script block and a paged, filterable grid of queued emails.
 * FrameworkInitialize calls __BuildControlTree, which registers the content template. That
 * template's builder creates the label, the script block and the grid, and the grid's builder adds
 * six columns. Three of those columns have item templates whose controls fill themselves per row
 * through DataBinding handlers that call Eval and the page's GetToEmail, DisplayError and
 * ShowError methods. Two static fields hold the file dependency list; every instance of the page
 * shares them, and the first constructed instance fills them. A small sealed class in the __ASP
 * namespace has a static method that returns a new page object on each call.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// setup_site_emailqueue_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_emailqueue_aspx : global::LorriLia.Setup.Site.EmailQueue, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run so that later instances skip building the dependency
        /// list; being static, it is shared by every instance in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies; FrameworkInitialize
        /// hands it to AddWrappedFileDependencies on every request, so it must be filled before the
        /// first FrameworkInitialize call.
        /// </summary>
        private static object @__fileDependencies;
        
        #pragma warning disable 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_emailqueue_aspx() {
            // Ties this instance to its markup path; it is set on every construction, unlike the
            // dependency list below.
            this.AppRelativeVirtualPath = "~/Setup/Site/EmailQueue.aspx";
            // Only the first instance built in the application domain reaches the body; later ones
            // find the flag true and reuse the stored list.
            if ((global::ASP.setup_site_emailqueue_aspx.@__initialized == false)) {
                // The array size must equal the number of entries assigned below; adding a file
                // without growing it throws IndexOutOfRangeException.
                string[] fileDependencies = new string[4];
                fileDependencies[0] = "~/Setup/Site/EmailQueue.aspx";
                // The master page is listed because its markup shapes this page; it matches
                // MasterPageFile set in __BuildControlTree.
                fileDependencies[1] = "~/Setup/master/Setting.master";
                fileDependencies[2] = "~/Setup/Settings/menus.ascx";
                fileDependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is stored before the flag is set, so any instance that sees the flag as
                // true also finds the list already stored.
                global::ASP.setup_site_emailqueue_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.setup_site_emailqueue_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the configured profile is
                // not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not hooked up by their
                // names; any handler has to be attached explicitly, as btnShowAll_Click is below.
                return false;
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax; a different application
                // class would make this getter throw.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Master property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        public new global::ASP.setup_master_setting_master Master {
            get {
                // The cast matches the Setting.master file named in __BuildControlTree; if
                // MasterPageFile changes, this type has to change with it or the getter throws.
                return ((global::ASP.setup_master_setting_master)(base.Master));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlLabel1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Rendered as a plain HTML label element, not a server label control, so it has no
            // Text property; its content is the literal added below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            // Stores the control in the Label1 field so page code can reach it after the tree is
            // built.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "Label1";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The note is static markup whose outer text sits outside the span and whose days
            // value sits inside it; changing it does not change how long emails are kept.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("**Note: <span class=\"screen-description\">Emails will be removed after 30" +
                        " days.</span>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControlradCodeBlock() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            // The script is written at render time through the delegate set below, not parsed as
            // literal text, so it can embed emailgrd.ClientID once the final client ID is known.
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.radCodeBlock = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "radCodeBlock";
            // Rendering this block calls __RenderradCodeBlock instead of rendering child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderradCodeBlock));
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits two client functions: showFilterItem shows the grid's filter row, and
        /// hideFilterItem hides it. Each one finds the grid's client object through $find with the
        /// server-provided ClientID, then swaps the display of an expand image and a minimize
        /// image.
        /// </summary>
        private void @__RenderradCodeBlock(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                    <script type=\"text/javascript\">\r\n                        functi" +
                    "on showFilterItem() {\r\n                            $find(\'");

            // Written twice, once for each function; both must target the same grid instance
            // created in __BuildControlemailgrd.
            @__w.Write(this.emailgrd.ClientID);
            // The two image element ids are fixed strings here, not built from ClientID, so they
            // only work while the rendered grid produces exactly those ids.
            @__w.Write(@"').get_masterTableView().showFilterItem();
                            document.getElementById(""ctl03_emailgrd_ctl00_ctl02_ctl01_imgExpand"").style.display = ""none"";
                            document.getElementById(""ctl03_emailgrd_ctl00_ctl02_ctl01_imgMinimize"").style.display = ""block"";
                        }
                        function hideFilterItem() {
                            $find('");

            @__w.Write(this.emailgrd.ClientID);
            @__w.Write(@"').get_masterTableView().hideFilterItem();
                            document.getElementById(""ctl03_emailgrd_ctl00_ctl02_ctl01_imgExpand"").style.display = ""block"";
                            document.getElementById(""ctl03_emailgrd_ctl00_ctl02_ctl01_imgMinimize"").style.display = ""none"";
                        }

                    </script>
                ");

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control6() {
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            
            // The ID repeats in every row; the grid item acts as the naming container, so the
            // rendered ids stay distinct.
            @__ctrl.ID = "hdnEmailQueueId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row is data-bound. Eval reads EmailQueueId from the current row's data
        /// item, and Convert.ToString turns a null value into an empty string.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The hidden field carries the row's queue id in the posted form, next to the subject
            // link.
            @__ctrl.Value = global::System.Convert.ToString(this.Eval("EmailQueueId"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hlSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link's Text from the row's subject field; no NavigateUrl is assigned here, so
        /// the link carries only text.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("subject"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // CompiledBindableTemplateBuilder calls __BuildControl__control5 on every
            // instantiation, giving each row fresh control instances.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.AllowFiltering = true;
            
            // DataField drives filtering and sorting on Subject, while the template above controls
            // what the cell shows.
            @__ctrl.DataField = "Subject";
            // Parsed with the invariant culture, so "200px" reads the same under any server
            // culture.
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            @__ctrl.HeaderText = "Subject";
            
            // UniqueName is the key server and client code use to find this column; it must stay
            // unique among the six columns.
            @__ctrl.UniqueName = "Subject";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridDateTimeColumn @__BuildControl__control8() {
            
            global::Telerik.Web.UI.GridDateTimeColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridDateTimeColumn();
            @__ctrl.PickerType = global::Telerik.Web.UI.GridDateTimeColumnPickerType.DateTimePicker;
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Parse("115px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            @__ctrl.HeaderText = "Created Date";
            @__ctrl.AllowFiltering = true;
            
            @__ctrl.UniqueName = "CreatedDate";
            @__ctrl.DataField = "DateCreated";
            // With time-independent filtering, a filter value is compared by date alone; for
            // example, a filter of 5 March matches rows created at any time on that day.
            @__ctrl.EnableTimeIndependentFiltering = true;
            // Grouping is turned off for this column even though the grid defines grouping
            // settings.
            @__ctrl.Groupable = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridDateTimeColumn @__BuildControl__control9() {
            
            global::Telerik.Web.UI.GridDateTimeColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridDateTimeColumn();
            @__ctrl.PickerType = global::Telerik.Web.UI.GridDateTimeColumnPickerType.DateTimePicker;
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Parse("115px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            @__ctrl.HeaderText = "Sent Date";
            @__ctrl.AllowFiltering = true;
            
            @__ctrl.UniqueName = "SentDate";
            // The field name must match the data source's property or column; a row whose sent
            // date is null renders an empty cell.
            @__ctrl.DataField = "DateSent";
            @__ctrl.EnableTimeIndependentFiltering = true;
            @__ctrl.Groupable = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control12() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label4";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("NAME", "Label4");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Runs per row; the row's "to" value passes through GetToEmail before display, so that
        /// method decides how recipients are shown.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Whatever GetToEmail returns is turned into text with the current culture; a null
            // result shows as an empty label.
            @__ctrl.Text = global::System.Convert.ToString(this.GetToEmail(this.Eval("to")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                                \r\n                                    "));

            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            
            @__ctrl.DataField = "To";
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            // An explicit sort expression, so sorting clicks order by the To field.
            @__ctrl.SortExpression = "To";
            
            @__ctrl.HeaderText = "To Email Address";
            
            @__ctrl.UniqueName = "To";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Calls DisplayError with the row's status and failureMessage, so that method decides how
        /// status and failure text are combined for display.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.DisplayError(this.Eval("status"), this.Eval("failureMessage")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control16() {
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            
            // This ID must match the tooltip's TargetControlID below; renaming one without the
            // other leaves the tooltip without a target.
            @__ctrl.ID = "imgErrorMsg";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;float:left");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCToolTip @__BuildControl__control17() {
            
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "OCError";
            @__ctrl.TargetControlID = "imgErrorMsg";
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // Names a client-side function called before the tooltip opens; that function must
            // exist in the page's script for the tooltip to work.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            // The handler is attached after the literal child is added; the tooltip's Text is set
            // only when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the tooltip with ShowError applied to the row's failureSessionLog, so the full
        /// failure log is available from the status cell.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCToolTip)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.ShowError(this.Eval("failureSessionLog")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div style=\"clear:both\" />\r\n                            "));

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control13() {
            
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            
            // The filter box is narrower than those of the text columns, at 100px against their
            // 200px.
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Parse("100px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            @__ctrl.SortExpression = "Status";
            
            @__ctrl.HeaderText = "Status(Error)";
            @__ctrl.DataField = "Status";
            
            @__ctrl.UniqueName = "Status";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-cancel\"></i>Clear&n" +
                        "bsp;\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadButton @__BuildControl__control20() {
            
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // A plain template builder is used, so the button content is created without data
            // binding.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control21);
            
            @__ctrl.ID = "btnShowAll";
            // Removing the handler before adding it leaves exactly one btnShowAll_Click
            // subscription on this control.
            @__ctrl.Click -= new System.EventHandler(this.btnShowAll_Click);
            @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

            global::Telerik.Web.UI.RadButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.FilterTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            
            @__ctrl.UniqueName = "actions";
            // The header style is configured in place on the column's existing HeaderStyle object,
            // not replaced.
            this.@__BuildControl__control22(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);

            global::Telerik.Web.UI.GridDateTimeColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);

            global::Telerik.Web.UI.GridDateTimeColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Filtering is enabled on the master table view as well as on the grid itself.
            @__ctrl.AllowFilteringByColumn = true;
            // Declaring EmailQueueId as the data key lets server code read each row's queue id
            // through the grid's data key values.
            @__ctrl.DataKeyNames = new string[] {
                    "EmailQueueId"};
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("1px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            // The border color is parsed from an HTML color name.
            @__ctrl.BorderColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            // Columns are added after the view's own settings, into the view's column collection.
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            @__ctrl.CaseSensitive = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlemailgrd() {
            
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.emailgrd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "emailgrd";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowFilteringByColumn = true;
            // LINQ expressions are enabled, so the grid applies filter and sort expressions in
            // that form to its data source.
            @__ctrl.EnableLinqExpressions = true;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            // Automatic column generation is off, so the only columns are the six added in
            // __BuildControl__control3.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            // The master table view is set up after the grid-level properties, on the grid's own
            // MasterTableView object.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            this.@__BuildControl__control23(@__ctrl.GroupingSettings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The style block's rules are mostly inside a CSS comment; the literal is sent as
            // written.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style>\r\n       /* button, input[type=\'submit\'], input[type=\'reset\'],\r\n        " +
                        "input[type=\'button\'], input[type=\'checkbox\'],\r\n        input[type=\'radio" +
                        "\'], select {\r\n            margin-bottom: 10px;*/\r\n        }\r\n    </style>\r\n " +
                        "   <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                " +
                        ""));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"p-t-8\">" +
                        "\r\n\r\n                "));

            // The script block is added before the grid, so its functions are defined before the
            // grid's markup that may call them.
            global::Telerik.Web.UI.RadCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControlradCodeBlock();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));

            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControlemailgrd();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(setup_site_emailqueue_aspx @__ctrl) {
            // MasterPageFile is assigned here, during framework initialization, before the master
            // page is loaded.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            @__ctrl.EnableEventValidation = false;

            // Culture is initialized before the content template is registered and built.
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_emailqueue_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant for this page type; it is not computed from the page's contents.
            return 889178017;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the page life cycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_emailqueue_aspx_c26ec853 cache.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>

    internal sealed class FastObjectFactory_app_web_emailqueue_aspx_c26ec853 {
        
        /// <summary>
        /// The private constructor keeps this holder class from being instantiated; only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_emailqueue_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new page object on each call; nothing is stored between calls.
        /// </summary>
        private static object Create_ASP_setup_site_emailqueue_aspx() {
            return new ASP.setup_site_emailqueue_aspx();
        }
    }
}
#pragma warning restore 1591
