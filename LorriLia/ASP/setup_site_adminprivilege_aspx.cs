/*
 * Builds the control tree of the admin-privilege setup page. The page's content goes into the
 * "detailContent" placeholder of the Setting master: a menu control, a notification control, an
 * account grid with seven template columns, and Grant, Revoke and Cancel buttons.
 * FrameworkInitialize drives construction. It sets the string resource pointer, calls
 * __BuildControlTree, which registers __BuildControlcont as the content template, then attaches
 * the file dependencies that the first constructor call stored in static fields. Grid cells are
 * filled at data-binding time by handlers that read fields of the current row through Eval.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Security.Permissions;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.Util;
    using System.Web.Routing;
    using LorriLia;
    using LorriLia.Component.Web.UI;
    using LorriLia.Setup;
    using LorriLia.Setup.Site;
    using Telerik.Web.UI;

    /// <summary>
    /// Page logic and the controls this class doesn't declare come from AdminPrivilege.
    /// IRequiresSessionState marks the handler as needing read-write session state for each
    /// request.
    /// </summary>
    public class setup_site_adminprivilege_aspx : LorriLia.Setup.Site.AdminPrivilege, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page. It turns true after the first
        /// constructor has built __fileDependencies, and later instances then reuse that list
        /// instead of rebuilding it.
        /// </summary>
        private static bool __initialized;
        // Controls of the markup that the code-behind does not declare.
        protected global::ASP.usercontrol_flomenu_ascx flo;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypDone;

        /// <summary>
        /// Passed with offset 0 to SetStringResourcePointer on every page build.
        /// CreateResourceBasedLiteralControl later reads a block of markup text from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// The wrapped list of the six files the page depends on. It is built once in the
        /// constructor and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_adminprivilege_aspx()
        {
            // Set on every instance, before any control is built, so that "~" paths used by the
            // page resolve against this page's location.
            this.AppRelativeVirtualPath = "~/Setup/Site/AdminPrivilege.aspx";
            if ((setup_site_adminprivilege_aspx.__initialized == false))
            {
                // Six entries: the page itself, a settings menu control, setup.master and three
                // user controls. The array length must match the number of assignments below, or
                // the last assignment throws IndexOutOfRangeException.
                string[] wrappedFileDependencies = new string[6];
                wrappedFileDependencies[0] = "~/Setup/Site/AdminPrivilege.aspx";
                wrappedFileDependencies[1] = "~/Setup/Settings/menus.ascx";
                wrappedFileDependencies[2] = "~/Setup/setup.master";
                wrappedFileDependencies[3] = "~/UserControl/FloMenu.ascx";
                wrappedFileDependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                wrappedFileDependencies[5] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form that
                // AddWrappedFileDependencies takes. The flag is set only after the list is stored.
                setup_site_adminprivilege_aspx.__fileDependencies = this.GetWrappedFileDependencies(wrappedFileDependencies);
                setup_site_adminprivilege_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile is of another type, and a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops methods named like Page_Load from being bound by name, so any page
        /// event handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the application object. The same cast rule as Profile applies.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #pragma warning disable 1591

        /// <summary>
        /// The control is stored in flo before InitializeAsUserControl runs, so the field refers to
        /// the same instance that is added to the content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_flomenu_ascx __BuildControlflo() {
                global::ASP.usercontrol_flomenu_ascx @__ctrl;
                @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
                this.flo = @__ctrl;
                @__ctrl.InitializeAsUserControl(this.Page);
                @__ctrl.ID = "flo";
                return @__ctrl;
        }

        /// <summary>
        /// Follows the same pattern as __BuildControlflo for the notification control, which is
        /// kept in notifyMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
                global::ASP.usercontrol_notify_ascx @__ctrl;
                @__ctrl = new global::ASP.usercontrol_notify_ascx();
                this.notifyMsg = @__ctrl;
                @__ctrl.InitializeAsUserControl(this.Page);
                @__ctrl.ID = "notifyMsg";
                return @__ctrl;
        }

        /// <summary>
        /// Runs once for each grid row through the checkbox column's template, so every row gets
        /// its own hidden input with the same ID inside its own naming container. No field keeps
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnUserId() {
                global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
                @__ctrl.ID = "hdnUserId";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // The value is not set now. It arrives when the grid data-binds the row and raises
            // DataBinding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
                return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's UserId into the hidden input. For example, a UserId of 42 becomes the
        /// value "42", and a null or DBNull becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
                System.Web.UI.HtmlControls.HtmlInputHidden Target;
                Telerik.Web.UI.GridItem Container;
                Target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
                // The cast requires the control to sit inside a Telerik grid item. Binding the
                // template anywhere else throws InvalidCastException. The same holds for every
                // binding handler below.
                Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
                // Eval reads from the data item of the row being bound. It throws if the row has
                // no "UserId" field.
                Target.Value = System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// One checkbox per row. Nothing binds its Checked state, so a tick comes only from the
        /// user and is read back after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSelectItem() {
                global::System.Web.UI.WebControls.CheckBox @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "chkSelectItem";
                return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the first column, instantiated once per row. Children render in the
        /// order they are added: whitespace, the hidden UserId, whitespace, the checkbox,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1;
            __ctrl1 = this.__BuildControlhdnUserId();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkSelectItem();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcChecked() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                // The null second argument means no values are extracted back from this template
                // for two-way binding.
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
                @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
                global::System.Web.UI.DataBoundLiteralControl @__ctrl;
                // Two static strings and one bound string, rendered as static 0, bound 0, static
                // 1. Only the middle slot changes per row.
                @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
                @__ctrl.TemplateControl = this;
                @__ctrl.SetStaticString(0, "\r\n                                    ");
                @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control10);
                return @__ctrl;
        }
        
        public void __DataBind__control10(object sender, System.EventArgs e) {
                System.Web.UI.DataBoundLiteralControl Target;
                Telerik.Web.UI.GridItem Container;
                Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
                Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
                // Concatenation gives "last, first". For example, "Doe" and "Jane" become "Doe,
                // Jane", and a null lastName gives ", Jane". The result is then HTML-encoded, so
                // "A<B" is shown as "A&lt;B".
                Target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString((this.Eval("lastName") + (", " + this.Eval("firstName"))), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template of the name column. It holds only the bound literal built by
        /// __BuildControl__control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcUserName() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
                return @__ctrl;
        }

        /// <summary>
        /// No text or binding is set on this label here, so its Text starts empty in every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnabled() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblEnabled";
                return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the third column: the lblEnabled label between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblEnabled();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcEnabled() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
                return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control16() {
                global::System.Web.UI.DataBoundLiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
                @__ctrl.TemplateControl = this;
                @__ctrl.SetStaticString(0, "\r\n                                    ");
                @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control16);
                return @__ctrl;
        }
        
        /// <summary>
        /// Writes the address HTML-encoded in the cell. Null gives an empty cell.
        /// </summary>
        public void __DataBind__control16(object sender, System.EventArgs e) {
                System.Web.UI.DataBoundLiteralControl Target;
                Telerik.Web.UI.GridItem Container;
                Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
                Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
                Target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template of the email column, built around the literal whose handler writes
        /// EmailAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcEmail() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
                return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control19() {
                global::System.Web.UI.DataBoundLiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
                @__ctrl.TemplateControl = this;
                @__ctrl.SetStaticString(0, "\r\n                                    ");
                @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control19);
                return @__ctrl;
        }
        
        /// <summary>
        /// Writes loginTimestamp as text. Convert.ToString formats it with the current culture, so
        /// the same value can read differently from one request culture to another. A null gives an
        /// empty cell.
        /// </summary>
        public void __DataBind__control19(object sender, System.EventArgs e) {
                System.Web.UI.DataBoundLiteralControl Target;
                Telerik.Web.UI.GridItem Container;
                Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
                Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
                Target.SetDataBoundString(0, System.Convert.ToString(this.Eval("loginTimestamp"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcLastLogin() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
                return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control22() {
                global::System.Web.UI.DataBoundLiteralControl @__ctrl;
                @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
                @__ctrl.TemplateControl = this;
                @__ctrl.SetStaticString(0, "\r\n                                    ");
                @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
                return @__ctrl;
        }
        
        /// <summary>
        /// Writes loginCount as text. For example, a count of 7 shows "7", and a null gives an
        /// empty cell.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e) {
                System.Web.UI.DataBoundLiteralControl Target;
                Telerik.Web.UI.GridItem Container;
                Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
                Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
                Target.SetDataBoundString(0, System.Convert.ToString(this.Eval("loginCount"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcLoginAttempt() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
                return @__ctrl;
        }

        /// <summary>
        /// The group label gets no text or binding here, like lblEnabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroupName() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblGroupName";
                return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblGroupName();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlgcGroupName() {
                global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
                @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
                @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
                // Top alignment keeps the group cell level with the first line of the row when
                // other cells wrap.
                @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                return @__ctrl;
        }

        /// <summary>
        /// The order of Add calls sets the left-to-right column order: checkbox, name, enabled,
        /// email, last login, login count, group. Moving a call reorders the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection __ctrl) {


            global::Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControlgcChecked();
            __ctrl.Add(__ctrl1);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControlgcUserName();
            __ctrl.Add(__ctrl2);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControlgcEnabled();
            __ctrl.Add(__ctrl3);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControlgcEmail();
            __ctrl.Add(__ctrl4);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControlgcLastLogin();
            __ctrl.Add(__ctrl5);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl6;
            __ctrl6 = this.__BuildControlgcLoginAttempt();
            __ctrl.Add(__ctrl6);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl7;
            __ctrl7 = this.__BuildControlgcGroupName();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// The columns belong to the grid's MasterTableView, its top-level table, not to the grid
        /// object itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control3(__ctrl.Columns);
        }

        /// <summary>
        /// The grid is stored in grdAccountList before its columns are built. The skin is applied
        /// before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdAccountList() {
                global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
                @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
                this.grdAccountList = @__ctrl;
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "grdAccountList";
                this.__BuildControl__control2(@__ctrl.MasterTableView);
                return @__ctrl;
        }

        /// <summary>
        /// AutoPostBack posts the form when the button is clicked, so the server-side click
        /// handling runs with the ticked rows. With view state off, the text and icon set here are
        /// applied anew on every request instead of restored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnGrant() {
                global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
                @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
                this.btnGrant = @__ctrl;
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "btnGrant";
                @__ctrl.EnableViewState = false;
                @__ctrl.AutoPostBack = true;
                @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/checkmark.png";
                @__ctrl.Text = "Grant";
                return @__ctrl;
        }

        /// <summary>
        /// Same setup as btnGrant, with its own ID, icon and "Revoke" text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnRevoke() {
                global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
                @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
                this.btnRevoke = @__ctrl;
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "btnRevoke";
                @__ctrl.EnableViewState = false;
                @__ctrl.AutoPostBack = true;
                @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.png";
                @__ctrl.Text = "Revoke";
                return @__ctrl;
        }

        /// <summary>
        /// Shown as "Cancel". AutoPostBack is off, so a click makes no server round trip. It only
        /// calls the browser-side function named in OnClientClicking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypDone() {
                global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
                @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
                this.hypDone = @__ctrl;
            @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "hypDone";
                @__ctrl.EnableViewState = false;
                @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
                @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
                @__ctrl.Text = "Cancel";
                return @__ctrl;
        }

        /// <summary>
        /// Content for the master's "detailContent" placeholder. Render order follows the order of
        /// the AddParsedSubObject calls: menu, resource text, notification, grid, then the three
        /// buttons in the next table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcont(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));


            global::ASP.usercontrol_flomenu_ascx __ctrl1;
            __ctrl1 = this.__BuildControlflo();
            @__parser.AddParsedSubObject(__ctrl1);

            // Takes a 332-long block at offset 0 of the page's string resource. The true flag says
            // the block is ASCII-only. The block is read through the pointer that
            // FrameworkInitialize set.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 332, true));


            global::ASP.usercontrol_notify_ascx __ctrl2;
            __ctrl2 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));


            global::LorriLia.Component.Web.UI.OCGrid __ctrl3;
            __ctrl3 = this.__BuildControlgrdAccountList();
            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));


            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnGrant();
            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));


            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnRevoke();
            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));


            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl6;
            __ctrl6 = this.__BuildControlhypDone();
            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and culture before adding content. "detailContent" must match a
        /// placeholder ID in the master, or the content has nowhere to go.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(setup_site_adminprivilege_aspx __ctrl) {
            // The Setting master, to which the code-behind casts its master (heading and buttons).
            __ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Runs before the content template is registered, so culture-dependent work in the
            // controls built later uses the page's culture.
            this.InitializeCulture();
            // The template is only stored here. It runs when the master creates its placeholder,
            // and that is when __BuildControlcont and all the builders above execute.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace is added directly to the page. With a master page set, the visible
            // output comes from the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first. The string resource pointer is set before the tree is
            // built so that resource-based literals can find their text. Dependencies are attached
            // last, from the static list shared by all instances.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(setup_site_adminprivilege_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(setup_site_adminprivilege_aspx.__fileDependencies);
        }

        /// <summary>
        /// A fixed value for this page type. The framework uses it to match posted view state to
        /// the page that produced it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1817093614;
        }

        /// <summary>
        /// The class is its own IHttpHandler, and request handling passes straight to the base page
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #pragma warning restore 1591
    }
}
