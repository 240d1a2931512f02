/*
 * Builds and renders a user control that lists attached documents: an error label, a
 * single-selection list box, a no-attachments label and a table row holding a view button and an
 * edit link. FrameworkInitialize first points the control at a static string resource shared by
 * every instance, then builds the child tree, whose builders store each child in a field of the
 * docattach base class. The tree builder registers a render delegate that writes those children by
 * index, interleaved with byte ranges of the string resource and with base-class strings,
 * including three hidden inputs. Because rendering looks children up by position, the order in
 * which the tree builder adds them is part of the contract.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Summary description for General_Document_docattach_ascx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class general_document_docattach_ascx : LorriLia.General.Document.docattach {
        
        /// <summary>
        /// Initializes the user control and reads its string resource once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_docattach_ascx() {
            // Gives the control its own virtual path, so relative URLs inside it resolve against
            // ~/General/Document/ and not against the hosting page's folder.
            this.AppRelativeVirtualPath = "~/General/Document/docattach.ascx";
            // The flag is static, so it is shared by all instances: the first construction sets
            // it, and every later one finds it true. The block does nothing beyond setting the
            // flag.
            if ((global::ASP.general_document_docattach_ascx.@__initialized == false)) {
                global::ASP.general_document_docattach_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// DefaultProfile profile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the context's profile object is
                // not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so any event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// global_asax ApplicationInstance.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast assumes the running application class is global_asax and throws
                // InvalidCastException otherwise.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1 builds the control ZenreNoResource1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before configuration, so the base class works with the same
            // instance that is added to the tree.
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied before the explicit property settings below, so those
            // settings override any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblDocumentErrorMsg builds the control lblDocumentErrorMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDocumentErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDocumentErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocumentErrorMsg";
            // The error text is red and starts hidden; while Visible is false the label writes no
            // markup at all.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the control .
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // The placeholder item has an empty Value and no Text. Because ListItem falls back to
            // Value for its text, the option shows as blank.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control .
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            // Seeds the list box's item collection with that single blank item.
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControllstAttachedDocuments builds the control lstAttachedDocuments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllstAttachedDocuments() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstAttachedDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstAttachedDocuments";
            // Changing the selection does not post the form back; the chosen value travels only
            // with a post triggered some other way.
            @__ctrl.AutoPostBack = false;
            // With view state off, items are not persisted between requests, so each request
            // begins with only the blank item from this builder, and anything added must be added
            // again.
            @__ctrl.EnableViewState = false;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Single;
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblNoAttachments builds the control lblNoAttachments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoAttachments() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoAttachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoAttachments";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnView builds the control btnView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnView() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.CssClass = "rfdLoginControl";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlview builds the control view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlview() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a data cell rather than a header cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.view = @__ctrl;
            @__ctrl.ID = "view";
            @__ctrl.Align = "center";
            // The whitespace literals on either side of the button are added as sibling children,
            // so the markup around the button keeps its line breaks and indentation.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypEdit builds the control hypEdit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypEdit() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.CssClass = "rfdLoginControl";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControledit builds the control edit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControledit() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.edit = @__ctrl;
            @__ctrl.ID = "edit";
            @__ctrl.Align = "center";
            // Same layout as the view cell, with the edit hyperlink in place of the view button.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControlhypEdit();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the control .
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // Adding view before edit puts the view button in the first column and the edit link
            // in the second.
            @__ctrl1 = this.__BuildControlview();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControledit();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControltrButtons builds the control trButtons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrButtons() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trButtons = @__ctrl;
            @__ctrl.ID = "trButtons";
            // Fills the row's Cells collection directly, so the row holds exactly the two cells
            // built above.
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_document_docattach_ascx @__ctrl) {
            // Children are added in this order: resource control, error label, list box,
            // no-attachments label, button row. That gives them indices 0 to 4 in Controls, which
            // the render method relies on.
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblDocumentErrorMsg();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.ListBox __ctrl7;
            __ctrl7 = this.__BuildControllstAttachedDocuments();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblNoAttachments();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControltrButtons();
            @__parser.AddParsedSubObject(__ctrl13);
            // Installing a render delegate replaces the default loop over children. From then on,
            // children appear only where the delegate renders them, between its literal and
            // resource output.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// __Render__control1 invokes the render logic of the control.
        /// </summary>
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Controls are fetched by position, so indices follow the order in __BuildControlTree:
            // 0 is ZenreNoResource1, 1 the error label, 2 the list box, 3 the no-attachments label
            // and 4 the button row. Adding, removing or reordering a child there shifts these
            // indices and renders the wrong control in each slot.
            parameterContainer.Controls[0].RenderControl(__w);
            // Writes bytes 0 to 546 of the shared string resource. The next call continues at 546
            // for 355 bytes, ending at 901, so the two ranges are contiguous and must be adjusted
            // together if the markup changes.
            this.WriteUTF8ResourceString(__w, 0, 546, true);
            // The base-class string listControlStr is written verbatim between the two resource
            // ranges.
            __w.Write(this.listControlStr);
            this.WriteUTF8ResourceString(__w, 546, 355, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\t ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n\t ");
            parameterContainer.Controls[3].RenderControl(__w);
            // The hidden inputs docIdList, remDocIdList and inpEditUrl carry docIdListStr,
            // remDocIdListStr and inpEditUrlStr into the page, and on a post their values come
            // back as form fields under those names.
            __w.Write("\r\n\t <input name=\"docIdList\" id=\"DocIdList\" type=\"hidden\" value=\"");
            __w.Write(this.docIdListStr);
            __w.Write("\" />\r\n\t <input name=\"remDocIdList\" id=\"RemDocIdList\" type=\"hidden\" value=\"");
            __w.Write(this.remDocIdListStr);
            __w.Write("\" />\r\n\t <input name=\"inpEditUrl\" id=\"inpEditUrl\" type=\"hidden\" value=\"");
            __w.Write(this.inpEditUrlStr);
            // Closes the cell and row that the resource markup opened, then the button row is
            // written as the table's last row before the closing table tag.
            __w.Write("\" />\r\n\t</td>\r\n </tr>\r\n ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n</table>\r\n");
        }
        /// <summary>
        /// FrameworkInitialize initializes the user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the control is ready before the string
            // resource and children are attached.
            base.FrameworkInitialize();
            // Offset 0 makes the byte ranges in the render method count from the start of the
            // shared resource.
            this.SetStringResourcePointer(global::ASP.general_document_docattach_ascx.@__stringResource, 0);
            // Building the tree here, during framework initialization, means every child exists
            // and is in its field before later lifecycle stages or rendering reach them.
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Flag indicating whether the object has been initialized.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Pointer of StringResource for the file.
        /// </summary>
        private static object @__stringResource;
    }
}
#pragma warning restore 1591
