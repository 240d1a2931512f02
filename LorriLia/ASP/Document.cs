/*
 * Builds the control tree for the user control at ~/General/Metabase/Document.ascx.
 * FrameworkInitialize calls __BuildControlTree, which appends the children in render order: a
 * script block, the documents div (header links, tooltips and attachment list), a window manager
 * holding one modal window, a loading panel and an AJAX manager. Each __BuildControl method
 * creates one control, stores it in its field when it has one, sets its ID and properties, and
 * nests its own children through IParserAccessor. The AJAX setting links ajaxManager,
 * documentAttachment and LoadingPanel1 only by ID strings, so the IDs assigned here must match
 * those strings.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Document
    /// </summary>
    public class Document : LorriLia.General.Metabase.Document {
        
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. The byte slices that
        /// __Render__control2 writes with WriteUTF8ResourceString are read from the resource this
        /// value points to.
        /// </summary>
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Document() {
            // Gives the instance the path of its markup file, so relative paths resolved by this
            // control use the ~/General/Metabase/ directory and not that of the hosting page.
            this.AppRelativeVirtualPath = "~/General/Metabase/Document.ascx";
            if ((global::ASP.Document.__initialized == false)) {
                global::ASP.Document.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the context's profile object
                // is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets value indicating whether AutoEventWireup is enabled for this user control and will prevent pre-compiler from generating Page_xxx event handlers if Page directive has AutoEventWireup="true"
        /// </summary>
        protected override bool SupportAutoEvents {
            // Because this returns false, handlers are not bound by method name. The ajaxManager
            // handler is attached explicitly when that control is built.
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // A direct cast that throws InvalidCastException if the running application
                // instance is not global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The render delegate makes the block draw its output by calling __Render__control2
            // instead of rendering child controls.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        private void __Render__control2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Writes the first 618 bytes of the string resource, starting at offset 0. The next
            // slice starts at offset 618 and is 356 bytes long, so it covers bytes 618 to 973 with
            // no gap or overlap. Changing one offset or length without the other would drop or
            // repeat script text.
            this.WriteUTF8ResourceString(__w, 0, 618, true);
            // Inserts the manager's rendered client ID into the script between the two resource
            // slices. It is read at render time, after __BuildControlajaxManager has assigned the
            // ajaxManager field.
            __w.Write(this.ajaxManager.ClientID);
            this.WriteUTF8ResourceString(__w, 618, 356, true);
            // The client ID is written a second time. The literal that follows closes the quoted
            // argument and the script element, and ends with a client call to
            // ajaxRequest(arguments).
            __w.Write(this.ajaxManager.ClientID);
            __w.Write("\");\r\n            ajaxManager.ajaxRequest(arguments);\r\n        }\r\n    </scrip" +
                    "t>\r\n");
        }
        
        /// <summary>
        /// lit21
        ///     <code></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Stores the control in its field before the properties are set, so other members of
            // the class can reach this literal.
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            @__ctrl.Text = "Documents";
            return @__ctrl;
        }
        
        /// <summary>
        /// hypImageUpload
        ///     <code>NavigateUrl="javascript:void(0);"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypImageUpload() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypImageUpload = @__ctrl;
            // The page's style sheet skin is applied before the properties are set. Because of
            // that order, the ID, URL and style given here override values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImageUpload";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 30px; vertical-align: top");
            return @__ctrl;
        }
        
        /// <summary>
        /// hypUpload
        ///     <code>NavigateUrl="javascript:void(0);"<br/>Text="Upload File"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypUpload() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypUpload = @__ctrl;
            // Same order as the other links: skin first, then Text and NavigateUrl, so the
            // explicit text "Upload File" is kept over any skinned value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypUpload";
            @__ctrl.Text = "Upload File";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            return @__ctrl;
        }
        
        /// <summary>
        /// toolTipUpload
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipUpload() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipUpload = @__ctrl;
            // Initializes the tooltip user control against the hosting page before its ID is set,
            // so it can build its own children.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipUpload";
            return @__ctrl;
        }
        
        /// <summary>
        /// hypImageShortcut
        ///     <code>NavigateUrl="javascript:void(0);"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypImageShortcut() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypImageShortcut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImageShortcut";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 30px; vertical-align: top");
            return @__ctrl;
        }
        
        /// <summary>
        /// hypShortcut
        ///     <code>NavigateUrl="javascript:void(0);"<br/>Text="New Shortcut"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypShortcut() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypShortcut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypShortcut";
            @__ctrl.Text = "New Shortcut";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            return @__ctrl;
        }
        
        /// <summary>
        /// toolTipShortcut
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipShortcut() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipShortcut = @__ctrl;
            // Each of the three tooltips gets a different ID: toolTipUpload, toolTipShortcut and
            // toolTipWebDocument. This keeps their IDs unique within this control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipShortcut";
            return @__ctrl;
        }
        
        /// <summary>
        /// hypImageWebLink
        ///     <code>NavigateUrl="javascript:void(0);"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypImageWebLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypImageWebLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImageWebLink";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 30px; vertical-align: top");
            return @__ctrl;
        }
        
        /// <summary>
        /// hypWebLink
        ///     <code>NavigateUrl="javascript:void(0);"<br/>Text="New Web Document"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypWebLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypWebLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypWebLink";
            @__ctrl.Text = "New Web Document";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            return @__ctrl;
        }
        
        /// <summary>
        /// toolTipWebDocument
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipWebDocument() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipWebDocument = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipWebDocument";
            return @__ctrl;
        }
        
        /// <summary>
        /// divDocumentsHeader
        ///     <code>class="theme2-m2"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivDocumentsHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The constructor argument sets the tag name, so the control renders as a div element
            // that carries the theme2-m2 class.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDocumentsHeader = @__ctrl;
            @__ctrl.ID = "divDocumentsHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "theme2-m2");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Sub-objects render in the order they are added. The literal markup therefore has to
            // interleave exactly with the built controls: it first opens a left-floated title div
            // and then, after the title, opens the div that holds the action links.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t<div style=\"float: left; padding: 2px 0 0 0\">\r\n\t\t\t"));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // The "Documents" title literal goes inside the left-floated div.
            @__ctrl1 = this.__BuildControllit21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        <div style=\"padding: 2px 5px 0 0\">\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlhypImageUpload();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlhypUpload();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n             "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControltoolTipUpload();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The non-breaking spaces separate the upload group (icon, link, tooltip) from the
            // shortcut group.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;&nbsp;\r\n\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.__BuildControlhypImageShortcut();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.__BuildControlhypShortcut();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n             "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControltoolTipShortcut();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The same spacing separates the shortcut group from the web document group, which
            // uses the same icon, link and tooltip order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n             &nbsp;&nbsp;\r\n\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl8;
            @__ctrl8 = this.__BuildControlhypImageWebLink();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.__BuildControlhypWebLink();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n             "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl10;
            @__ctrl10 = this.__BuildControltoolTipWebDocument();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the action-link div. Without this literal the header markup would be left
            // with an unclosed div.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </div>\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// documentAttachment
        ///     <code></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.DocumentAttachment __BuildControldocumentAttachment() {
            global::ASP.DocumentAttachment @__ctrl;
            @__ctrl = new global::ASP.DocumentAttachment();
            this.documentAttachment = @__ctrl;
            // Initializes the attachment user control against the page. Its ID
            // "documentAttachment" is what the AJAX setting refreshes, so renaming it breaks that
            // link.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// divDocuments
        ///     <code>style="margin-bottom:35px"<br/></code>
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivDocuments() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDocuments = @__ctrl;
            @__ctrl.ID = "divDocuments";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-bottom:35px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            // The header is added before the attachment list, so the title and links render above
            // the list inside the div with the 35px bottom margin.
            @__ctrl11 = this.__BuildControldivDocumentsHeader();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::ASP.DocumentAttachment @__ctrl12;
            @__ctrl12 = this.__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// DocumentWindow
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlDocumentWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.DocumentWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DocumentWindow";
            // Modal, and only Close and Move are allowed, so the user cannot resize, minimize or
            // maximize the 450 by 450 pixel window.
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = (global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // With a static client ID mode, the rendered client ID is exactly "DocumentWindow" and
            // does not depend on naming containers, so client script can find the window by that
            // literal ID.
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            // Names a client-side function that is run when the window closes.
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow __ctrl1;
            __ctrl1 = this.__BuildControlDocumentWindow();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// control3
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager __BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.VisibleStatusbar = false;
            // Restricts the manager's windows to the element with ID NavigateUrlZone. The status
            // bar is hidden.
            @__ctrl.RestrictionZoneID = "NavigateUrlZone";
            // The window list is filled through the manager's Windows collection, not through
            // AddParsedSubObject.
            this.__BuildControl__control4(@__ctrl.Windows);
            return @__ctrl;
        }
        
        /// <summary>
        /// LoadingPanel1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.LoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoadingPanel1";
            // The skin is set after ApplyStyleSheetSkin, so "Default" overrides any skinned value.
            @__ctrl.Skin = "Default";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            // Both are ID strings that must equal the IDs set for the attachment control and the
            // loading panel. A mismatch means no control is refreshed or no panel is shown.
            @__ctrl.ControlID = "documentAttachment";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // A request raised by the control with ID "ajaxManager" refreshes the updated controls
            // listed below. For example, the client call ajaxManager.ajaxRequest(arguments) from
            // the script block raises AjaxRequest on the server, and documentAttachment is then
            // re-rendered with LoadingPanel1 over it.
            @__ctrl.AjaxControlID = "ajaxManager";
            this.__BuildControl__control7(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// ajaxManager
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager __BuildControlajaxManager() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.ajaxManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ajaxManager";
            // Settings are filled after the ID is set, using the manager's own AjaxSettings
            // collection.
            this.__BuildControl__control5(@__ctrl.AjaxSettings);
            // Removing the handler before adding it means ajaxManager_AjaxRequest is attached at
            // most once to this manager instance.
            @__ctrl.AjaxRequest -= new global::Telerik.Web.UI.RadAjaxControl.AjaxRequestDelegate(this.ajaxManager_AjaxRequest);
            @__ctrl.AjaxRequest += new global::Telerik.Web.UI.RadAjaxControl.AjaxRequestDelegate(this.ajaxManager_AjaxRequest);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.Document @__ctrl) {
            // Tree order is render order. The script block comes first, and the ajaxManager field
            // it reads is assigned by the last step, which is harmless because rendering happens
            // only after the whole tree is built.
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControldivDocuments();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n       \r\n"));
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl5;
            // The manager is added last, after the controls its setting names by ID
            // (documentAttachment and LoadingPanel1) are already in the tree.
            @__ctrl5 = this.__BuildControlajaxManager();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. Next the string resource pointer is set, which
            // must happen before any rendering calls WriteUTF8ResourceString. Only then are the
            // child controls built, so they exist for the later lifecycle stages.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.Document.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
