/*
 * Builds and renders the page for posting a reply in a forum topic, on top of the NewReply base
 * class, which supplies the control fields, the ocr text lookup, maxDescLen and sLenDescription.
 * FrameworkInitialize drives setup. It points the page at its shared string resource, then builds
 * the control tree: a doctype literal, the head, and a body holding one form with eleven children.
 * Finally it registers the file dependencies that the first constructor call stored in static
 * fields. The form is drawn by a render delegate that writes HTML around its children by index, so
 * the order children are added in must match the indexes used when rendering.
 */
namespace ASP
{
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// Implements IRequiresSessionState so requests to this page run with read-write session state,
    /// and IHttpHandler through ProcessRequest.
    /// </summary>
    public class officeportal_bb_newreply_aspx : LorriLia.OfficePortal.BB.NewReply, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance; set by the first constructor call so the dependency
        /// list is built once and reused by all later instances.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the WriteUTF8ResourceString
        /// calls in __Renderocform read offset and length slices from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list made in the constructor and added to every page
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// officeportal_bb_newreply_aspx Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_bb_newreply_aspx() {
            string[] dependencies;
            // Set on each instance before the static check, so every page knows its own path even
            // when the dependency setup is skipped.
            base.AppRelativeVirtualPath = "~/OfficePortal/bb/newReply.aspx";
            // Only the first instance enters; later ones find the flag true and reuse the stored
            // list.
            if ((ASP.officeportal_bb_newreply_aspx.@__initialized == false)) {
                // Four entries: the page file and the user control files it depends on.
                dependencies = new string[4];
                dependencies[0] = "~/OfficePortal/bb/newReply.aspx";
                dependencies[1] = "~/general/docattach.ascx";
                dependencies[2] = "~/officeportal/bb/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // Wraps the path array into the form that AddWrappedFileDependencies accepts later
                // in FrameworkInitialize.
                ASP.officeportal_bb_newreply_aspx.@__fileDependencies = base.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after the list has been stored.
                ASP.officeportal_bb_newreply_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Cast of the request's profile; throws InvalidCastException if Context.Profile is
                // some other profile type, and yields null when it is null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Flag indicating whether to use ASP.NET 1.x AutoEventHookup mechanism
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not bound by name, so event
                // handlers must be attached in code, like the ServerValidate subscription below.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Typed access to the running application object; the cast throws if it is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControl__control2() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
                
            // An empty title control; having a title inside the server-side head lets the page set
            // its title at run time.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
                
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
                
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
                
            // The field is assigned before children are added, so code in the base class reaches
            // head through it.
            this.head = @__ctrl;
            
            @__ctrl.ID = "head";
            
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.__BuildControl__control2();
                
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the only child of head.
            @__parser1.AddParsedSubObject(@__ctrl2);
                
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlScriptManager1() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
                
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
                
            this.ScriptManager1 = @__ctrl;
            
            // Becomes index 0 among the form's children, which __Renderocform relies on.
            @__ctrl.ID = "ScriptManager1";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlmenuup() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private officeportal_bb_menus_ascx __BuildControlmenuup() {
            officeportal_bb_menus_ascx @__ctrl;
                
            @__ctrl = new officeportal_bb_menus_ascx();
                
            // The field is assigned first; then, because the user control is created with new
            // rather than loaded, InitializeAsUserControl ties it to this page before it joins the
            // tree.
            this.menuup = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "menuup";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblErrorMsg() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
                
            @__ctrl = new System.Web.UI.WebControls.Label();
                
            this.lblErrorMsg = @__ctrl;
            
            // The skin is applied before ID and colour are set, so the explicit red foreground
            // overrides any skin value instead of being overwritten by it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblErrorMsg";
            
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhypForumName() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypForumName() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
                
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
                
            this.hypForumName = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hypForumName";
            
            // Bold is set after the skin for the same reason as the error label's colour; no text
            // or link target is set here.
            @__ctrl.Font.Bold = true;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhypTopicName() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypTopicName() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
                
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
                
            this.hypTopicName = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hypTopicName";
            
            // Same setup as hypForumName; the two links differ only by ID and field.
            @__ctrl.Font.Bold = true;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlspeller() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCSpell __BuildControlspeller() {
            LorriLia.Component.Web.UI.OCSpell @__ctrl;
                
            @__ctrl = new LorriLia.Component.Web.UI.OCSpell();
                
            this.speller = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "speller";
            
            // The spell checker finds its target by ID string, so this must match the textarea's
            // ID exactly; renaming one without the other breaks the link.
            @__ctrl.ControlToCheck = "txtReplyDesc";
            
            // Uses the Telerik ButtonType enum to show the speller's trigger as a link button.
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.LinkButton;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtReplyDesc() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTextArea __BuildControltxtReplyDesc() {
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
                
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTextArea();
                
            this.txtReplyDesc = @__ctrl;
            
            @__ctrl.ID = "txtReplyDesc";
            
            // 24 rows by 80 columns sets only the visible box size; it does not limit how much
            // text can be entered.
            @__ctrl.Rows = 24;
            
            @__ctrl.Cols = 80;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlvalReplyDescReq() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalReplyDescReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
                
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
                
            this.valReplyDescReq = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "valReplyDescReq";
            
            // Bound to the textarea by ID; an empty value fails this validator.
            @__ctrl.ControlToValidate = "txtReplyDesc";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            // With client script off, the check runs only on the server during a postback, so
            // results are known only after server validation.
            @__ctrl.EnableClientScript = false;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlvalReplyDescCustom() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalReplyDescCustom() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
                
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
                
            this.valReplyDescCustom = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "valReplyDescCustom";
            
            // Shares the textarea with the required-field validator; both report dynamically,
            // taking space only when they show a message.
            @__ctrl.ControlToValidate = "txtReplyDesc";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.EnableClientScript = false;
            
            // Removing before adding keeps sLenDescription attached exactly once; on a new control
            // the removal has no effect.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnPostReply() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnPostReply() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
                
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
                
            this.btnPostReply = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnPostReply";
            
            // The tilde path is resolved against the application root.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/PostReply.gif";
            
            // The label text is a fixed literal here, not looked up through ocr like the labels
            // written in the render method.
            @__ctrl.Text = "Update";
            
            // With view state off, properties changed at run time are not kept across postbacks
            // and must be set again on each request.
            @__ctrl.EnableViewState = false;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhypCancel() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
                
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
                
            this.hypCancel = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hypCancel";
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            // No postback: clicking runs only the client-side function named transferWindow in the
            // browser.
            @__ctrl.AutoPostBack = false;
            
            @__ctrl.OnClientClicking = "transferWindow";
            
            @__ctrl.EnableViewState = false;
            
            // AlternateText is set as a raw attribute through IAttributeAccessor just below, after
            // the text.
            @__ctrl.Text = "Cancel";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
            
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlocform() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
                
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
                
            this.ocform = @__ctrl;
            
            @__ctrl.ID = "ocform";
            
            // The order of these additions fixes each child's index: ScriptManager1 0, menuup 1,
            // lblErrorMsg 2, hypForumName 3, hypTopicName 4, speller 5, txtReplyDesc 6,
            // valReplyDescReq 7, valReplyDescCustom 8, btnPostReply 9, hypCancel 10.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
                
            // Each parser variable is the same form cast again; AddParsedSubObject appends to the
            // form's Controls collection.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            
            officeportal_bb_menus_ascx @__ctrl2 = this.__BuildControlmenuup();
                
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblErrorMsg();
                
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.__BuildControlhypForumName();
                
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.WebControls.HyperLink @__ctrl5 = this.__BuildControlhypTopicName();
                
            System.Web.UI.IParserAccessor @__parser5 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl5);
            
            LorriLia.Component.Web.UI.OCSpell @__ctrl6 = this.__BuildControlspeller();
                
            System.Web.UI.IParserAccessor @__parser6 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl7 = this.__BuildControltxtReplyDesc();
                
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl7);
            
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.__BuildControlvalReplyDescReq();
                
            System.Web.UI.IParserAccessor @__parser8 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.WebControls.CustomValidator @__ctrl9 = this.__BuildControlvalReplyDescCustom();
                
            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser9.AddParsedSubObject(@__ctrl9);
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.__BuildControlbtnPostReply();
                
            System.Web.UI.IParserAccessor @__parser10 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl10);
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.__BuildControlhypCancel();
                
            System.Web.UI.IParserAccessor @__parser11 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser11.AddParsedSubObject(@__ctrl11);
            
            // Replaces the form's normal child rendering with __Renderocform, which writes the
            // children by index interleaved with HTML; the form tag itself is still written by
            // HtmlForm.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
                
            return @__ctrl;
        }
        
