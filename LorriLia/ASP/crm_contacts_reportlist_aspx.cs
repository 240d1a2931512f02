/*
 * Builds the contacts report list page's control tree in code: an HTML head with an empty title,
 * then a body whose form holds a script manager, a menu control, a hidden notice, three report
 * sections with headings, a grid of user-defined reports and a no-data row. FrameworkInitialize
 * starts the build through __BuildControlTree, which descends through the __BuildControl methods.
 * Each builder creates one control, stores it in a field inherited from the base page where one
 * exists, sets its ID and fixed properties, and appends its children through IParserAccessor in
 * the order they render. Grid cells are filled by DataBinding handlers that read row values with
 * Eval and pass them to base-class helpers. A static list of the page's file dependencies is built
 * once and attached to every instance.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// Inherits the report list page class, which declares the fields assigned below (head, Body,
    /// grdReportList, trNoData and others) and the helpers GetNavigateUrl, GetEditUrl and
    /// ShowPrivate; IRequiresSessionState gives requests handled here read and write access to
    /// session state.
    /// </summary>
    public class crm_contacts_reportlist_aspx : global::LorriLia.CRM.Contacts.ReportList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so one flag is shared by all instances of the page; it turns true after the
        /// first constructor has stored the dependency list.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies; FrameworkInitialize passes this
        /// same object to every instance instead of rebuilding it.
        /// </summary>
        private static object __fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public crm_contacts_reportlist_aspx()
        {
            // Sets the page's app-relative path, the same path that the first dependency entry
            // names.
            this.AppRelativeVirtualPath = "~/CRM/Contacts/reportlist.aspx";
            // Only the first construction builds the list; every later instance skips straight to
            // the stored static value.
            if ((global::ASP.crm_contacts_reportlist_aspx.__initialized == false))
            {
                string[] dependencies;
                // Five entries: the page file itself and four user control files it relies on.
                dependencies = new string[5];
                dependencies[0] = "~/CRM/Contacts/reportlist.aspx";
                dependencies[1] = "~/crm/contacts/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/usercontrol/reportsItem.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Wraps the virtual paths into the form AddWrappedFileDependencies accepts, so all
                // five files are tracked as dependencies of this page.
                global::ASP.crm_contacts_reportlist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after the dependency object is stored, so a later constructor on the
                // same thread never finds the flag set while the field is still null.
                global::ASP.crm_contacts_reportlist_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Casts the context profile to DefaultProfile; a null profile yields null, and a profile
        /// of an unrelated type makes the cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false stops handler methods from being bound by name (such as Page_Load), so
        /// page events must be attached explicitly by code.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gives typed access to the application object by casting Context.ApplicationInstance to
        /// the global_asax type; the cast throws if the running application object is of another
        /// type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates a bare title element with no text; it is added as the only child of the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        /// <summary>
        /// Creates the head element, stores it in the head field before setting its ID, and nests
        /// the title built above under it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            // Children are added through IParserAccessor, the same path markup parsing uses, so
            // they land in the control's collection in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1; the form adds it as its
        /// first server control, ahead of every control placed after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the contacts menu user control and keeps it in menuup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.crm_contacts_menus_ascx __BuildControlmenuup()
        {
            global::ASP.crm_contacts_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.crm_contacts_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl ties the control to this page before its ID is set and
            // before it is placed in the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the notification control kept in error, with a fixed message saying a reporting
        /// component is disabled or not installed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlerror()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            @__ctrl.Text = "Error: Crystal Reports is disabled or not installed on this site. This may prevent" +
                " some reports to be displayed properly";
            // Starts hidden; the message renders only if other code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        /// <summary>
        /// Heading text for the first section, placed inside a bold cell by the form builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Pre-Defined Reports";
            return @__ctrl;
        }
        /// <summary>
        /// Report list control for the first section, kept in itmContactReports; it is built with
        /// only an ID, so its content depends on its own code and on whatever the page sets on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_reportsitem_ascx __BuildControlitmContactReports()
        {
            global::ASP.usercontrol_reportsitem_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_reportsitem_ascx();
            this.itmContactReports = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "itmContactReports";
            return @__ctrl;
        }
        /// <summary>
        /// Heading for the user-defined section, rendered above both itmUserDefined and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "User-Defined Reports";
            return @__ctrl;
        }
        /// <summary>
        /// Second instance of the same report list control, kept in itmUserDefined and placed under
        /// the user-defined heading, just above the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_reportsitem_ascx __BuildControlitmUserDefined()
        {
            global::ASP.usercontrol_reportsitem_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_reportsitem_ascx();
            this.itmUserDefined = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "itmUserDefined";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the link placed in each row of the Name column; it has no ID, and the skin for
        /// the page is applied to it before binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control7()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The handler runs each time the row is data-bound, so the text and URL are set per
            // row rather than once.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        /// <summary>
        /// Fills the Name link for one grid row: Eval reads reportName and reportId from the data
        /// item currently being bound, and GetNavigateUrl turns them into the link target.
        /// </summary>
        public void __DataBinding__control7(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // The binding container is the grid row that holds this link.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString returns an empty string for null or DBNull, so a row with no name
            // renders a link with empty text; for reportName "Open Leads" the text is "Open
            // Leads".
            @__ctrl.Text = System.Convert.ToString(this.Eval("reportName"), System.Globalization.CultureInfo.CurrentCulture);
            // Both reportId and reportName go to GetNavigateUrl, and its result is converted with
            // the current culture before being used as the URL.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("reportId"), this.Eval("reportName")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Fills one Name cell: whitespace literals on both sides of the link keep the rendered
        /// indentation of the page markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t "));
        }
        /// <summary>
        /// Builds the Name column; its ItemTemplate calls __BuildControl__control6 once for each
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control5()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder __dataBoundControlTemplate;
            // The null second argument means no method is supplied to read values back out of the
            // template, so the column is display-only.
            __dataBoundControlTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            @__ctrl.ItemTemplate = __dataBoundControlTemplate;
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the Description column, which shows the row's description field directly without
        /// any template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control8()
        {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Description";
            @__ctrl.DataField = "description";
            return @__ctrl;
        }
        /// <summary>
        /// Creates a literal with two fixed strings and one bound slot; it renders fixed string 0,
        /// then bound string 0, then fixed string 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control11()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t ");
            // Bound slot 0 stays empty until __DataBind__control11 runs for the row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }
        /// <summary>
        /// Fills the Visibility cell: the row's isPrivate value goes to ShowPrivate, and the text
        /// it returns becomes bound string 0.
        /// </summary>
        public void __DataBind__control11(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // If isPrivate is null, ShowPrivate gets null; whatever it returns is converted with
            // the current culture, and a null result renders as an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.ShowPrivate(this.Eval("isPrivate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// The Visibility template holds only the bound literal, with the whitespace kept in its
        /// fixed strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        /// <summary>
        /// Builds the Visibility column, whose rows are filled by the template above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder __dataBoundControlTemplate;
            __dataBoundControlTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            @__ctrl.ItemTemplate = __dataBoundControlTemplate;
            @__ctrl.HeaderText = "Visibility";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the per-row edit link with a fixed tooltip; every row reuses the ID hypEdit, and
        /// each copy sits inside its own grid row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control14()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "Edit this Report";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        /// <summary>
        /// Sets the edit link's target from GetEditUrl with the row's reportId; no text is set
        /// here, so any visible content comes from the skin or from other code.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("reportId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Fills one edit cell with the link, between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t "));
        }
        /// <summary>
        /// Builds the edit column; it has no HeaderText, so its header is left blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control12()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder __dataBoundControlTemplate;
            __dataBoundControlTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            @__ctrl.ItemTemplate = __dataBoundControlTemplate;
            return @__ctrl;
        }
        /// <summary>
        /// Adds the columns in display order: Name, Description, Visibility, edit; changing the
        /// order of the Add calls reorders the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl4);
        }
        /// <summary>
        /// The columns belong to the grid's MasterTableView, the top-level table of the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridTableView __ctrl)
        {
            this.__BuildControl__control4(__ctrl.Columns);
        }
        /// <summary>
        /// Creates the grid of user-defined reports, stores it in grdReportList, applies the skin,
        /// and defines its columns before the form adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdReportList()
        {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdReportList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdReportList";
            // MasterTableView is cast to GridTableView so the column builder can take it.
            this.__BuildControl__control3(((Telerik.Web.UI.GridTableView)(@__ctrl.MasterTableView)));
            return @__ctrl;
        }
        /// <summary>
        /// Message shown in the no-data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "No user-defined reports are currently available";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the single cell of the no-data row with class light-m2; the message is wrapped in
        /// strong tags and followed by a period, so it renders as the message plus "." in bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-m2");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<strong>\r\n\t\t\t "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(".\r\n\t\t\t </strong>\r\n\t\t "));
            return @__ctrl;
        }
        /// <summary>
        /// Adds the one cell to the row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Builds the no-data row as a server control with an ID, kept in trNoData, so code can
        /// show or hide it; it sits between the grid row and the Track Time section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNoData()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNoData = @__ctrl;
            @__ctrl.ID = "trNoData";
            this.__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        /// <summary>
        /// Heading for the third section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "Track Time Reports";
            return @__ctrl;
        }
        /// <summary>
        /// Third instance of the report list control, kept in itmTrackTime and placed under the
        /// Track Time heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_reportsitem_ascx __BuildControlitmTrackTime()
        {
            global::ASP.usercontrol_reportsitem_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_reportsitem_ascx();
            this.itmTrackTime = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "itmTrackTime";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the form and all its content. The Add calls run top to bottom in render order:
        /// script manager, menu, then a table holding the notice, the pre-defined heading and list,
        /// a rule, the user-defined heading, list, grid and no-data row, another rule, and the
        /// Track Time heading and list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // Every server control and literal in the form goes through this one accessor, so the
            // form's child order matches the order of the calls below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n "));
            global::ASP.crm_contacts_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            // The table markup is split across several literals that open and close tags around
            // the server controls, so a tag opened in one literal is closed in a later one; edits
            // must keep both halves matched.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <table class=\"topgap\">\r\n\t<tr>\r\n\t <td style=\"width: 10px\">&nbsp;</td>\r\n\t " +
                    "<td>\r\n\t <table width=\"100%\">\r\n\t <tr>\r\n\t <td>\r\n\t "));
            global::ASP.usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlerror();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t </tr>\r\n\t\t<tr>\r\n\t\t <td class=\"bold\">\r\n\t\t\t"));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl4);
            // Opens an inner table with zero padding and spacing for the pre-defined report list,
            // which is closed in the next literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t<table sty" +
                    "le=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\r\n\t\t\t "));
            global::ASP.usercontrol_reportsitem_ascx __ctrl5;
            __ctrl5 = this.__BuildControlitmContactReports();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</table>\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t<br />" +
                    "\r\n\t\t\t<hr>\r\n\t\t\t<br />\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td class=\"bold" +
                    "\">\r\n\t\t\t"));
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl6);
            // The inner table for the user-defined list uses padding and spacing of 1, unlike the
            // other two lists, which use 0.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t<table sty" +
                    "le=\"width: 100%\" cellpadding=\"1\" cellspacing=\"1\">\r\n\t\t\t\r\n\t\t\t "));
            global::ASP.usercontrol_reportsitem_ascx __ctrl7;
            __ctrl7 = this.__BuildControlitmUserDefined();
            __parser.AddParsedSubObject(__ctrl7);
            // Closes the user-defined list's table, then opens a new row and cell for the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</table>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t"));
            LorriLia.Component.Web.UI.OCGrid __ctrl8;
            __ctrl8 = this.__BuildControlgrdReportList();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControltrNoData();
            __parser.AddParsedSubObject(__ctrl9);
            // The row holding trNoData is followed by a rule row, then a bold cell that opens the
            // Track Time heading.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t<br />\r\n\t\t\t<hr>\r\n\t\t\t<br />\r\n\t\t </td>\r\n\t" +
                    "\t</tr>\r\n\t\t<tr>\r\n\t\t <td class=\"bold\">\r\n\t\t\t"));
            System.Web.UI.WebControls.Localize __ctrl10;
            __ctrl10 = this.__BuildControlloc22();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td>\r\n\t\t\t<table sty" +
                    "le=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\r\n\t\t\t "));
            global::ASP.usercontrol_reportsitem_ascx __ctrl11;
            __ctrl11 = this.__BuildControlitmTrackTime();
            __parser.AddParsedSubObject(__ctrl11);
            // Closes the last inner table and then the outer layout table opened before the
            // notice.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</table>\r\n\t\t </td>\r\n\t\t</tr>\t\t\r\n </table>\r\n"));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the body element, stores it in Body, and places the form between two newline
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the page's whole tree from the top: doctype and html opening tag, head, body,
        /// closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.crm_contacts_reportlist_aspx __ctrl)
        {
            // Called before any control is created, so culture settings made by InitializeCulture
            // are in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and html opening tag are plain literal text; only head and body are
            // server controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xht" +
                        "ml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n"));
        }
        /// <summary>
        /// Runs the base setup, builds the tree, attaches the shared file dependencies and turns on
        /// request validation; the tree must exist before later page stages touch the fields it
        /// fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.crm_contacts_reportlist_aspx.__fileDependencies);
            // ValidateInput makes the request check form, query string and cookie values for
            // potentially dangerous input when they are read.
            this.Request.ValidateInput();
        }
        /// <summary>
        /// Returns a fixed constant for this page type; the page framework uses it when checking
        /// view state, so it must not change between a page's render and its postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1629507104;
        }
        /// <summary>
        /// Adds nothing to the base request handling; the override only carries the
        /// DebuggerNonUserCode attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System;
    
    
    /// <summary>
    /// Static factory for the page; the private constructor blocks instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_reportlist_aspx_45ba4e91
    {
        private FastObjectFactory_app_web_reportlist_aspx_45ba4e91()
        {
        }
        /// <summary>
        /// Returns a new page through the public constructor, so each call runs the static
        /// dependency check and returns a page that has not yet built its controls.
        /// </summary>
        private static object Create_ASP_crm_contacts_reportlist_aspx()
        {
            global::ASP.crm_contacts_reportlist_aspx @__obj;
            @__obj = new global::ASP.crm_contacts_reportlist_aspx();
            return @__obj;
        }
    }
}
