/*
 * Builds and renders a user control for attached documents on top of LorriLia.General.docattach.
 * FrameworkInitialize drives construction: it registers a string resource, then builds a fixed
 * tree of child controls and installs __Render__control1 as the render delegate. The tree holds a
 * ZenreNoResource control, a red error label, a single-select list box, a "no attachments" label
 * and a table row with view and edit cells. At render time the children are written by index,
 * mixed with slices of the resource, four strings from the base class and three hidden inputs. The
 * factory in __ASP only constructs instances.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    public class docattach : LorriLia.General.docattach {
        
        /// <summary>
        /// Set to true by the first constructor call and never reset; nothing shown reads it
        /// afterwards.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize, so the
        /// WriteUTF8ResourceString calls in the render delegate read from it.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public docattach() {
            // Every instance reports the same app-relative path, whichever route created it.
            this.AppRelativeVirtualPath = "~/general/docattach.ascx";
            if ((global::ASP.docattach.__initialized == false)) {
                global::ASP.docattach.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers such as Page_Load are not wired up by method name, so any handler
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before ID and the other properties are set, so the values
            // assigned afterwards override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // The field is assigned before the properties are set, so code holding
            // ZenreNoResource1 sees the same object that later joins the tree.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDocumentErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDocumentErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocumentErrorMsg";
            // Starts hidden and red, so an error text appears only once code elsewhere sets it
            // visible.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Produces the list's single initial item, whose value is the empty string and which
            // has no text of its own.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllstAttachedDocuments() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstAttachedDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstAttachedDocuments";
            @__ctrl.CssClass = "docattach";
            @__ctrl.AutoPostBack = false;
            // View state is off, so items added at run time are not carried across postbacks and
            // must be rebuilt each request.
            @__ctrl.EnableViewState = false;
            // Single selection with AutoPostBack off means choosing an entry does not post back by
            // itself.
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNoAttachments() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoAttachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoAttachments";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnView() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlview() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.view = @__ctrl;
            @__ctrl.ID = "view";
            @__ctrl.Align = "center";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around the button keep its position among the cell's
            // children at index 1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnView();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypEdit() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControledit() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.edit = @__ctrl;
            @__ctrl.ID = "edit";
            @__ctrl.Align = "center";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypEdit();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // The view cell is added first and the edit cell second, so Cells[0] is view and
            // Cells[1] is edit.
            __ctrl1 = this.__BuildControlview();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControledit();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrButtons() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trButtons = @__ctrl;
            @__ctrl.ID = "trButtons";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.docattach @__ctrl) {
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblDocumentErrorMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.ListBox __ctrl3;
            __ctrl3 = this.__BuildControllstAttachedDocuments();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblNoAttachments();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControltrButtons();
            @__parser.AddParsedSubObject(__ctrl5);
            // The control no longer renders its children in the default way. Only
            // __Render__control1 writes output, and it writes each child explicitly.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes the resource from offset 0 for 546 characters, then from offset 546 for 374
            // characters, so the two slices cover characters 0 to 919 with listControlStr between
            // them.
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 0, 546, true);
            __w.Write(this.listControlStr);
            this.WriteUTF8ResourceString(__w, 546, 374, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\t ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n\t ");
            parameterContainer.Controls[3].RenderControl(__w);
            // The three hidden inputs take their values from base-class strings and are written
            // after the list box and the no-attachments label.
            __w.Write("\r\n\t <input name=\"docIdList\" id=\"DocIdList\" type=\"hidden\" value=\"");
            __w.Write(this.docIdListStr);
            __w.Write("\" />\r\n\t <input name=\"remDocIdList\" id=\"RemDocIdList\" type=\"hidden\" value=\"");
            __w.Write(this.remDocIdListStr);
            __w.Write("\" />\r\n\t <input name=\"inpEditUrl\" id=\"inpEditUrl\" type=\"hidden\" value=\"");
            __w.Write(this.inpEditUrlStr);
            // The literal text closes a cell and a row before the buttons row, and the table after
            // it.
            __w.Write("\" />\r\n\t</td>\r\n </tr>\r\n ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class initializes first. The resource pointer is then registered, and only
            // after that is the tree built, so the delegate's offsets refer to this resource.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.docattach.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// The private constructor blocks instantiation, so the class is used only through its static
    /// method.
    /// </summary>
    internal class FastObjectFactory_app_web_docattach_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_docattach_ascx_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a new docattach on each call. The public constructor runs and sets the control's
        /// virtual path.
        /// </summary>
        private static object Create_ASP_docattach() {
            return new global::ASP.docattach();
        }
    }
}