        /// <summary>
        /// RenderControlocform(HtmlTextWriter __w, Control parameterContainer) method
        /// </summary>
        private void __Renderocform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                
            // parameterContainer is the form; every index below follows the order set in
            // __BuildControlocform, so adding, removing or reordering a child there shifts all
            // later indexes here.
            __w.Write("\r\n    ");
                
            parameterContainer.Controls[0].RenderControl(__w);
                
            __w.Write("\r\n    ");
                
            parameterContainer.Controls[1].RenderControl(__w);
                
            __w.Write("\r\n    <table class=\"mt8 topgap\" width=\"100%\" border=\"0\" cellspacing=\"0\" cellpad" +
                    "ing=\"0\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                &n" +
                    "bsp;");
                
            // Visible labels are looked up through ocr by their English text as the key, then
            // written directly into the markup.
            __w.Write(ocr["All Fields marked * are required"]);
                
            __w.Write("\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n  " +
                    "          <td>\r\n                ");
                
            parameterContainer.Controls[2].RenderControl(__w);
                
            // Static markup between placeholders comes from the string resource in three
            // consecutive slices: 0 for 277 bytes, then 277 for 300 (ending at 577), then 577 for
            // 327 (ending at 904).
            WriteUTF8ResourceString(__w, 0, 277, true);
            
