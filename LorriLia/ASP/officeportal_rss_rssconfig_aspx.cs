/*
 * Builds the server control tree for a page that configures RSS newsfeeds, and fills each grid
 * row's controls from the row's data. FrameworkInitialize calls __BuildControlTree, which builds
 * the head, then the body, form and every nested control through one builder method per control.
 * Each parent adds its children with AddParsedSubObject in markup order, so that order is the
 * order of the rendered HTML. The grid grdRSS gets seven columns, and four of them pair a
 * read-only item template with an edit template that the grid swaps in place. Template controls
 * fill themselves in DataBinding handlers that read the current row with Eval, and the constructor
 * runs first, building the static file-dependency list and setting the script timeout.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// The page type for ~/OfficePortal/Rss/rssconfig.aspx, built on RssConfig, which declares the
    /// control fields assigned below (head, grdRSS, butAdd and the rest) and the isChecked method
    /// used in binding. IRequiresSessionState gives the page read-write session access, and
    /// IHttpHandler makes it the handler that serves the request through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class officeportal_rss_rssconfig_aspx : global::LorriLia.OfficePortal.Rss.RssConfig, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Casts the context's profile to DefaultProfile on every read. A null profile comes back
        /// as null, and a profile object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based event wiring. A handler named like Page_Load in the
        /// base class then runs only if code attaches it to the event explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the current HttpApplication typed as global_asax, so its members can be reached
        /// without a cast at each use. An application object of any other type makes this cast
        /// throw.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Auto-generated control field _control2.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
            // Creates an empty title element with no ID and no text. The head adds it as its only
            // child, so the page starts with an empty title that code can set later.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
            // Builds the head element under the tag name "head" and stores it in the page's head
            // field before nesting the title inside it.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            this.head = @__ctrl;
            __ctrl.ID = "head";
            __ctrl2 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field ScriptManager1.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            // Creates the script manager and stores it in ScriptManager1. The form adds it ahead
            // of every other server control it holds.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field ZenreNoResource1.
        /// </summary>
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1()
        {
            // Creates the ZenreNoResource control and stores it in its field. The theme's
            // stylesheet skin is applied before the ID and IsBasicFunctions are set, so these
            // values from the markup override whatever the skin sets for the same properties. The
            // other builders that call ApplyStyleSheetSkin follow the same rule.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field menuup.
        /// </summary>
        private global::ASP.officeportal_rss_menus_ascx __BuildControlmenuup()
        {
            // Creates the menus user control and stores it in menuup. InitializeAsUserControl
            // binds the control to this page so that it builds its own child controls and joins
            // the page lifecycle once the form adds it.
            global::ASP.officeportal_rss_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_rss_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control7.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control7()
        {
            // Creates a new category text box each time a row instantiates the template. Setting
            // TemplateControl to this page makes binding expressions and relative paths resolve
            // against the page, and the DataBinding handler sets Text when the row binds.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCategory";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the hidden category box from the row's "Category" field. this.Eval reads the data
        /// item currently being bound, so it works only while a row's DataBind is running. Casting
        /// BindingContainer to GridItem throws if the box is bound anywhere other than a grid row.
        /// </summary>
        public void __DataBinding__control7(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Convert.ToString turns a null field into an empty string, and it uses the current
            // culture, so a number or date stored in the field is formatted for the request's
            // culture.
            target.Text = System.Convert.ToString(this.Eval("Category"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Auto-generated control field _control6.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            // Fills the hidden column's item template with the category box between two whitespace
            // literals. The grid calls this builder once per row it instantiates the template for,
            // so each row gets its own txtCategory instance.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control5.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control5()
        {
            // The category column has only an item template and no header text. Visible false
            // keeps it out of the rendered grid, and because it has no edit template, edit mode
            // never shows a category box.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // A null extract method means the template hands no field values back through two-way
            // binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control10.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControl__control10()
        {
            // Creates the display label for the feed name. Its DataBinding handler sets Text from
            // the row.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control10);
            return @__ctrl;
        }

        /// <summary>
        /// A Label writes Text into the HTML without encoding, so the name is encoded first. A name
        /// such as "News &amp; &lt;Views&gt;" is written as "News &amp;amp; &amp;lt;Views&amp;gt;"
        /// and appears in the browser exactly as typed. A null name gives an empty label.
        /// </summary>
        public void __DataBinding__control10(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Auto-generated control field _control9.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.Control __ctrl)
        {
            // The Name column's item template: the label alone, between whitespace literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control12.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control12()
        {
            // Creates the edit box for the name. Its ID "txtName" is the value valName's
            // ControlToValidate names, so renaming one requires renaming the other.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Loads the row's name into the edit box when an editing row binds.
        /// </summary>
        public void __DataBinding__control12(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The edit box gets the raw value; the TextBox encodes its own output, so encoding
            // here would show entity text such as &amp; to the user.
            target.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Auto-generated control field _control13.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control13()
        {
            // Blocks posting the edited row while txtName is empty or holds only whitespace. The
            // validator finds txtName by ID within its own naming container, which is the row the
            // template was built in. ErrorMessage is written out as HTML, so the leading <br/>
            // puts the red message on a new line below the box.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valName";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ControlToValidate = "txtName";
            @__ctrl.ErrorMessage = "<br/>*Name is required";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control11.
        /// </summary>
        private void __BuildControl__control11(System.Web.UI.Control __ctrl)
        {
            // The Name column's edit template, in render order: a literal "*" required marker, the
            // text box, then the validator, with whitespace literals between them.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            *"));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control8.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control8()
        {
            // The Name column, headed "Name", shows the label normally and the text box with its
            // validator while the row is in edit mode. Neither template extracts values, so save
            // logic can get the edited name only by reading the txtName control.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control16.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControl__control16()
        {
            // Creates the display label for the feed URL, fixed at 500 pixels so the column is as
            // wide as the txtURL edit box.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblURL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control16);
            return @__ctrl;
        }

        /// <summary>
        /// Encodes the URL the same way as the name before showing it. A URL such as
        /// "feed?a=1&amp;b=2" is written as "feed?a=1&amp;amp;b=2" and still displays as
        /// "feed?a=1&amp;b=2". It appears as plain text, not as a link.
        /// </summary>
        public void __DataBinding__control16(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("URL"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Auto-generated control field _control15.
        /// </summary>
        private void __BuildControl__control15(System.Web.UI.Control __ctrl)
        {
            // The URL column's item template: the label alone, between whitespace literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control18.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control18()
        {
            // Creates the edit box for the URL. It is 500 pixels wide like lblURL, so the column
            // keeps its width when a row switches into edit mode, and valURL points at its ID.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtURL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Loads the raw URL into the edit box without encoding, the same way as the name edit box.
        /// </summary>
        public void __DataBinding__control18(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("URL"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Auto-generated control field _control19.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control19()
        {
            // Like valName, this validator fails only when txtURL is blank or holds only
            // whitespace. Although the message asks for a valid XML URL, the validator does not
            // parse or fetch the text, so any non-blank entry passes it.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valURL";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ControlToValidate = "txtURL";
            @__ctrl.ErrorMessage = "<br/>*A valid XML URL is required";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control17.
        /// </summary>
        private void __BuildControl__control17(System.Web.UI.Control __ctrl)
        {
            // The URL column's edit template, in render order: the "*" marker, the text box, then
            // its validator.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            *"));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control14.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control14()
        {
            // The URL column, headed "RSS Content URL", pairs the 500-pixel label with the
            // 500-pixel edit box in the same way as the Name column.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.HeaderText = "RSS Content URL";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control22.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control22()
        {
            // Creates the display checkbox for the active flag. Enabled false shows the stored
            // value but keeps the user from toggling it outside edit mode.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsActive";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }

        /// <summary>
        /// Sets Checked from the row's "IsActive" field through the base class's isChecked, which
        /// returns the bool. Whatever Eval returns, including null, is passed to isChecked as it
        /// is, without conversion.
        /// </summary>
        public void __DataBinding__control22(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target;
            target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Checked = this.isChecked(this.Eval("IsActive"));
        }

        /// <summary>
        /// Auto-generated control field _control21.
        /// </summary>
        private void __BuildControl__control21(System.Web.UI.Control __ctrl)
        {
            // The Is Active column's item template: the disabled checkbox between whitespace
            // literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control24.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control24()
        {
            // Creates the edit-mode checkbox, which stays enabled so the flag can be changed. Its
            // ID differs from the display box's, so finding the box by ID in an editing row needs
            // "chkIsActiveEdit".
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsActiveEdit";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }

        /// <summary>
        /// Reads the same field through the same isChecked conversion as the display box, so
        /// entering edit mode starts from the stored value.
        /// </summary>
        public void __DataBinding__control24(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target;
            target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Checked = this.isChecked(this.Eval("IsActive"));
        }

        /// <summary>
        /// Auto-generated control field _control23.
        /// </summary>
        private void __BuildControl__control23(System.Web.UI.Control __ctrl)
        {
            // The Is Active column's edit template: the enabled checkbox between whitespace
            // literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control20.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control20()
        {
            // The "Is Active?" column swaps the disabled checkbox for the enabled one when a row
            // enters edit mode.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.HeaderText = "Is Active?";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control27.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control27()
        {
            // Creates the display checkbox for the portlet flag. Like chkIsActive it is disabled,
            // so it only shows the stored value.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsPortlet";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }

        /// <summary>
        /// Sets Checked from the row's "IsPortlet" field through isChecked, passing the Eval result
        /// unconverted.
        /// </summary>
        public void __DataBinding__control27(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target;
            target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Checked = this.isChecked(this.Eval("IsPortlet"));
        }

        /// <summary>
        /// Auto-generated control field _control26.
        /// </summary>
        private void __BuildControl__control26(System.Web.UI.Control __ctrl)
        {
            // The Is Portlet column's item template: the disabled checkbox between whitespace
            // literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control29.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control29()
        {
            // Creates the enabled edit-mode checkbox for the portlet flag. Looking it up in an
            // editing row needs the ID "chkIsPortletEdit".
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsPortletEdit";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }

        /// <summary>
        /// Starts the edit checkbox from the stored "IsPortlet" value through the same conversion
        /// as the display box.
        /// </summary>
        public void __DataBinding__control29(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target;
            target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Checked = this.isChecked(this.Eval("IsPortlet"));
        }

        /// <summary>
        /// Auto-generated control field _control28.
        /// </summary>
        private void __BuildControl__control28(System.Web.UI.Control __ctrl)
        {
            // The Is Portlet column's edit template: the enabled checkbox between whitespace
            // literals.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }

        /// <summary>
        /// Auto-generated control field _control25.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control25()
        {
            // The "Is Portlet?" column pairs its disabled display checkbox with the enabled edit
            // checkbox, the same way as the Is Active column.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            @__ctrl.HeaderText = "Is Portlet?";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control30.
        /// </summary>
        private global::Telerik.Web.UI.GridEditCommandColumn __BuildControl__control30()
        {
            // Adds an edit link to each row. "Edit" puts the row into in-place edit mode. While
            // the row is editing, the column shows the Cancel link and the update link under its
            // default text, because no update text is set here.
            global::Telerik.Web.UI.GridEditCommandColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridEditCommandColumn();
            @__ctrl.ButtonType = Telerik.Web.UI.GridButtonColumnType.LinkButton;
            @__ctrl.CancelText = "Cancel";
            @__ctrl.EditText = "Edit";
            @__ctrl.Display = true;
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control31.
        /// </summary>
        private global::Telerik.Web.UI.GridButtonColumn __BuildControl__control31()
        {
            // Adds a Delete link to each row. With the Classic confirm type, the browser's confirm
            // box shows ConfirmText, and the grid receives the "Delete" command only when the user
            // accepts it. UniqueName "DeleteColumn" lets code find this column by name.
            global::Telerik.Web.UI.GridButtonColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridButtonColumn();
            @__ctrl.UniqueName = "DeleteColumn";
            @__ctrl.ButtonType = Telerik.Web.UI.GridButtonColumnType.LinkButton;
            @__ctrl.ConfirmDialogType = Telerik.Web.UI.GridConfirmDialogType.Classic;
            @__ctrl.ConfirmText = "Delete this Newsfeed?";
            @__ctrl.Text = "Delete";
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control4.
        /// </summary>
        private void __BuildControl__control4(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            // Adds the columns in left-to-right order: hidden category, Name, RSS Content URL, Is
            // Active?, Is Portlet?, edit, then delete. Moving an Add call moves that column, and
            // any code that reaches cells by column index would shift with it.
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl6);
            global::Telerik.Web.UI.GridEditCommandColumn __ctrl7;
            __ctrl7 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl7);
            global::Telerik.Web.UI.GridButtonColumn __ctrl8;
            __ctrl8 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl8);
        }

        /// <summary>
        /// Auto-generated control field _control3.
        /// </summary>
        private void __BuildControl__control3(Telerik.Web.UI.GridTableView __ctrl)
        {
            // InPlace mode makes an editing row replace each column's item template with its edit
            // template inside the same row, instead of opening a separate edit form. Columns
            // without an edit template, such as the hidden category column, keep their item
            // template.
            __ctrl.EditMode = Telerik.Web.UI.GridEditMode.InPlace;
            this.__BuildControl__control4(__ctrl.Columns);
        }

        /// <summary>
        /// Auto-generated control field grdRSS.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdRSS()
        {
            // Creates the feed grid, stores it in grdRSS and applies the skin before setting the
            // markup values. The grid gets the "ocGrid" CSS class and header sorting, and its
            // master table view receives the edit mode and columns. This builder sets no data
            // source, so the grid has rows only once data is supplied and bound.
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdRSS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdRSS";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowSorting = true;
            this.__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field tdNoFields.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdNoFields()
        {
            // Creates the "no fields" message cell with Visible set to false. A hidden server
            // control renders nothing at all, not even its td tag, so the row around it stays
            // empty until code sets Visible to true.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdNoFields = @__ctrl;
            @__ctrl.ID = "tdNoFields";
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        <br />\r\n                                        <strong>There are currently no fields to display.</strong><br />\r\n                                        <br />\r\n                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control32.
        /// </summary>
        private void __BuildControl__control32(System.Web.UI.Control __ctrl)
        {
            // The Add button's content: an icon element and the label "Add New" followed by a
            // non-breaking space.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \t\t<i class=\"icon-oc-add buttonIcon\"></i>Add New&nbsp;\r\n                                        \t"));
        }

        /// <summary>
        /// Auto-generated control field butAdd.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbutAdd()
        {
            // Creates the Add button with its content from the template above. View state is off,
            // so any property changed at run time is not kept across postbacks and has to be set
            // again on each request. The "alternatetext" attribute, set through
            // IAttributeAccessor, goes into the control's attribute collection as given.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.butAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            @__ctrl.ID = "butAdd";
            @__ctrl.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Add New");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field _control33.
        /// </summary>
        private void __BuildControl__control33(System.Web.UI.Control __ctrl)
        {
            // The Finished button's content: an icon element and the label "Finished" followed by
            // a non-breaking space.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \t\t<i class=\"icon-oc-activate buttonIcon\"></i>Finished&nbsp;\r\n                                        \t"));
        }

        /// <summary>
        /// Auto-generated control field hypFinished.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlhypFinished()
        {
            // Creates the Finished button. With AutoPostBack false, a click does not post the page
            // and only runs the client function named in OnClientClicking. "transferWindow" is
            // sent to the browser as it is, so a function with that name has to be defined in
            // script the page loads.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.hypFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            @__ctrl.ID = "hypFinished";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Finished");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field Td1.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1()
        {
            // Creates the button cell and stores it in Td1. The name, cellpadding and cellspacing
            // values are written as plain attributes on the td tag.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td1 = @__ctrl;
            @__ctrl.ID = "Td1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "Td1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("cellpadding", "2");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("cellspacing", "2");
            // Adds the buttons in render order, Add first and then Finished, with whitespace
            // literals between them.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl2;
            __ctrl2 = this.__BuildControlbutAdd();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl3;
            __ctrl3 = this.__BuildControlhypFinished();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field ocform.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            // Builds the form and adds its server controls in order: script manager,
            // ZenreNoResource, the menus control, then the layout table. The literal HTML between
            // the controls opens and closes table rows and cells, so the grid, the no-fields cell
            // and the button cell each land in their own row. Putting the script manager first
            // places it ahead of the grid and buttons in the control tree.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl3;
            __ctrl3 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.officeportal_rss_menus_ascx __ctrl4;
            __ctrl4 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl4);
            // This literal leaves a td open, and the grid is added inside it. The next literal
            // closes that cell and row, so literal pairs and server controls must stay balanced
            // when controls are moved.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <table width=\"100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\">\r\n                    <tr>\r\n                        <td width=\"100%\">\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCGrid __ctrl5;
            __ctrl5 = this.__BuildControlgrdRSS();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControltdNoFields();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                                <tr>\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControlTd1();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated control field Body.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            // Creates the body element under the tag name "body", stores it in Body and nests the
            // form inside it as its only server control.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        private void __BuildControlTree(officeportal_rss_rssconfig_aspx __ctrl)
        {
            // InitializeCulture runs before any control is created, so the request's culture
            // settings are in place for everything built below. The rest of the method adds the
            // doctype and html literal, the head, the body and the closing literal in that order.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base framework setup runs before the control tree is built. The dependency list
            // that the constructor stored in the static field is then attached to this request.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        public override int GetTypeHashCode()
        {
            // Returns the same constant for every instance of this page type. The framework reads
            // it as the type's hash, so the value must not change from one request to the next.
            return 1657674260;
        }

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Passes the request straight to the base page pipeline, which runs the whole page
            // lifecycle, including FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Auto-generated field.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Auto-generated field.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Each instance sets its own app-relative path. The static dependency list is built only
        /// while __initialized is false: once the flag is true, later instances skip the block and
        /// reuse the list held in the static field.
        /// </summary>
        public officeportal_rss_rssconfig_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/OfficePortal/Rss/rssconfig.aspx";
            if ((global::ASP.officeportal_rss_rssconfig_aspx.@__initialized == false))
            {
                // The three entries are this page, the menus user control it contains, and the
                // Buttonbar user control. GetWrappedFileDependencies turns them into the form that
                // AddWrappedFileDependencies takes.
                dependencies = new string[3];
                dependencies[0] = "~/OfficePortal/Rss/rssconfig.aspx";
                dependencies[1] = "~/OfficePortal/Rss/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is stored before the flag is set, so an instance that sees the flag as
                // true finds the list already assigned.
                global::ASP.officeportal_rss_rssconfig_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_rss_rssconfig_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 seconds is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2), which lets a request to this page run without a practical time
            // limit. ASP.NET enforces ScriptTimeout only when debug compilation is off. Setting it
            // in the constructor applies it to every request this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
