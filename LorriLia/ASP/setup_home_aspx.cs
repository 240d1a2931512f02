/*
 * Builds the control tree of the setup home page inside the setup master page, laid out as three
 * sections: site management, organization management and a personal profile. FrameworkInitialize
 * calls __BuildControlTree, which sets the master page, runs InitializeCulture and registers
 * __BuildControlcontHome as the template for the detailContent placeholder. When that template is
 * instantiated, it calls the two section-table builders and then lays out the profile section
 * itself; each builder calls row, cell and leaf builders and appends every result to its parent in
 * render order. Every builder of a named control stores that control in a field, most of them
 * inherited from LorriLia.Setup.Home, so page code can reach it once the tree exists. The
 * file-dependency list is computed by the constructor while a static flag is unset and is then
 * shared by all later instances.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;
using LorriLia.Setup;

namespace ASP
{
	/// <summary>
	/// Derives from LorriLia.Setup.Home, so the page logic and most control fields come from that
	/// class. IRequiresSessionState is a marker interface that makes the runtime give this page
	/// read and write access to session state for the request.
	/// </summary>
	public class setup_home_aspx : global::LorriLia.Setup.Home, global::System.Web.SessionState.IRequiresSessionState
	{
		
		/// <summary>
		/// Typed access to the current user's profile. It is a plain cast of Context.Profile, so a
		/// profile object of another type raises an InvalidCastException, and a null profile comes
		/// back as null.
		/// </summary>
		protected global::System.Web.Profile.DefaultProfile Profile {
			get {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Returning false turns off automatic wiring of methods such as Page_Load by name. Any
		/// lifecycle handlers in Home must therefore be attached explicitly, or they will not run.
		/// </summary>
		protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}
		
		/// <summary>
		/// Casts the request's HttpApplication to the global_asax type. It throws if the running
		/// application instance is of another type.
		/// </summary>
		protected global::ASP.global_asax ApplicationInstance {
			get {
				return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		/// <summary>
		/// Creates the section icon for the site-management heading and stores it in the inherited
		/// imgSite field. No SkinID is set, so ApplyStyleSheetSkin applies the theme's default skin
		/// for Image, if the theme has one. No ImageUrl is assigned here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimgSite() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.imgSite = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "imgSite";
			return @__ctrl;
		}
		
		/// <summary>
		/// Icon cell of the site-management heading row. The fixed 24px width matches the empty
		/// first cells of the rows below, so the rule, description and links line up in the second
		/// column. The whitespace literals around the image are kept as child controls and render
		/// as they stand.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Width = "24px";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
			global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgSite();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Heading caption for the site section, held in the inherited loc1 field. The Text keeps
		/// its surrounding line breaks and tabs, which render as plain whitespace inside the cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc1 = @__ctrl;
			@__ctrl.ID = "loc1";
			@__ctrl.Text = "\r\n\t\t\tSite Management\r\n\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Caption cell of the heading row. Its class and style go in through IAttributeAccessor as
		/// raw attribute strings, so they render exactly as written, including the leading space in
		/// the class value. vertical-align:bottom puts the caption on the same baseline as the icon
		/// beside it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", " bold");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom; padding-left:5px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc1();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the heading row's cell collection. The icon cell goes in first and the caption
		/// second; swapping them would put the caption under the 24px column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control5();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Builds the first row of the site table. The row is created first and then passed to the
		/// cell builder through its Cells collection, so the cells become its children.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control4(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the rule row. It keeps the two-column layout so the horizontal rule
		/// starts in the content column and not under the icon.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Content cell of the rule row. It holds only a literal hr with a 5px left margin,
		/// matching the caption's 5px left padding so the rule and the text start at the same
		/// offset.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:top;");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t <hr style=\"margin:0 0 0 5px; \"/>\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Puts the empty spacer cell before the rule cell. Without the spacer the rule would move
		/// into the icon column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control9();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control10();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Second row of the site table, carrying the horizontal rule under the heading.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control8(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the description row, keeping the description in the content column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Description text for the site section, stored in the inherited loc2 field. The string is
		/// built by concatenating constants, so the embedded line breaks and tabs end up inside the
		/// rendered text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc2 = @__ctrl;
			@__ctrl.ID = "loc2";
			@__ctrl.Text = "\r\n\t\t\tChange site-wide application access, site administrator privileges, configure letterheads" +
				"\r\n\t\t\tand modify various email templates that LorriLia sends through application.\r\n" +
				"\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Content cell that holds the site description between two whitespace literals.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc2();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Orders the description row's cells as spacer first and text second, like the other
		/// content rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control13();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control14();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Third row of the site table: the descriptive paragraph.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control12(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the links row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet image in front of the site-parameters link, stored in the img2 field declared in
		/// this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg2() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img2 = @__ctrl;
			// SkinID must be set before ApplyStyleSheetSkin, because the skin is chosen by control
			// type plus SkinID. In the reverse order the default Image skin would apply instead of
			// the t_bullet one.
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img2";
			return @__ctrl;
		}
		
		/// <summary>
		/// Hyperlink whose text is set here; no NavigateUrl is assigned, so until page code sets
		/// one through the hypSiteParameters field it renders without an href.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypSiteParameters() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypSiteParameters = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypSiteParameters";
			@__ctrl.Text = "Manage Site Information";
			return @__ctrl;
		}
		
		/// <summary>
		/// Second bullet image, stored in img3. It follows the same SkinID-then-skin order as the
		/// other bullets.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg3() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img3 = @__ctrl;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img3";
			return @__ctrl;
		}
		
		/// <summary>
		/// Link for site privileges and applications, reachable through the inherited
		/// hypSitePrivileges field. Only its text is set here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypSitePrivileges() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypSitePrivileges = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypSitePrivileges";
			@__ctrl.Text = "Manage Site Privileges and Applications";
			return @__ctrl;
		}
		
		/// <summary>
		/// Third bullet of the site section, stored in img21.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg21() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img21 = @__ctrl;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img21";
			return @__ctrl;
		}
		
		/// <summary>
		/// Link labelled for the site license, stored in the inherited hypLicenseRenew field; its
		/// target is not set in this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypLicenseRenew() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypLicenseRenew = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypLicenseRenew";
			@__ctrl.Text = "Manage Site License";
			return @__ctrl;
		}
		
		/// <summary>
		/// Content cell of the links row. It mixes literal HTML and server controls: the nested
		/// table tags are plain literals, so only the bullet images and hyperlinks exist as
		/// controls, and the nested table cannot be reached from code.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			// Opens the nested table and its first row. Each image and link is then added in turn,
			// with literals closing one td and opening the next, so the added order is exactly the
			// rendered order.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t <table>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimg2();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControlhypSiteParameters();
			@__parser.AddParsedSubObject(__ctrl2);
			// Ends the first link row and starts the second. Adding a new pair means repeating
			// this literal, image, literal, link pattern so the tags stay balanced.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl3 = this.__BuildControlimg3();
			@__parser.AddParsedSubObject(__ctrl3);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlhypSitePrivileges();
			@__parser.AddParsedSubObject(__ctrl4);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl5 = this.__BuildControlimg21();
			@__parser.AddParsedSubObject(__ctrl5);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl6 = this.__BuildControlhypLicenseRenew();
			@__parser.AddParsedSubObject(__ctrl6);
			// Closes the last row and the nested table. If a link pair is removed above, the
			// preceding literal still has to close its row, or the markup becomes unbalanced.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t"));
			return @__ctrl;
		}
		
		/// <summary>
		/// Puts the empty cell first and the links cell second in the links row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control17();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control18();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Fourth row of the site table, holding the three bullet-and-link pairs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control16(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Spacer cell spanning both columns. ColSpan 2 covers the icon column and the content
		/// column. The non-breaking space keeps the cell from collapsing, so the row adds vertical
		/// space between sections.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
			return @__ctrl;
		}
		
		/// <summary>
		/// The spacer row has exactly one cell, since it spans both columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control21();
			@__ctrl.Add(__ctrl1);
		}
		
		/// <summary>
		/// Fifth and last row of the site table, used only as vertical space.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control20(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Adds the five site rows in display order: heading, rule, description, links, spacer.
		/// HtmlTable takes only HtmlTableRow children, so anything else in the section would have
		/// to go inside one of these cells.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control3();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control7();
			@__ctrl.Add(__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control11();
			@__ctrl.Add(__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control15();
			@__ctrl.Add(__ctrl4);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControl__control19();
			@__ctrl.Add(__ctrl5);
		}
		
		/// <summary>
		/// Builds the site-management section as a server-side HtmlTable held in the inherited
		/// tblSiteAdmin field. Because the whole section is one control, page code can show, hide
		/// or change it as a unit through that field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblSiteAdmin() {
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblSiteAdmin = @__ctrl;
			// Links the table to this page as its template control before its rows are built.
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "tblSiteAdmin";
			// 90% width is relative to the containing cell of the outer layout table, and it
			// matches the literal profile table further down.
			@__ctrl.Width = "90%";
			// Rows are filled last, after the ID is set, so the child rows are built under a table
			// that already has its final identity.
			this.__BuildControl__control2(@__ctrl.Rows);
			return @__ctrl;
		}
		
		/// <summary>
		/// Icon for the organization heading, stored in the inherited imgOrg field. It takes the
		/// default Image skin because no SkinID is set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimgOrg() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.imgOrg = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "imgOrg";
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization heading icon cell, with the same 24px width as the site section so both
		/// sections share one column grid.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Width = "24px";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
			global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgOrg();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Caption for the organization section, held in loc3, with the same whitespace padding as
		/// the site caption.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc3 = @__ctrl;
			@__ctrl.ID = "loc3";
			@__ctrl.Text = "\r\n\t\t\tOrganization Management\r\n\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Caption cell for the organization heading. It reuses the bold class and bottom alignment
		/// of the site heading, again set as raw attribute strings.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", " bold");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom; padding-left:5px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc3();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Orders the organization heading cells as icon first and caption second.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control25();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control26();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// First row of the organization table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control24(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the organization rule row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization rule cell; its hr margin matches the site section's.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:top;");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t <hr style=\"margin:0 0 0 5px; \"/>\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Spacer cell first, rule cell second.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control29();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control30();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Second row of the organization table, holding the rule.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control28(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the organization description row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization description text, stored in loc4. Like the site text, it is concatenated
		/// from constants with embedded line breaks.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc4 = @__ctrl;
			@__ctrl.ID = "loc4";
			@__ctrl.Text = "\r\n\t\t\tAllows you to setup Organization information for the current organization. Some of t" +
				"he\r\n\t\t\tfunctions that can be done are application access, role privileges, add users and" +
				" change\r\n\t\t\trelated information.\r\n\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Content cell wrapping the organization description between whitespace literals.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc4();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Orders the description row's cells as spacer then text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control33();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control34();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Third row of the organization table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control31() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control32(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty first cell of the organization links row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet for the roles-and-privileges link, stored in img8. The SkinID is set before the
		/// skin is applied.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg8() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img8 = @__ctrl;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img8";
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization roles link, held in the inherited hypOrgPrivileges field; only its text is
		/// given here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypOrgPrivileges() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypOrgPrivileges = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypOrgPrivileges";
			@__ctrl.Text = "Manage Organization Roles and Privileges";
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet for the users link, stored in img9.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg9() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img9 = @__ctrl;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img9";
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization users link, held in hypOrgMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypOrgMembers() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypOrgMembers = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypOrgMembers";
			@__ctrl.Text = "Manage Organization Users";
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet for the organization information link, stored in img10.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg10() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img10 = @__ctrl;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img10";
			return @__ctrl;
		}
		
		/// <summary>
		/// Organization information link, held in hypOrgEdits.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypOrgEdits() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypOrgEdits = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypOrgEdits";
			@__ctrl.Text = "Manage Organization Information";
			return @__ctrl;
		}
		
		/// <summary>
		/// Links cell of the organization section, built with the same literal-table pattern as the
		/// site links cell. The three pairs render in the order they are added here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t <table>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimg8();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControlhypOrgPrivileges();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl3 = this.__BuildControlimg9();
			@__parser.AddParsedSubObject(__ctrl3);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlhypOrgMembers();
			@__parser.AddParsedSubObject(__ctrl4);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl5 = this.__BuildControlimg10();
			@__parser.AddParsedSubObject(__ctrl5);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl6 = this.__BuildControlhypOrgEdits();
			@__parser.AddParsedSubObject(__ctrl6);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t"));
			return @__ctrl;
		}
		
		/// <summary>
		/// Empty cell first, links cell second.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control37();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control38();
			@__ctrl.Add(__ctrl2);
		}
		
		/// <summary>
		/// Fourth row of the organization table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control35() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control36(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Full-width spacer cell at the bottom of the organization section, using the same ColSpan
		/// 2 and non-breaking space as the site spacer.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
			return @__ctrl;
		}
		
		/// <summary>
		/// The single cell of the organization spacer row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control40(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control41();
			@__ctrl.Add(__ctrl1);
		}
		
		/// <summary>
		/// Last row of the organization table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control39() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control40(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Adds the organization rows in the same five-row order as the site section, so the two
		/// sections render alike.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control23();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control27();
			@__ctrl.Add(__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control31();
			@__ctrl.Add(__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control35();
			@__ctrl.Add(__ctrl4);
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControl__control39();
			@__ctrl.Add(__ctrl5);
		}
		
		/// <summary>
		/// Builds the organization section as a server HtmlTable stored in the inherited
		/// tblOrgAdmin field. Like tblSiteAdmin, it can be toggled or changed as a whole through
		/// that field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblOrgAdmin() {
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblOrgAdmin = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "tblOrgAdmin";
			@__ctrl.Width = "90%";
			this.__BuildControl__control22(@__ctrl.Rows);
			return @__ctrl;
		}
		
		/// <summary>
		/// Profile-section icon stored in the inherited imgProfile field. Unlike the icons above,
		/// it sets TemplateControl directly, because its parent cell is literal markup and not a
		/// server control.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimgProfile() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.imgProfile = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "imgProfile";
			return @__ctrl;
		}
		
		/// <summary>
		/// Profile caption held in loc5. It is placed between literal td tags, not inside a
		/// server-side cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc5() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc5 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "loc5";
			@__ctrl.Text = "\r\n\t\t\tPersonal Profile\r\n\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Profile description held in loc6. The text is split across two concatenated constants.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Localize __BuildControlloc6() {
			global::System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Localize();
			this.loc6 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "loc6";
			@__ctrl.Text = "\r\n\t\t\tChange LorriLia access password, personal details and preferences (timezone," +
				" left menu bar etc.).\r\n\t\t\t";
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet in front of the password link, stored in img12 with the t_bullet skin.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg12() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img12 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img12";
			return @__ctrl;
		}
		
		/// <summary>
		/// Password link held in the inherited hypPassword field; only its text is set here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypPassword() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypPassword = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypPassword";
			@__ctrl.Text = "Manage LorriLia Password";
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet for the preferences link, stored in img13.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg13() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img13 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img13";
			return @__ctrl;
		}
		
		/// <summary>
		/// Preferences link held in hypPreferences.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypPreferences() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypPreferences = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypPreferences";
			@__ctrl.Text = "Manage Personal Preferences";
			return @__ctrl;
		}
		
		/// <summary>
		/// Bullet for the personal detail link, stored in img16.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.Image __BuildControlimg16() {
			global::System.Web.UI.WebControls.Image @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Image();
			this.img16 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.SkinID = "t_bullet";
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "img16";
			return @__ctrl;
		}
		
		/// <summary>
		/// Personal detail link held in hypMyDetail.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypMyDetail() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypMyDetail = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hypMyDetail";
			@__ctrl.Text = "Manage Personal Detail";
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the detailContent template. It receives the container created for the placeholder
		/// and adds children to it in render order: an outer topgap table, the two server-side
		/// section tables, then the profile section. The profile section is written as literal HTML
		/// with server controls only for its icon, texts, bullets and links.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlcontHome(global::System.Web.UI.Control @__ctrl) {
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			// Opens the outer table and its single cell. The matching closing tags come in the
			// final literal of this method, so the two must change together.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                \r\n<table class=\"topgap\">\r\n <tr>\r\n\t<td>\r\n\t "));
			System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblSiteAdmin();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\t\t\r\n\t\t"));
			System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControltblOrgAdmin();
			@__parser.AddParsedSubObject(__ctrl2);
			// Opens the profile table directly as literal markup. Because of that, this section
			// has no table control or field and cannot be hidden as a unit the way the two
			// sections above can.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\t\t\r\n\t\t<table width=\"90%\">\r\n\t\t<tr>\r\n\t\t <td width=\"24px\">\r\n\t\t\t"));
			global::System.Web.UI.WebControls.Image __ctrl3 = this.__BuildControlimgProfile();
			@__parser.AddParsedSubObject(__ctrl3);
			// Closes the icon cell and opens the bold caption cell. The literal is split in two
			// only for length; it renders as one string.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t <td class=\" bold\" style=\"vertical-align:bottom; padding-left:5px\">\r\n\t\t" +
						" "));
			global::System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControlloc5();
			@__parser.AddParsedSubObject(__ctrl4);
			// Closes the heading row, writes the whole rule row as literal markup and opens the
			// description cell. This copies the structure of the server-built rows, so style
			// changes have to be made in both places.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <td></td>\r\n\t\t <td style=\"vertical-al" +
						"ign:top;\">\r\n\t\t <hr style=\"margin:0 0 0 5px; \"/>\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t <" +
						"td></td>\r\n\t\t <td>\r\n\t\t "));
			global::System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc6();
			@__parser.AddParsedSubObject(__ctrl5);
			// Opens the links row and its nested table, following the same pattern as the section
			// links cells.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td></td>\r\n\t\t\t<td>\r\n\t\t\t <table>\r\n" +
						"\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl6 = this.__BuildControlimg12();
			@__parser.AddParsedSubObject(__ctrl6);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControlhypPassword();
			@__parser.AddParsedSubObject(__ctrl7);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl8 = this.__BuildControlimg13();
			@__parser.AddParsedSubObject(__ctrl8);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl9 = this.__BuildControlhypPreferences();
			@__parser.AddParsedSubObject(__ctrl9);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.Image __ctrl10 = this.__BuildControlimg16();
			@__parser.AddParsedSubObject(__ctrl10);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t <td>"));
			global::System.Web.UI.WebControls.HyperLink __ctrl11 = this.__BuildControlhypMyDetail();
			@__parser.AddParsedSubObject(__ctrl11);
			// Closes the nested table, the profile table, the outer cell, the outer row and the
			// outer table. This closes every tag opened by the earlier literals in this method.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t </table>\r\n\t</td>" +
						"\r\n </tr>\r\n</table>\r\n \r\n"));
		}
		
		/// <summary>
		/// Sets up the page tree itself. The master page must be known before the content template
		/// is registered, and the content is attached as a deferred template; it is not built here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlTree(global::ASP.setup_home_aspx @__ctrl) {
			// Sets the master page during FrameworkInitialize. This is early enough, since
			// MasterPageFile can only be changed before or during PreInit.
			@__ctrl.MasterPageFile = "~/Setup/setup.master";
			// Culture setup runs before the content template is registered, so the culture is
			// already in place when the template later builds its controls.
			this.InitializeCulture();
			// Registers the content for the master's placeholder with ID detailContent. If the
			// master has no placeholder with that ID, ASP.NET raises an error when the page is
			// built.
			@__ctrl.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlcontHome)));
		}
		
		/// <summary>
		/// Static flag shared by all instances of this page type. It tells the constructor whether
		/// the dependency list has already been computed.
		/// </summary>
		private static bool @__initialized = false;
		// Controls of the markup that the code-behind does not declare.
		protected global::System.Web.UI.WebControls.Image img10;
		/// <summary>
		/// Bullet image field for the password link row.
		/// </summary>
		protected global::System.Web.UI.WebControls.Image img12;
		protected global::System.Web.UI.WebControls.Image img13;
		protected global::System.Web.UI.WebControls.Image img16;
		protected global::System.Web.UI.WebControls.Image img2;
		protected global::System.Web.UI.WebControls.Image img21;
		protected global::System.Web.UI.WebControls.Image img3;
		protected global::System.Web.UI.WebControls.Image img8;
		protected global::System.Web.UI.WebControls.Image img9;
		
		/// <summary>
		/// Holds the dependency set produced by GetWrappedFileDependencies. It stays null until the
		/// first constructor run sets it, and it is reused by every instance afterwards.
		/// </summary>
		private static object @__fileDependencies = null;
		
		/// <summary>
		/// Sets the page's virtual path on every construction. Only the first construction, while
		/// the flag is false, builds the dependency list.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public setup_home_aspx() {
			this.AppRelativeVirtualPath = "~/Setup/Home.aspx";
			if ((global::ASP.setup_home_aspx.@__initialized == false)) {
				string[] dependencies;
				// Five dependencies: the page itself, its master page and three user-control
				// files. A change to any of them is treated as a change to this page.
				dependencies = new string[5];
				dependencies[0] = "~/Setup/Home.aspx";
				dependencies[1] = "~/Setup/Settings/menus.ascx";
				dependencies[2] = "~/Setup/setup.master";
				dependencies[3] = "~/UserControl/FloMenu.ascx";
				dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
				// Wraps the virtual paths into the form that AddWrappedFileDependencies later
				// takes, and stores the result for all instances.
				global::ASP.setup_home_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				// The flag is set only after the static field is assigned, so a later instance
				// never reads a null dependency set because of the flag.
				global::ASP.setup_home_aspx.@__initialized = true;
			}
		}
		
		/// <summary>
		/// Runs once per request instance, before the page lifecycle events.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			// The base setup runs first; building the tree before it would skip the framework's
			// own initialization.
			base.FrameworkInitialize();
			// Builds the tree after base setup, so the master page and content template are
			// registered before PreInit.
			this.__BuildControlTree(this);
			// Adds the shared dependency set to this instance, using the value the constructor
			// stored in the static field.
			this.AddWrappedFileDependencies(global::ASP.setup_home_aspx.@__fileDependencies);
		}
		
		/// <summary>
		/// Returns a fixed constant, the same for every instance of this page type, for the
		/// framework to use as the hash of this page's type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return 1623348617;
		}
		
		/// <summary>
		/// Forwards the request to the base page without changes, so the page is processed by the
		/// normal Page pipeline.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
