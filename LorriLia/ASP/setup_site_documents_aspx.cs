/*
 * Builds the control tree of the Documents setup page, which shows total, used and free document
 * space and offers an Add or Reduce choice with an amount in megabytes. The constructor records
 * the page's virtual path and, on first use, a dependency list that every later instance shares.
 * FrameworkInitialize then builds the tree, attaches those dependencies and turns on request
 * validation, in that order. The page-level tree holds only a master page reference and one
 * content template, so the visible controls are created when the master instantiates that template
 * for its detailContent placeholder. A small factory class in the __ASP namespace returns new
 * instances of the page.
 */
using System.Drawing;

using Telerik.Web.UI;
using LorriLia.Setup.Site;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;


namespace ASP
{
    /// <summary>
    /// Page class for this view: IRequiresSessionState gives it read-write session access, and
    /// IHttpHandler lets the runtime hand requests straight to ProcessRequest.
    /// </summary>
    public class setup_site_documents_aspx : LorriLia.Setup.Site.Documents, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Set by the first constructor call so the dependency list is built once; being static, it
        /// is shared by every instance of this page type for the life of the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, filled once in the constructor and passed to
        /// AddWrappedFileDependencies on every FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected global::System.Web.UI.WebControls.Label totalSpaceText;
        /// <summary>
        /// Caption label for the row that holds both dropdowns; its text is the fixed word
        /// Operation.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label addStorageSpace;
        /// <summary>
        /// Mode choice list holding three items with values "-1", "Add" and "Reduce", filled in
        /// __BuildControllstAddReduce.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList lstAddReduce;
        
        /// <summary>
        /// Sets the app-relative path on every instance, but fills the shared dependency list only
        /// when no earlier instance has done so.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_documents_aspx()
        {
            // Relative paths such as the ~ URLs used below resolve against the directory of this
            // path, so each instance needs it, not just the first.
            base.AppRelativeVirtualPath = "~/Setup/Site/Documents.aspx";
            if ((__initialized == false))
            {
                // Lists the page's own markup, its master page and a user control as files this
                // page depends on.
                string[] fileDependencies = new string[] {
                        "~/Setup/Site/Documents.aspx",
                        "~/Setup/setup.master",
                        "~/UserControl/FloMenu.ascx"};
                __fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the current context's profile; a profile of another type throws
        /// InvalidCastException, while a null profile simply yields null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page from wiring Page_Load-style handlers by method name, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; an application object of another
        /// type throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the heading label; the field is assigned first, so the page field and the
        /// returned control are the same object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControladminHeader()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.adminHeader = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.adminHeader;
            __ctrl.TemplateControl = this;
            // TemplateControl is set first so the skin lookup uses this page; the skin is applied
            // before ID and Text so the values set here win over skin values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "adminHeader";
            __ctrl.Text = "Manage Document Space";
            return __ctrl;
        }
        
        /// <summary>
        /// Error label whose red foreground is set after the skin, so it overrides any skin color;
        /// Text starts empty, so nothing shows until code assigns a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlerrorText()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.errorText = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.errorText;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "errorText";
            __ctrl.ForeColor = global::System.Drawing.Color.Red;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControltotalSpaceLabel()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.totalSpaceLabel = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.totalSpaceLabel;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "totalSpaceLabel";
            __ctrl.Text = "Total Space";
            return __ctrl;
        }
        
