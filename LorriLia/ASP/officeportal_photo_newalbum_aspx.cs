/*
 * Builds the control tree for the new-album page: a head with an empty title, and a body holding
 * one form with a script manager, a photo menu control, a hidden notify control, an album-name
 * text box with a required-field validator, and Save and Cancel buttons. The form's render
 * delegate mixes literal table markup with its child controls by index, so the order in which the
 * form builder adds children must match the indices used while rendering. The constructor records
 * the page's file dependencies once, in static fields shared by all instances. FrameworkInitialize
 * then builds the tree, registers those dependencies and turns on request validation.
 */
namespace ASP {
    public class officeportal_photo_newalbum_aspx : LorriLia.OfficePortal.Photo.NewAlbum, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructor call so the dependency list is wrapped only once and then
        /// reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer with offset 0; WriteUTF8ResourceString in the form
        /// render reads its bytes from this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built on first construction and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_photo_newalbum_aspx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/newAlbum.aspx";
            // Check-then-set on the static flag: only the first instance wraps the paths, and
            // later instances skip straight past this block.
            if ((@__initialized == false)) {
                // The page itself plus the three user controls it references: menu, button bar and
                // notify.
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/OfficePortal/Photo/newAlbum.aspx",
                        "~/officeportal/photo/Menus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx",
                        "~/UserControl/Notify.ascx"});
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; a profile of another type makes this getter
        /// throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being wired up by method name, so
        /// event handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the context's application instance to global_asax; another type would throw
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates a title element with no ID or content; the head builder adds it as its only
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            return __ctrl;
        }
        
        /// <summary>
        /// Assigns the head field before nesting the title, so the field refers to the same
        /// HtmlHead instance that goes into the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            this.head = @__ctrl;
            
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager; it becomes child 0 of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            this.ScriptManager1 = @__ctrl;
            
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Menu control, child 1 of the form; InitializeAsUserControl binds it to this page before
        /// its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.officeportal_photo_menus_ascx @__BuildControlmenuup() {
            ASP.officeportal_photo_menus_ascx @__ctrl;
            
            @__ctrl = new ASP.officeportal_photo_menus_ascx();
            
            this.menuup = @__ctrl;
            
            System.Web.UI.UserControl @__ctrl2 = ((System.Web.UI.UserControl)(@__ctrl));
            
            @__ctrl2.InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notify control, child 2 of the form, starts with Visible false, so RenderControl writes
        /// nothing for it until Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            
            @__ctrl = new ASP.usercontrol_notify_ascx();
            
            this.notifyMsg = @__ctrl;
            
            System.Web.UI.UserControl @__ctrl2 = ((System.Web.UI.UserControl)(@__ctrl));
            
            @__ctrl2.InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "notifyMsg";
            
            @__ctrl.Visible = false;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Album-name input, child 3: MaxLength 240 limits how many characters the browser accepts,
        /// and Size 60 sets its display width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpNewAlbumName() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            
            this.inpNewAlbumName = @__ctrl;
            
            @__ctrl.MaxLength = 240;
            
            @__ctrl.Size = 60;
            
            @__ctrl.ID = "inpNewAlbumName";
            
            @__ctrl.Attributes["class"] = "clear-m1";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator, child 4, finds its target through the string "inpNewAlbumName", which must
        /// match the text box ID. With client script off, the check runs only on the server after
        /// postback. Dynamic display takes up no layout space while the field is valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalInpNewAlbumNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            this.valInpNewAlbumNameReq = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "valInpNewAlbumNameReq";
            
            @__ctrl.ControlToValidate = "inpNewAlbumName";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.EnableClientScript = false;
            
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, child 5; its view state is off, so the text and icon set here are applied
        /// again on every request rather than restored from view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnCreate() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();
            
            this.btnCreate = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "btnCreate";
            
            @__ctrl.EnableViewState = false;
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Create.gif";
            
            @__ctrl.Text = "Save";
            
            @__ctrl.Attributes["AlternateText"] = "Create Album";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button, child 6: AutoPostBack is false and OnClientClicking names the client
        /// function transferWindow, so the click is handled in the browser rather than by posting
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            
            this.hypCancel = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "hypCancel";
            
            @__ctrl.EnableViewState = false;
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            @__ctrl.AutoPostBack = false;
            
            @__ctrl.OnClientClicking = "transferWindow";
            
            @__ctrl.Text = "Cancel";
            
            @__ctrl.Attributes["AlternateText"] = "Cancel";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds seven children in a fixed order, indices 0 to 6. __Renderocform looks them up by
        /// these positions, so inserting or reordering a builder call here shifts every later index
        /// and puts controls in the wrong cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            this.ocform = @__ctrl;
            
            @__ctrl.ID = "ocform";
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            ASP.officeportal_photo_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl5 = this.@__BuildControlinpNewAlbumName();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControlvalInpNewAlbumNameReq();
            @__parser.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl7 = this.@__BuildControlbtnCreate();
            @__parser.AddParsedSubObject(@__ctrl7);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl8 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Replaces the form's default child rendering with __Renderocform, which writes the
            // surrounding table markup itself.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// parameterContainer is the form built above; each Controls[n] call relies on the add
        /// order in __BuildControlocform.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            @__w.Write("\r\n    ");
            
            // Script manager and menu are written before the table opens.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            @__w.Write("\r\n    ");
            
            parameterContainer.Controls[1].RenderControl(@__w);
            
            @__w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ");
            
            // Notify control sits at the top of the outer table's first cell, ahead of the inner
            // field table.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            // Writes 281 bytes of markup from the string resource, starting at offset 0, between
            // the notify control and the field label.
            this.WriteUTF8ResourceString(@__w, 0, 281, true); 
            
            // Label text comes from the ocr lookup keyed by "New Album Name"; the colon and cell
            // close follow as literal markup.
            @__w.Write(this.ocr["New Album Name"]);
            
            @__w.Write("\r\n                            :\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            
            // Text box and validator share one cell, so the validator message appears right next
            // to the input.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            @__w.Write("\r\n                            ");
            
            parameterContainer.Controls[4].RenderControl(@__w);
            
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            
            // Save and Cancel are written together in the last row of the outer table.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            @__w.Write("\r\n                ");
            
            parameterContainer.Controls[6].RenderControl(@__w);
            
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            
        }
        
        /// <summary>
        /// Body element; the form sits between two literal line breaks and is its only server
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            this.Body = @__ctrl;
            
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created, so culture settings are in place
        /// while the tree is built. The page's children are then added in document order: doctype
        /// and opening html literal, head, line break, body, closing html literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(officeportal_photo_newalbum_aspx @__ctrl) {
            
            this.InitializeCulture();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/" +
                        "xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl4 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
        }
        
        /// <summary>
        /// Order matters: the string resource pointer has to be set before the tree is built and
        /// rendered, and the dependencies wrapped by the constructor are attached afterwards.
        /// ValidateInput only turns on checking, so form, query string and cookie values are
        /// validated when they are later read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value that this override always returns for the page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -797553475;
        }
        
        /// <summary>
        /// Adds no behaviour and passes the request straight to the base handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
