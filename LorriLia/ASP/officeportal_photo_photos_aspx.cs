/*
 * Builds the server control tree and markup for a photo album page and hands the request to the
 * page base class for processing. The constructor records the page's file dependencies once per
 * process. FrameworkInitialize then builds the tree: a head, and a body holding a form with the
 * album heading, list and thumbnail switches, a three-column thumbnail DataList, a five-column
 * grid, a disk space bar and an add-photo link. Data-binding handlers fill each thumbnail box and
 * grid cell from the current data item through Eval. __Renderocform writes the form's static HTML
 * around its child controls by their position.
 */
namespace ASP
{
    /// <summary>
    /// Derives from the album page's code-behind class, which supplies the members this class
    /// assigns or calls but does not declare, such as menuup, lblAlbName, grdList, albumId,
    /// getSizeString, getNavigatorUrl, grdList_RowCommand and ocr.
    /// </summary>
    public class officeportal_photo_photos_aspx : LorriLia.OfficePortal.Photo.Photos, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.UI.HtmlControls.HtmlHead head;
        
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Shared across all instances, so the dependency list is built by the first constructor
        /// that runs and reused by every later page object.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list; FrameworkInitialize adds it to each instance, so it
        /// must be set before that runs.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_photo_photos_aspx() {
            string[] dependencies;
            // Set on every instance, since the virtual path belongs to the page object and not to
            // the shared static state.
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/photos.aspx";
            if ((global::ASP.officeportal_photo_photos_aspx.@__initialized == false)) {
                // Lists the page itself and the four user control files it depends on; a change to
                // any of them makes the page stale.
                dependencies = new string[5];
                dependencies[0] = "~/OfficePortal/Photo/photos.aspx";
                dependencies[1] = "~/officeportal/photo/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/diskSpaceBar.ascx";
                dependencies[4] = "~/OfficePortal/Photo/photobox.ascx";
                global::ASP.officeportal_photo_photos_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_photo_photos_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast succeeds only while the configured profile
        /// is a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load, so any page
        /// event the base class needs must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object; it assumes the running application instance is a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the empty title element that the head control receives as its child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head control with the id "head", stores it in the head field, and gives it
        /// the empty title as its only parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__parser1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(@__parser1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager, stores it in ScriptManager1 and gives it a fixed id; it
        /// becomes the form's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menu user control and binds it to this page with InitializeAsUserControl
        /// before its id is set, so it runs its own initialization as part of this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.officeportal_photo_menus_ascx @__BuildControlmenuup() {
            ASP.officeportal_photo_menus_ascx @__ctrl;
            @__ctrl = new ASP.officeportal_photo_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the album name label with the "heading" CSS class; its text is read again by
        /// each thumbnail's binding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAlbName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAlbName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAlbName";
            @__ctrl.CssClass = "heading";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that writes the fixed caption "Show As" in front of the two view links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllit21() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            @__ctrl.Text = "Show As";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link that raises a command named "list"; its handler is not attached here, so whatever
        /// reacts to it must be attached elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbutSList() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.butSList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CommandName = "list";
            @__ctrl.ID = "butSList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link that raises a command named "thumb", the partner of the "list" link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbutSThumb() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.butSThumb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CommandName = "thumb";
            @__ctrl.ID = "butSThumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the photo box user control placed in each thumbnail cell; every DataList item
        /// gets its own box with id "pBox", and its DataBinding event fills it from the current
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.officeportal_photo_photobox_ascx @__BuildControl__control4() {
            ASP.officeportal_photo_photobox_ascx @__ctrl;
            @__ctrl = new ASP.officeportal_photo_photobox_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "pBox";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the current data item's fields into the photo box. Eval reads from the item being
        /// bound, so this handler only works while the DataList is binding that item.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            ASP.officeportal_photo_photobox_ascx Target = ((ASP.officeportal_photo_photobox_ascx)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(Target.BindingContainer));

            // Convert.ToInt32 throws on a DBNull value, so rows need non-null did and cid columns.
            Target.did = System.Convert.ToInt32(this.Eval("did"));
            // Calling ToString on a null dname throws, while a DBNull value becomes an empty
            // string.
            Target.dname = System.Convert.ToString(this.Eval("dname").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            // albumId comes from the page and not from the row, so every box in one bind gets the
            // same album.
            Target.albumId = this.albumId;
            // The raw sof value goes through the page's getSizeString, and the box receives the
            // formatted text.
            Target.size = System.Convert.ToString(this.getSizeString(this.Eval("sof")), System.Globalization.CultureInfo.CurrentCulture);
            Target.Cdate = System.Convert.ToDateTime(this.Eval("cdate"));
            Target.cid = System.Convert.ToInt32(this.Eval("cid"));
            // Reads the label text at bind time, so the album name must be set on lblAlbName
            // before the thumbnail list is bound, or each box gets the old or empty text.
            Target.albName = System.Convert.ToString(this.lblAlbName.Text, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the thumbnail list: the photo box wrapped in whitespace literals.
        /// The DataList runs it once per item into that item's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            ASP.officeportal_photo_photobox_ascx @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Creates the thumbnail DataList, stores it in dtlThumbList, and sets its item template
        /// and layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList @__BuildControldtlThumbList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.dtlThumbList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template builder calls __BuildControl__control3 for each item, so each row gets
            // a fresh photo box.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dtlThumbList";
            // With three columns laid out horizontally, items fill rows left to right; seven
            // photos give rows of 3, 3 and 1.
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            // Full-width table with the same CSS class on normal and alternate items, so rows do
            // not stripe.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.AlternatingItemStyle.CssClass = "light1-m1";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the name link in the grid's first column; it has no id, and its DataBinding
        /// event fills the target and text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link's target from getNavigatorUrl with the row's did and cid, and its text
        /// from the row's dname.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.NavigateUrl = System.Convert.ToString(this.getNavigatorUrl(this.Eval("did"), this.Eval("cid")), System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(this.Eval("dname").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the first grid column: leading whitespace and then the name link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// First grid column; items do not wrap, so long photo names stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // A null extract method makes the template bind one way: values are shown but not read
            // back from the cell.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);
            @__ctrl.ItemStyle.Wrap = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a bound literal with two static slots and one data slot; it renders static 0,
        /// then the bound value, then static 1, so the size sits between two runs of whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the one data slot with the row's sof value formatted by getSizeString.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(this.getSizeString(this.Eval("sof")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the size column: only the bound literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Second grid column, showing the formatted size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two-static, one-bound layout as the size literal, used for the owner's name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the owner as last name, comma, first name; a lastName "L" and firstName "F" give
        /// "L, F".
        /// </summary>
        public void __DataBind__control15(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // string.Concat treats null as empty, so a null first name gives "L, " and not an
            // exception.
            Target.SetDataBoundString(0, System.Convert.ToString(string.Concat(this.Eval("lastName"), ", ", this.Eval("firstName")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the owner column: only the name literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Third grid column, showing the owner's name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control13() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth column, bound directly to the cdate field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control16() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "cdate";
            // The format shows an abbreviated month, two-digit day and four-digit year, then a
            // 12-hour time with an AM or PM designator, all in the current culture's names.
            @__ctrl.DataFormatString = "{0:MMM dd, yyyy hh:mm tt}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the view link for the action column, id "hypDetail", with a tooltip; DataBinding
        /// sets its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control19() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypDetail";
            @__ctrl.ToolTip = "View the Photo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same getNavigatorUrl call as the name link, so both links in a row lead to the
        /// same place.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.NavigateUrl = System.Convert.ToString(this.getNavigatorUrl(this.Eval("did"), this.Eval("cid")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the delete image button, id "lnkDelete", whose command name "DeleteRow" and
        /// argument reach grdList_RowCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control20() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDelete";
            @__ctrl.ToolTip = "Delete the Photo";
            @__ctrl.CommandName = "DeleteRow";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            // Removing the handler before adding it leaves exactly one subscription on this
            // button, so one click raises grdList_RowCommand once.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.grdList_RowCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.grdList_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's did, as text, into CommandArgument so the command handler can tell which
        /// photo the click was for.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton Target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // A null did throws on ToString, and a DBNull did becomes an empty argument.
            Target.CommandArgument = System.Convert.ToString(this.Eval("did").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the action column: a one-row, two-cell table with the view link in the
        /// first cell and the delete button in the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
        
        /// <summary>
        /// Fifth grid column holding the view and delete controls, centered in both header and
        /// items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns in display order: name, size, owner, date, actions. Reordering
        /// these calls reorders the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Fills the master table view's columns, the grid's top-level table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control6(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the grid, stores it in grdList, and gives its master table the five columns
        /// before the grid joins the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdList";
            this.@__BuildControl__control5(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disk space bar user control and binds it to this page before its id is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.general_diskspacebar_ascx @__BuildControldsBar() {
            ASP.general_diskspacebar_ascx @__ctrl;
            @__ctrl = new ASP.general_diskspacebar_ascx();
            this.dsBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dsBar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add-photo link with no target; its URL has to be set elsewhere before it is
        /// useful.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypAddPhoto() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypAddPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAddPhoto";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form and adds its ten children in a fixed order, then hands rendering to
        /// __Renderocform.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // The order of these adds sets the child indexes 0 to 9 that __Renderocform uses, so
            // adding, removing or moving a control here must be matched there.
            LorriLia.Component.Web.UI.OCScriptManager @__parser1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(@__parser1);
            ASP.officeportal_photo_menus_ascx @__parser2 = this.@__BuildControlmenuup();
            @__parserAccessor.AddParsedSubObject(@__parser2);
            System.Web.UI.WebControls.Label @__parser3 = this.@__BuildControllblAlbName();
            @__parserAccessor.AddParsedSubObject(@__parser3);
            System.Web.UI.WebControls.Literal @__parser4 = this.@__BuildControllit21();
            @__parserAccessor.AddParsedSubObject(@__parser4);
            System.Web.UI.WebControls.LinkButton @__parser5 = this.@__BuildControlbutSList();
            @__parserAccessor.AddParsedSubObject(@__parser5);
            System.Web.UI.WebControls.LinkButton @__parser6 = this.@__BuildControlbutSThumb();
            @__parserAccessor.AddParsedSubObject(@__parser6);
            System.Web.UI.WebControls.DataList @__parser7 = this.@__BuildControldtlThumbList();
            @__parserAccessor.AddParsedSubObject(@__parser7);
            Telerik.Web.UI.RadGrid @__parser8 = this.@__BuildControlgrdList();
            @__parserAccessor.AddParsedSubObject(@__parser8);
            ASP.general_diskspacebar_ascx @__parser9 = this.@__BuildControldsBar();
            @__parserAccessor.AddParsedSubObject(@__parser9);
            System.Web.UI.WebControls.HyperLink @__parser10 = this.@__BuildControlhypAddPhoto();
            @__parserAccessor.AddParsedSubObject(@__parser10);
            // With a render delegate set, the form writes its output through __Renderocform and
            // not by walking its children one by one.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's static HTML and renders each child by index: 0 script manager, 1 menu,
        /// 2 album label, 3 caption, 4 list link, 5 thumbnail link, 6 thumbnail list, 7 grid, 8
        /// disk bar, 9 add-photo link.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
   parameterContainer.Controls[0].RenderControl(@__w);

            @__w.Write("\r\n    ");
   parameterContainer.Controls[1].RenderControl(@__w);

            @__w.Write("\r\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td class=\"heading\">\r\n                &nbsp;");
            // Writes the value ocr returns for the key "Album" straight into the heading, before
            // the colon and the album label.
            @__w.Write(this.ocr["Album"]);
            @__w.Write(":\r\n                ");
   parameterContainer.Controls[2].RenderControl(@__w);

   // Writes a block of static markup read from the page's string resource by offset and length;
   // this block sits between the album label and the "Show As" caption.
   base.WriteUTF8ResourceString(@__w, 0, 264, true);

   parameterContainer.Controls[3].RenderControl(@__w);

            @__w.Write("\r\n                            :&nbsp;\r\n                        </td>\r\n                        <td class=\"light1-m1\" width=\"95%\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                            |\r\n                            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"boxBorder\">\r\n                ");
            // The thumbnail list and the grid both render into the same bordered cell, so which
            // one is seen depends on how each one's state is set elsewhere.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Creates the body element with id "Body", stores it in the Body field, and puts the form
        /// inside it between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__parser1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__parser1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree: doctype and html opening text, the head, the body, then the
        /// closing html tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.officeportal_photo_photos_aspx @__ctrl) {
            // Turns off event validation for this page, so posted event arguments are not checked
            // against the values the page rendered.
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any child control is created, so controls built below see the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                        "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__parser1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__parser1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__parser2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs when the page object is set up for a request and wires in the string resource, the
        /// control tree and the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer has to be set before the tree is built and rendered,
            // since __Renderocform reads a block from it.
            base.SetStringResourcePointer(global::ASP.officeportal_photo_photos_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor call built.
            this.AddWrappedFileDependencies(global::ASP.officeportal_photo_photos_aspx.@__fileDependencies);
            // Marks the request so that form, query string and cookie values are checked for
            // dangerous input when they are first read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value that stands for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1496974662;
        }
        
        /// <summary>
        /// Hands the whole request to the page base class without adding any behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    /// <summary>
    /// Holds a creation method for the page; the private constructor keeps the class itself from
    /// being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_photos_aspx_61d9244b {
        
        private FastObjectFactory_app_web_photos_aspx_61d9244b() {
        }

        /// <summary>
        /// Returns a new page instance typed as object, for callers that create the page without
        /// naming its type.
        /// </summary>
        private static object Create_ASP_officeportal_photo_photos_aspx() {
            ASP.officeportal_photo_photos_aspx @__obj = new ASP.officeportal_photo_photos_aspx();
            return @__obj;
        }
    }
}