        /// <summary>
        /// Value label for total space; no Text is set here, so it renders empty unless code fills
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControltotalSpaceText()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.totalSpaceText = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.totalSpaceText;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "totalSpaceText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlusedSpaceLabel()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.usedSpaceLabel = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.usedSpaceLabel;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "usedSpaceLabel";
            __ctrl.Text = "Used Space";
            return __ctrl;
        }
        
        /// <summary>
        /// Value label for used space, likewise starting with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlusedSpaceText()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.usedSpaceText = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.usedSpaceText;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "usedSpaceText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlfreeSpaceLabel()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.freeSpaceLabel = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.freeSpaceLabel;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "freeSpaceLabel";
            __ctrl.Text = "Free Space";
            return __ctrl;
        }
        
        /// <summary>
        /// Value label for free space, likewise starting with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlfreeSpaceText()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.freeSpaceText = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.freeSpaceText;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "freeSpaceText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControladdStorageSpace()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.addStorageSpace = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.addStorageSpace;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "addStorageSpace";
            __ctrl.Text = "Operation";
            return __ctrl;
        }
        
        /// <summary>
        /// Placeholder item with value "-1"; since none of the three mode items is marked Selected,
        /// the list shows the first item, so this is the initial choice on a first request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control3()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "-1";
            __ctrl.Text = "-- Select Mode --";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control4()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "Add";
            __ctrl.Text = "Add";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control5()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "Reduce";
            __ctrl.Text = "Reduce";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the given item collection in display order: placeholder, then Add, then Reduce.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the mode list; its items are added before the list joins the control tree, so
        /// they exist before any posted value is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControllstAddReduce()
        {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            this.lstAddReduce = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl = this.lstAddReduce;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lstAddReduce";
            // Items go straight into the Items collection rather than through the parser accessor
            // used for the amount list.
            this.__BuildControl__control2(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// First amount option; the value is the bare number of megabytes while the text carries
        /// the unit, so SelectedValue yields "5", not "5MB".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control6()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "5";
            // The only amount item with Selected set, which makes 5 MB the default amount on a
            // first request.
            __ctrl.Selected = true;
            __ctrl.Text = "5MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control7()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "10";
            __ctrl.Text = "10MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control8()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "20";
            __ctrl.Text = "20MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control9()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "50";
            __ctrl.Text = "50MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control10()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "100";
            __ctrl.Text = "100MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control11()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "200";
            __ctrl.Text = "200MB";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control12()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "300";
            __ctrl.Text = "300MB";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the amount list with seven options from 5 to 300 MB; AddParsedSubObject on a list
        /// control appends each ListItem to Items in the order given here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlDropdownAddStorage()
        {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            this.DropdownAddStorage = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl = this.DropdownAddStorage;
            // Unlike the other controls here, no skin is applied to this list; its styling comes
            // from the class attribute clear-m1, set through IAttributeAccessor.
            __ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "clear-m1");
            __ctrl.ID = "DropdownAddStorage";
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control6();
            // The list's parser accessor is fetched once and reused for all seven items.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl7);
            return __ctrl;
        }
        
        /// <summary>
        /// Save button; its icon path starts with ~ and so resolves against the application root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutSubmit()
        {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            this.butSubmit = new global::LorriLia.Component.Web.UI.OcSmallButton();
            __ctrl = this.butSubmit;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "butSubmit";
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            __ctrl.Text = "Save";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Save");
            // With view state off, the text and icon are rebuilt from these assignments on every
            // request, and any change made to them in code lasts for one request only.
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Done button, built the same way as Save with a cancel icon; it is labelled Done although
        /// its ID is butCancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutCancel()
        {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            this.butCancel = new global::LorriLia.Component.Web.UI.OcSmallButton();
            __ctrl = this.butCancel;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "butCancel";
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            __ctrl.Text = "Done";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Done");
            // View state is off here too, with the same one-request effect on changes made in
            // code.
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the body of the detailContent template inside the container the master supplies;
        /// literals and controls are added alternately, so markup and controls render in exactly
        /// this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcont(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the outer div and the bold header block; each literal carries the HTML between
            // two controls, line breaks and indentation included.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <div class=\"topgap\">\r\n        <div class=\"clear-l1 bo" +
                        "ld\">\r\n            "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControladminHeader();
            __parser.AddParsedSubObject(__ctrl1);
            // Starts a bordered table; the error label's row spans both columns, and each later
            // row pairs a gray caption cell with a value cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            <br /><br />\r\n        </div>\r\n        <table bo" +
                        "rder=\"0\" cellspacing=\"3\" cellpadding=\"3\" class=\"boxBorder\">\r\n            <tr" +
                        ">\r\n                <td colspan=\"2\">\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlerrorText();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                        " class=\"gray11\">\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControltotalSpaceLabel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n       " +
                        "             "));
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControltotalSpaceText();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n   " +
                        "             <td class=\"gray11\">\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlusedSpaceLabel();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n       " +
                        "             "));
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlusedSpaceText();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n   " +
                        "             <td class=\"gray11\">\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlfreeSpaceLabel();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n       " +
                        "             "));
            global::System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControlfreeSpaceText();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n   " +
                        "             <td class=\"gray11\">\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControladdStorageSpace();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n       " +
                        "             "));
            // Mode and amount lists share one cell, mode first, separated by a non-breaking space.
            global::System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControllstAddReduce();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl11 = this.__BuildControlDropdownAddStorage();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <br" +
                        " />\r\n        "));
            // Save and Done sit below and outside the table, separated only by whitespace.
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl12 = this.__BuildControlbutSubmit();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl13 = this.__BuildControlbutCancel();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        /// <summary>
        /// Builds the page-level tree, which is just the master page reference, a culture hook, one
        /// content template and a line break; every visible control lives in the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.setup_site_documents_aspx __ctrl)
        {
            // The master page file must be set before the page's PreInit stage ends, and this runs
            // during FrameworkInitialize, which comes earlier.
            __ctrl.MasterPageFile = "~/Setup/setup.master";
            // Runs before any control is created, so a culture set by an override is in place for
            // all of them.
            this.InitializeCulture();
            // Registers __BuildControlcont under the name detailContent; the builder runs only
            // when the master's matching placeholder instantiates the template, so the control
            // fields stay null until then.
            this.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup, builds the tree, attaches the shared dependency list, then turns on
        /// request validation before any handler reads request data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Enables validation of form, query string and cookie values; a value that looks like
            // markup raises HttpRequestValidationException when code reads that collection.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type that does not depend on any instance data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 299261476;
        }
        
        /// <summary>
        /// Hands the request to the base Page pipeline, which runs FrameworkInitialize and the rest
        /// of the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    
    
    /// <summary>
    /// Holds a static method that returns a new page; the private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_documents_aspx_c26ec853
    {
        
        private FastObjectFactory_app_web_documents_aspx_c26ec853()
        {
        }
        
        /// <summary>
        /// Each call returns a fresh page, so no instance fields carry over between calls, though
        /// the page's static fields remain shared.
        /// </summary>
        private static object Create_ASP_setup_site_documents_aspx()
        {
            return new ASP.setup_site_documents_aspx();
        }
    }
}
