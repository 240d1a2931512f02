/*
 * Builds the page that lists organization-level default access settings: a heading, a note, a
 * bullet list, a grid of Application, ObjectType and Access with an Edit link per row, and a
 * Cancel button. FrameworkInitialize calls __BuildControlTree, which sets the master page and
 * registers __BuildControlcont as the content for the "detailContent" placeholder. That content
 * builds one table through a chain of builder methods, each returning a control or filling a
 * parent's row or cell collection. Builders for named controls also assign them to fields
 * inherited from DefaultObjects. The grid's Access and Action cells get their values only during
 * data binding, through the Eval-based handlers.
 */
using System;
using System.Globalization;
using System.Web.Profile;
using System.Web.SessionState;
using LorriLia.Setup.Organization;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState gives each request read/write session access; IHttpHandler lets the
    /// runtime hand the request straight to ProcessRequest.
    /// </summary>
    public class setup_organization_defaultobjects_aspx : DefaultObjects, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so one flag per AppDomain is shared by every instance; it limits the dependency
        /// setup in the constructor to the first instance created.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped form of the three dependency paths, built once and then attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public setup_organization_defaultobjects_aspx()
        {
            this.AppRelativeVirtualPath = "~/Setup/Organization/defaultobjects.aspx";
            // Only the first construction enters this block; later instances reuse the stored
            // __fileDependencies.
            if ((__initialized == false))
            {
                // The page markup, its master page and the menu user control are tracked as
                // dependencies of this page, so the array size must match the number of paths
                // listed.
                string[] dependencies = new string[3];
                dependencies[0] = "~/Setup/Organization/defaultobjects.aspx";
                dependencies[1] = "~/Setup/setup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the configured profile is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by method name,
        /// so any page event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax; this throws if the application
        /// class is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the heading text and stores it in the inherited Localize1 field, so code in
        /// DefaultObjects can change the text at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Application Access Defaults";
            return @__ctrl;
        }

        /// <summary>
        /// The heading cell spans two columns because each later row has a narrow spacer cell
        /// followed by a content cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "clear-l1 bold");
            @__ctrl.ColSpan = 2;
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize1();
            // AddParsedSubObject appends children in call order, which is the order they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// The heading row holds this single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// A 10px-wide spacer cell whose only content is a whitespace literal; it indents the note
        /// label in its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 10px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Stores the label in the inherited loc1 field; its text holds HTML tags that are rendered
        /// as markup, not shown as literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "<b>Note:</b>";
            return @__ctrl;
        }

        /// <summary>
        /// Content cell for the note label; the label sits between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "clear-s1");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Cells render left to right in the order they are added: spacer first, then the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Empty left cell, which keeps the bullet list in the same column as the note label above
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Stores the list in the inherited loc2 field; the whole text is a raw HTML bullet list,
        /// so any change to the list wording or markup is made in this string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "\r\n\t\t<ul>\r\n\t\t <li>These are default permissions that are provided at the organizational level for di" +
                "fferent\r\n\t\t\tobject types.\r\n\t\t\t</li>\r\n\t\t\t<li>These permissions will be the default set of pe" +
                "rmissions inherited by all objects\r\n\t\t\t in this group.\r\n\t\t\t </li>\r\n\t\t\t <li>Object owners (" +
                "i.e, creators) and Group Administrators have full access privileges.</li>\r\n\t\t</ul>\r\n" +
                "\t\t";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "clear-s1");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Row three: empty cell, then the bullet list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Spacer cell for the grid row, the same width as the spacer in the note row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 10px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Bound column showing the "Application" field of each data row; the DataField must match
        /// a field in whatever data source the grid is bound to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control20()
        {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Application";
            @__ctrl.HeaderText = "Application";
            return @__ctrl;
        }

        /// <summary>
        /// Bound column for the "ObjectType" field, under the same rule as the Application column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control21()
        {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "ObjectType";
            @__ctrl.HeaderText = "ObjectType";
            return @__ctrl;
        }

        /// <summary>
        /// Two static strings and one bound slot; it renders static 0, bound 0, then static 1, so a
        /// row whose Access is A renders whitespace, A, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control24()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t ");
            // The bound slot stays empty until this handler runs during the grid's data binding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control24);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each row's literal when it is data-bound; Eval reads "Access" from the
        /// current row's data item.
        /// </summary>
        public void __DataBind__control24(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString with the current culture formats the value, and a null value yields
            // an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Access"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Creates the contents of one Access cell; the template builder calls it once for each
        /// grid row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Template column headed "Access"; the null second argument means no values are extracted
        /// back from the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control22()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.HeaderText = "Access";
            return @__ctrl;
        }

        /// <summary>
        /// Creates one Edit link per row; the link gets its NavigateUrl only when the row is
        /// data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control27()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme skin for HyperLink before the ID and tooltip are
            // set.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "Edit this Object";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }

        /// <summary>
        /// Sets each row's link target by passing that row's "ObjectTypeId" to the inherited
        /// GetEditLink and converting the result to a string with the current culture.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditLink(this.Eval("ObjectTypeId")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the contents of one Action cell: the Edit link wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
        }

        /// <summary>
        /// Template column headed "Action", built from __BuildControl__control26 in the same way as
        /// the Access column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control25()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Action";
            return @__ctrl;
        }

        /// <summary>
        /// The order of the Add calls is the display order: Application, ObjectType, Access,
        /// Action.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Columns are attached to the grid's MasterTableView, the top-level table of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(Telerik.Web.UI.GridTableView __ctrl)
        {
            this.__BuildControl__control19(__ctrl.Columns);
        }

        /// <summary>
        /// Stores the grid in the inherited grdDefaultSecurity field, so DefaultObjects can supply
        /// its data and bind it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdDefaultSecurity()
        {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdDefaultSecurity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdDefaultSecurity";
            this.__BuildControl__control18(@__ctrl.MasterTableView);
            return @__ctrl;
        }

        /// <summary>
        /// Grid cell: the grid followed by a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            LorriLia.Component.Web.UI.OCGrid __ctrl1 = this.__BuildControlgrdDefaultSecurity();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<br />\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Grid row: spacer cell, then the grid cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control14()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Empty left cell, keeping the button in the same column as the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button stored in the inherited hypDone field. Because AutoPostBack is false, a
        /// click only runs the client-side function "transferWindow" and causes no postback; view
        /// state is off for this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypDone()
        {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypDone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDone";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl1 = this.__BuildControlhypDone();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }

        /// <summary>
        /// Button row: empty cell, then the button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the five rows in their render order: heading, note label, bullet list, grid,
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Outer table, stored in the inherited tblTop field and given the "topgap" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblTop()
        {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblTop";
            @__ctrl.Attributes.Add("class", "topgap");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Content for the "detailContent" placeholder: tblTop wrapped in whitespace literals; it
        /// runs when the master page instantiates that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\r\n "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblTop();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page while the control tree is still being built, since the framework
        /// only accepts MasterPageFile changes up to PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(setup_organization_defaultobjects_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Setup/setup.master";
            this.InitializeCulture();
            // The name "detailContent" must match a ContentPlaceHolder ID in setup.master, or the
            // page fails when it is rendered.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only a newline literal is added directly to the page; all visible content comes
            // through the master page's placeholder.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The order matters: the base setup runs first, then the control tree is built, then
        /// dependencies are attached, then input validation is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // After this call, reading form values, query strings or cookies that contain
            // potentially dangerous markup throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed value for every instance; the page framework uses this hash to
        /// tie view state to this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 1618770885;
        }

        /// <summary>
        /// Hands the request to the base Page, which runs the full page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