            __w.Write(ocr["Forum"]);
                
            __w.Write("\r\n                            :\r\n                        </td>\r\n            " +
                    "            <td class=\"light1-m1\">\r\n                            ");
                
            parameterContainer.Controls[3].RenderControl(__w);
                
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
                
            __w.Write(ocr["Topic"]);
                
            __w.Write("\r\n                            :\r\n                        </td>\r\n            " +
                    "            <td class=\"light1-m1\">\r\n                            ");
                
            parameterContainer.Controls[4].RenderControl(__w);
                
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td class=\"gray11\">\r\n                            *");
                
            __w.Write(ocr["Message"]);
                
            __w.Write(": <span class=\"clear-s3\">\r\n                                <br />\r\n        " +
                    "                        (");
                
            __w.Write(ocr["up to"]);
                
            __w.Write("\r\n                                ");
                
            // maxDescLen is written between the "up to" and "characters" labels, so a value of 500
            // gives "(up to 500 characters)" beside the message label.
            __w.Write(maxDescLen);
                
            __w.Write("\r\n                                ");
                
            __w.Write(ocr["characters"]);
                
            __w.Write("\r\n                                )</span><br />\r\n                            ");
                
            // The speller (index 5) comes right after the length hint; the second slice then opens
            // the markup that holds the textarea and both validators.
            parameterContainer.Controls[5].RenderControl(__w);
                
            WriteUTF8ResourceString(__w, 277, 300, true);
            
            parameterContainer.Controls[6].RenderControl(__w);
                
            __w.Write("\r\n                                        ");
                
            parameterContainer.Controls[7].RenderControl(__w);
                
            __w.Write("\r\n                                        ");
                
            parameterContainer.Controls[8].RenderControl(__w);
                
            // The third slice closes the message area and leads into the two buttons.
            WriteUTF8ResourceString(__w, 577, 327, true);
            
            parameterContainer.Controls[9].RenderControl(__w);
                
            __w.Write("\r\n                ");
                
            parameterContainer.Controls[10].RenderControl(__w);
                
            // Closes the table opened at the start of the form's markup.
            __w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// BuildControlBody() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
                
            // The field is assigned before children are added, as with head.
            this.Body = @__ctrl;
                
            @__ctrl.ID = "Body";
                
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
            // The body gets whitespace, the form, then closing whitespace; both literals go
            // through __parser, which is the same object as __parser1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlocform();
                
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
                
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_bb_newreply_aspx __ctrl) {
                
            // Culture is set before any control is built, so culture-dependent work that follows
            // uses the request's culture.
            this.InitializeCulture();
                
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                
            // The page's children, in order: doctype and opening html literal, head, newline,
            // body, closing html literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xht" +
                        "ml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
                
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlhead();
                
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
                
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlBody();
                
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
                
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize() method
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters: base setup first, then the string resource pointer, which must be set
            // before rendering reads slices, then the control tree, the dependencies, and last,
            // input validation.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.officeportal_bb_newreply_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(ASP.officeportal_bb_newreply_aspx.@__fileDependencies);
            // Switches on request validation for this request, so form, query string and cookie
            // values are checked when they are read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Automatically generated code
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type; it is not derived from any field or state.
            return -402984543;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The IHttpHandler entry point; it passes straight to the Page pipeline, which calls
            // FrameworkInitialize and then raises the page events.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_newreply_aspx_e6a18d28 class
    /// </summary>
    internal class FastObjectFactory_app_web_newreply_aspx_e6a18d28 {
        /// <summary>
        /// The private constructor means the class only offers its static creator.
        /// </summary>
        private FastObjectFactory_app_web_newreply_aspx_e6a18d28()
        {
        }
        
        /// <summary>
        /// Object creator for officeportal_bb_newreply_aspx
        /// </summary>
        private static object Create_ASP_officeportal_bb_newreply_aspx() {
            // Each call makes a new page; the first call also fills the static dependency list in
            // the constructor.
            return new ASP.officeportal_bb_newreply_aspx();
        }
    }
}
