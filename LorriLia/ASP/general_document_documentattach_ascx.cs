/*
 * Builds and renders a user control that lists attached documents in two layouts: a thumbnail grid
 * and a details table. FrameworkInitialize calls __BuildControlTree, which creates nine top-level
 * children in a fixed order. Each child is built by its own __BuildControl method, and several are
 * stored in fields inherited from DocumentAttach so other code can reach them. The children are
 * two error labels, a view toolbar, the thumbnail panel, the details panel, an upload child
 * control, a hidden button, a hidden field and a window manager. __Render__control1 then writes
 * static HTML and renders each child by its position, so build order and render indices must stay
 * in step. Per-document values are filled by DataBinding handlers that call Eval and helpers such
 * as GetThumbnailUrl, GetDocumentName and GetUnderstandableSize.
 */
namespace ASP
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using LorriLia.General;
    using LorriLia.General.Document;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;

    /// <summary>
    /// Page-side class for the DocumentAttach markup. It inherits the control fields and helper
    /// methods from DocumentAttach and only adds the construction of the control tree, data-binding
    /// handlers and rendering.
    /// </summary>
    public class general_document_documentattach_ascx : global::LorriLia.General.Document.DocumentAttach {
        
        /// <summary>
        /// Static flag shared by all instances of this class. The constructor sets it to true on
        /// the first instance created, and later constructions leave it unchanged.
        /// </summary>
        static bool __initialized;
        
        [DebuggerNonUserCode()]
        public general_document_documentattach_ascx() {
            // Records the markup path this instance belongs to. TemplateControl uses this path as
            // the base for resolving relative paths such as "~/" URLs inside the control.
            this.AppRelativeVirtualPath = "~/general/Document/DocumentAttach.ascx";
            if ((global::ASP.general_document_documentattach_ascx.__initialized == false)) {
                global::ASP.general_document_documentattach_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The explicit cast throws InvalidCastException if
        /// Context.Profile holds a profile of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast throws InvalidCastException if
        /// the application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDocError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set. This keeps it pointing at the same
            // instance that is later added to the tree.
            this.lblDocError = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocError";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDocumentErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDocumentErrorMsg = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocumentErrorMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolBarButton __BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCToolBarButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolBarButton();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadToolBarItem)(@__ctrl)).EnableImageSprite = true;
            ((global::Telerik.Web.UI.RadToolBarItem)(@__ctrl)).SpriteCssClass = "icon-oc-design topBarIcon";
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).Group = "Align";
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).CheckOnClick = true;
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).CommandName = "Thumbnails";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Thumbnails";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Show Thumbnails";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolBarButton __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCToolBarButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolBarButton();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadToolBarItem)(@__ctrl)).EnableImageSprite = true;
            ((global::Telerik.Web.UI.RadToolBarItem)(@__ctrl)).SpriteCssClass = "icon-oc-detail topBarIcon";
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).Group = "Align";
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).CommandName = "Details";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Details";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Show Details";
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).CheckOnClick = true;
            ((global::Telerik.Web.UI.RadToolBarButton)(@__ctrl)).Checked = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(global::Telerik.Web.UI.RadToolBarItemCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCToolBarButton @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCToolBarButton @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolBar __BuildControltoolBarType() {
            // Builds toolBarType. Button clicks are handled in the browser by the script function
            // named in OnClientButtonClicked, which is not a server event, and the CSS class ties
            // the toolbar to the border and padding overrides written in __Render__control1.
            global::LorriLia.Component.Web.UI.OCToolBar @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolBar();
            this.toolBarType = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "toolBarType";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "toolBarType";
            ((global::Telerik.Web.UI.RadToolBar)(@__ctrl)).EnableRoundedCorners = true;
            ((global::Telerik.Web.UI.RadToolBar)(@__ctrl)).EnableShadows = true;
            ((global::Telerik.Web.UI.RadToolBar)(@__ctrl)).OnClientButtonClicked = "clientButtonClicked";
            // Items are added only after the toolbar's own properties are set, and each button
            // carries its CommandName so the client handler can tell Thumbnails from Details.
            this.__BuildControl__control2(((global::Telerik.Web.UI.RadToolBar)(@__ctrl)).Items);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivToolBar() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divToolBar = @__ctrl;
            @__ctrl.ID = "divToolBar";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "t-right p-b-2");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-width:500px; max-width:700px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCToolBar @__ctrl1 = this.__BuildControltoolBarType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control6() {
            // Builds the group placeholder used inside the ListView layout. ListView looks for a
            // control whose ID is "groupPlaceholder", its default GroupPlaceholderID, and replaces
            // it with the rendered groups. Changing this ID breaks the grid unless
            // lstThumbs.GroupPlaceholderID changes with it.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "groupPlaceholder";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"boxBorder\"\r\n                    style=\"padding: 5px; border-spacing: 15px; min-width: 500px; max-width: 700px; display: table\">\r\n          " +
                    "          "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "itemPlaceholder";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"clear: both\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divImage";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "Delete(this, \'thumbnail\')");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-delete link-button-icon\"></i>\r\n" +
                        "                            "));
            // The handler runs when the enclosing ListView item is data-bound, so data-value is
            // empty until DataBind reaches this row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's documentId into the data-value attribute. Eval("documentId").ToString()
        /// throws NullReferenceException if the field is null, and Eval throws if the data item has
        /// no documentId member.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            #pragma warning disable 219
            // The cast only succeeds inside a ListView item. If the control were moved into
            // another container, this throws InvalidCastException before any attribute is set.
            global::System.Web.UI.WebControls.ListViewDataItem BindingContainer = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-value", System.Convert.ToString(this.Eval("documentId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control12() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image";
            @__ctrl.CommandName = "Download";
            @__ctrl.CssClass = "boxShadow";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.ListViewDataItem BindingContainer = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            // The CommandArgument carries the documentId as text, for example "42", so the command
            // handler can tell which document was clicked.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("documentId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
            // Builds the client click script inline. With documentId 42 and documentName a"b.png,
            // this yields return ShowImageWindow(42, "a\"b.png");. JavaScriptStringEncode escapes
            // the quote so it cannot end the string literal. If ShowImageWindow returns false, the
            // browser cancels the postback.
            @__ctrl.OnClientClick = System.Convert.ToString(("return ShowImageWindow(" + (this.Eval("documentId") + (", \"" + (global::System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("documentName"), global::System.Globalization.CultureInfo.CurrentCulture)) + "\");")))), global::System.Globalization.CultureInfo.CurrentCulture);
            // The image source comes from GetThumbnailUrl applied to the document name. The result
            // is converted with Convert.ToString, so a null result gives an empty ImageUrl.
            @__ctrl.ImageUrl = System.Convert.ToString(this.GetThumbnailUrl(this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings around one bound slot render as static 0, bound 0, static 1.
            // Static 0 first closes the 128-pixel image div opened in __BuildControl__control10,
            // then opens the label that holds the name.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                        </div>\r\n                        <div>\r\n                            " +
                    "<label>");
            @__ctrl.SetStaticString(1, " </label>\r\n                        </div>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        public void __DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.ListViewDataItem BindingContainer = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            // The display name from GetDocumentName is HTML-encoded because the literal writes its
            // text straight into the page.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.GetDocumentName(this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "outerLayer");
            @__ctrl.ID = "pnlOuterLayer";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"deleteImage\">\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(@__ctrl1);
            // This literal opens a 128 by 128 pixel table-cell div for the image but does not
            // close it. The closing tag is the first static string of __BuildControl__control13,
            // which is added right after the image button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <di" +
                        "v style=\"width: 128px; height: 128px; display: table-cell; vertical-align: botto" +
                        "m\">\r\n                            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control15() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Tooltip body with six static strings and five bound slots, interleaved as static 0,
            // bound 0, static 1 and so on up to static 5. The slots fill the Name, Size, Created
            // by, Created on and Description cells in that order.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.SetStaticString(0, "\r\n                        <table class=\"boxBorder toolTipClass\" style=\"width: auto" +
                    "\">\r\n                            <tr>\r\n                                <td>\r\n     " +
                    "                               <b>Name:</b>\r\n                                </td>" +
                    "\r\n                                <td>\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <b>Size:</b>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__ctrl.SetStaticString(2, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <b>Created by:</b>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__ctrl.SetStaticString(3, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <b>Created on:</b>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__ctrl.SetStaticString(4, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <b>Description:</b>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            @__ctrl.SetStaticString(5, "\r\n                                </td>\r\n                            </tr>\r\n                        " +
                    "</table>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the five tooltip cells. Name, creator and description are HTML-encoded. Size and
        /// date are written exactly as GetUnderstandableSize and GetShortDateTimeString return
        /// them. Here fileSize is passed as the raw Eval object, not as a string.
        /// </summary>
        public void __DataBind__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.ListViewDataItem BindingContainer = ((global::System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.GetDocumentName(this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.GetUnderstandableSize(this.Eval("fileSize")), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("createdByUser"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.GetShortDateTimeString(this.Eval("createdTimestamp")), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentDescription"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCBasicToolTip __BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCBasicToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCBasicToolTip();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadToolTipBase)(@__ctrl)).ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnMouseOver;
            ((global::Telerik.Web.UI.RadToolTipBase)(@__ctrl)).RelativeTo = global::Telerik.Web.UI.ToolTipRelativeDisplay.Element;
            ((global::Telerik.Web.UI.RadToolTipBase)(@__ctrl)).Animation = global::Telerik.Web.UI.ToolTipAnimation.Resize;
            ((global::Telerik.Web.UI.RadToolTip)(@__ctrl)).TargetControlID = "pnlOuterLayer";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The data-bound table is the tooltip's only child, so the tooltip shows exactly the
            // five document fields.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control15();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"float: left; text-align: center; width: 160px\"" +
                    ">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OCBasicToolTip @__ctrl2 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListView __BuildControllstThumbs() {
            global::System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListView();
            this.lstThumbs = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.GroupTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            @__ctrl.ID = "lstThumbs";
            // Four thumbnails per group row. This number works together with the 160-pixel item
            // width and the 500 to 700 pixel container width.
            @__ctrl.GroupItemCount = 4;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnlThumbnail() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pnlThumbnail = @__ctrl;
            @__ctrl.ID = "pnlThumbnail";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.ListView @__ctrl1 = this.__BuildControllstThumbs();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control16));
        }
        
        /// <summary>
        /// Writes the opening of tblDoc and its header row. This table tag is only closed by the
        /// footer template, so the header, item rows and footer together make one table.
        /// </summary>
        private void __Render__control16(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
                    <table id=""tblDoc"" 
                        class=""attachment boxBorder"" 
                        style=""padding: 5px; min-width: 500px; max-width: 700px; display: table"">
                        <tr class=""t-left"">
                            <th>Name</th>
                            ");
            // With IsLongFormUI true the header has six columns: Name, Desc, By, On, Size and a
            // blank one. With false it has two: Name and the blank column used by the delete icon.
            if (IsLongFormUI) { 
                __w.Write("\r\n                            <th>Desc</th>\r\n                            " +
                        "<th>By</th>\r\n                            <th>On</th>\r\n                          " +
                        "  <th>Size</th>\r\n                            ");
            } 
            __w.Write("\r\n                            <th></th>\r\n                        </tr>\r\n            " +
                    "    ");
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control17(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                "));
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control19() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgDownload";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 0 3px 0 0;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }
        
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            #pragma warning disable 219
            // The cast only succeeds inside a Repeater item, which ties this handler to
            // rptAttachments rows.
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = System.Convert.ToString(this.GetImageSourcePathFromExtension(this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control20() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFileName";
            @__ctrl.CommandName = "Download";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The client click script comes from ShowImageWindowServerSide with the row's id and
            // name, rather than being built inline as it is for the thumbnail ImageButton.
            @__ctrl.OnClientClick = System.Convert.ToString(this.ShowImageWindowServerSide(this.Eval("documentId"), this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("documentId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
            // LinkButton writes its Text into the page unencoded, so the name is HTML-encoded here
            // before it is assigned.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.GetDocumentName(this.Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control21() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four extra cells for the long form. Five static strings wrap four bound slots:
            // description, created by, created on and size, with the first cell plain and the rest
            // using the p-l-0 t-left classes.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.SetStaticString(0, "\r\n                        <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n                        <td class=\"p-l-0 t-left\">");
            @__ctrl.SetStaticString(2, "</td>\r\n                        <td class=\"p-l-0 t-left\">");
            @__ctrl.SetStaticString(3, "</td>\r\n                        <td class=\"p-l-0 t-left\">");
            @__ctrl.SetStaticString(4, "</td>\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the long-form cells. Description and creator call ToString on the Eval result
        /// before encoding, so a null value throws NullReferenceException. Size is passed to
        /// GetUnderstandableSize as a string here.
        /// </summary>
        public void __DataBind__control21(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("documentDescription").ToString(), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("createdByUser").ToString(), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.GetShortDateTimeString(this.Eval("createdTimestamp")), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.GetUnderstandableSize(this.Eval("fileSize").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "divImage";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "Delete(this, \'list\')");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-delete link-button-icon\"" +
                        " style=\"cursor: pointer;\"></i>\r\n                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies documentId into data-value for the list-mode delete icon, with the same null and
        /// missing-field behaviour as the thumbnail version.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            #pragma warning disable 219
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-value", System.Convert.ToString(this.Eval("documentId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control18(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.WebControls.Image @__ctrl1 = this.__BuildControl__control19();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(@__ctrl4);
            // The render delegate replaces the normal child-by-child rendering, so children appear
            // only where __Render__control18 asks for them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control18));
        }
        
        /// <summary>
        /// Writes one table row. With IsLongFormUI false, the row has the name cell and the delete
        /// cell, matching the two-column header. The long-form literal at index 2 is still
        /// data-bound but not rendered. With IsLongFormUI true, the row gets six cells to match the
        /// six header columns.
        /// </summary>
        private void __Render__control18(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
                    <tr>
                        <td class=""p-l-0 t-left"">
                            ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        ");
            if (IsLongFormUI) { 
                parameterContainer.Controls[2].RenderControl(__w);
            } 
            __w.Write("\r\n                        <td class=\"p-l-0 t-left\">\r\n                 " +
                    "           ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n            " +
                    "    ");
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptAttachments() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptAttachments = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "rptAttachments";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnlDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pnlDetails = @__ctrl;
            @__ctrl.ID = "pnlDetails";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1 = this.__BuildControlrptAttachments();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.general_document_uploadattachment_ascx __BuildControluploadAttachment() {
            global::ASP.general_document_uploadattachment_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_uploadattachment_ascx();
            this.uploadAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uploadAttachment";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDummy() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDummy = @__ctrl;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDummy";
            @__ctrl.Text = "Dummy";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            // Removing the handler before adding it leaves exactly one BtnDummy_Click
            // subscription, so the handler cannot run twice for one click.
            @__ctrl.Click -= new System.EventHandler(this.BtnDummy_Click);
            @__ctrl.Click += new System.EventHandler(this.BtnDummy_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnRemovedFileIds() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRemovedFileIds = @__ctrl;
            @__ctrl.ID = "hdnRemovedFileIds";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlradWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.radWindow = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindow";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).ShowContentDuringLoad = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(750D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Left = new System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Top = new System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "View Document";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).KeepInScreenBounds = true;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move | global::Telerik.Web.UI.WindowBehaviors.Reload;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).OnClientPageLoad = "OnClientPageLoad";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control23(global::Telerik.Web.UI.WindowCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl1 = this.__BuildControlradWindow();
            __ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindowManager __BuildControlradWindowManager() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            this.radWindowManager = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindowManager";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).EnableShadow = true;
            this.__BuildControl__control23(((global::Telerik.Web.UI.RadWindowManager)(@__ctrl)).Windows);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_document_documentattach_ascx __ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblDocError();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblDocumentErrorMsg();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControldivToolBar();
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControlpnlThumbnail();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControlpnlDetails();
            __parser.AddParsedSubObject(@__ctrl5);
            global::ASP.general_document_uploadattachment_ascx @__ctrl6 = this.__BuildControluploadAttachment();
            __parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Button @__ctrl7 = this.__BuildControlbtnDummy();
            __parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HiddenField @__ctrl8 = this.__BuildControlhdnRemovedFileIds();
            __parser.AddParsedSubObject(@__ctrl8);
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl9 = this.__BuildControlradWindowManager();
            __parser.AddParsedSubObject(@__ctrl9);
            // Rendering of this control goes through __Render__control1, which places each child
            // between its static markup.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the style block for the toolbar, hover and tooltip classes, then renders each
        /// child by index. The error labels share one div, both view panels share another, and the
        /// upload control sits in a 275-pixel div.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"

<style type=""text/css"">
    div.toolBarType .rtbOuter {
        border: none;
        padding: 0;
    }

    div.toolBarType .rtbMiddle {
        border: none;
        padding: 0;
    }

    .outerLayer {
        display: block;
        clear: both;
    }

        .outerLayer:hover {
            background-color: #eee;
        }

            .outerLayer:hover .deleteImage {
                visibility: visible;
                cursor:pointer;
            }

    .deleteImage {
        text-align: right;
        padding: 2px;
        visibility: hidden;
    }

    .boxShadow {
        box-shadow: 3px 3px 3px #7C7C7C;
    }

    .toolTipClass td {
        text-align: left;
    }
</style>
<div>
    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</div>\r\n\r\n");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n<div>\r\n    ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n</div>\r\n<div class=\"p-t-8\" style=\"width:275px\">\r\n    ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n</div>\r\n");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n<script type=\"text/javascript\">\r\n    var btnDummy = document.getElementById(\"");
            // The btnDummy script is written after the button is rendered. Because the element
            // already exists in the page, getElementById finds it when this inline script runs.
            __w.Write(btnDummy.ClientID);
            __w.Write("\");\r\n</script>\r\n\r\n");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n");
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the child tree is built. Because this
            // happens in FrameworkInitialize, every field above is set before the control's Init
            // stage.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
