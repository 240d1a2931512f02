/*
 * Builds the control tree for the mobile task details page and serves it as an HTTP handler with
 * session state. FrameworkInitialize calls __BuildControlTree, which writes the doctype, the
 * header user control and the form. __BuildControlform1 then adds the head part, the attachment
 * repeater, the delete popup, the action buttons, one Literal per task property, two confirmation
 * popups, and the logout and footer controls. Each builder stores its control in a field of the
 * Details base class before returning, so the code-behind can fill literals and handle clicks. The
 * static fields are filled once, by the first constructor, and shared by every later instance.
 */
namespace ASP {
    using System;
    using System.ComponentModel.Design;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IRequiresSessionState makes ASP.NET load read/write session state before ProcessRequest
    /// runs, so the inherited Details code can read and write Session during any part of the page
    /// life cycle.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tasks_details_aspx : global::LorriLia.Mobile.Tasks.Details, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every request in the application. It is set only after
        /// __fileDependencies is stored, so later constructors skip the GetWrappedFileDependencies
        /// call.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize at offset 0. The
        /// resource-based literal placed after the due date reads its text through that pointer, so
        /// the pointer must be set before the tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped form of the page and its four user control paths. Every instance
        /// attaches it in FrameworkInitialize, so ASP.NET discards and rebuilds this page type when
        /// any of the listed files change.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_tasks_details_aspx() {
            // Set first so that relative paths in this page and its user controls resolve against
            // ~/Mobile/Tasks/. This includes the paths handed to GetWrappedFileDependencies just
            // below.
            this.AppRelativeVirtualPath = "~/Mobile/Tasks/Details.aspx";
            if ((global::ASP.mobile_tasks_details_aspx.@__initialized == false)) {
                // Runs only on the first construction in the application. The list must match the
                // user controls the page actually places: header, headpart, logout and footer.
                global::ASP.mobile_tasks_details_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Mobile/Tasks/Details.aspx",
                            "~/Mobile/footer.ascx",
                            "~/Mobile/header.ascx",
                            "~/Mobile/logout.ascx",
                            "~/Mobile/headpart.ascx"});
                global::ASP.mobile_tasks_details_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request roughly 347 days (30000000
            // / 86400 ≈ 347.2) before ASP.NET may cut it off. This is set on every instance, not
            // just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile provider
        /// yields a type other than DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named by convention, such as Page_Load, are not wired
        /// automatically. The Details base class must override the On* methods or attach handlers
        /// itself for any life-cycle code to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object to the global_asax type. It fails with
        /// InvalidCastException if the application object is of any other type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The header user control is given no ID and no field, so ASP.NET assigns it an automatic
        /// ID and the code-behind cannot reach it by name. InitializeAsUserControl binds it to this
        /// page and builds its own control tree before it is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_header_ascx __BuildControl__control2() {
            global::ASP.mobile_header_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_header_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_headpart_ascx __BuildControlheadPart() {
            global::ASP.mobile_headpart_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_headpart_ascx();
            this.headPart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnEdit() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnEdit = @__ctrl;
            @__ctrl.ID = "btnEdit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "edit");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Edit"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnDeleteConfirm() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnDeleteConfirm = @__ctrl;
            @__ctrl.ID = "btnDeleteConfirm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "delete");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Delete"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnCancel() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "back");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Back"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitSubject() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litSubject = @__ctrl;
            @__ctrl.ID = "litSubject";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitPriority() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litPriority = @__ctrl;
            @__ctrl.ID = "litPriority";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitDueDate() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litDueDate = @__ctrl;
            @__ctrl.ID = "litDueDate";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitOwner() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litOwner = @__ctrl;
            @__ctrl.ID = "litOwner";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitPrivate() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litPrivate = @__ctrl;
            @__ctrl.ID = "litPrivate";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitTaskType() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litTaskType = @__ctrl;
            @__ctrl.ID = "litTaskType";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitStartDate() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litStartDate = @__ctrl;
            @__ctrl.ID = "litStartDate";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitCompletedDate() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCompletedDate = @__ctrl;
            @__ctrl.ID = "litCompletedDate";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitEstimatedDuration() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEstimatedDuration = @__ctrl;
            @__ctrl.ID = "litEstimatedDuration";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitActualDuration() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litActualDuration = @__ctrl;
            @__ctrl.ID = "litActualDuration";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitStatus() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litStatus = @__ctrl;
            @__ctrl.ID = "litStatus";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitPercentComplete() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litPercentComplete = @__ctrl;
            @__ctrl.ID = "litPercentComplete";
            @__ctrl.Text = "&nbsp;";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNotes() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litNotes = @__ctrl;
            @__ctrl.ID = "litNotes";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlbtnDelete() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.btnDelete = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "btnDelete";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <span class=\"gray\">Yes </span>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopup1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popup1 = @__ctrl;
            @__ctrl.ID = "popup1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popup");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div id=\"frame\" class=\"confirm_screen\">\r\n                    <span><b>Do you want to delete this Task?</b></span> "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a class=\"noeffect\" onclick=\"iWebkit.closepopup(event)\">\r\n                            <span class=\"red\">No </span></a>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradThisEventOnly() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radThisEventOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radThisEventOnly";
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Checked = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradFutureEvents() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radFutureEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radFutureEvents";
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradAllEvents() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radAllEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radAllEvents";
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlbtnDelete1() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.btnDelete1 = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "btnDelete1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"gray\">Continue </span>\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopup2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popup2 = @__ctrl;
            @__ctrl.ID = "popup2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popup");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div id=\"frame\" class=\"confirm_screen\">\r\n                    <span style=\"height: 150px\"><b>Select the events you wish to delete</b>\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.__BuildControlradThisEventOnly();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.__BuildControlradFutureEvents();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.__BuildControlradAllEvents();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span>"));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnDelete1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a class=\"noeffect\" onclick=\"iWebkit.closepopup(event)\"><span class=\"red\">Cancel\r\n                    </span></a>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_logout_ascx __BuildControl__control3() {
            global::ASP.mobile_logout_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_logout_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_footer_ascx __BuildControl__control4() {
            global::ASP.mobile_footer_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_footer_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildAttachmentLink(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__link = new global::System.Web.UI.WebControls.LinkButton();
            @__link.ID = "lnkAttachment";
            @__link.CommandName = "Download";
            @__link.DataBinding += delegate(object sender, System.EventArgs e) {
                // The cast to RepeaterItem holds only because this template is instantiated inside
                // rptAttachments. Placing it in any other container would throw here at binding
                // time.
                @__link.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(((System.Web.UI.WebControls.RepeaterItem)@__link.NamingContainer).DataItem, "documentName")));
                @__link.CommandArgument = System.Convert.ToString(System.Web.UI.DataBinder.Eval(((System.Web.UI.WebControls.RepeaterItem)@__link.NamingContainer).DataItem, "documentId"));
            };
            ((System.Web.UI.IParserAccessor)@__container).AddParsedSubObject(@__link);
            ((System.Web.UI.IParserAccessor)@__container).AddParsedSubObject(new System.Web.UI.LiteralControl("<br />"));
        }

        /// <summary>
        /// Children render in the order they are added: head part, download error label, attachment
        /// repeater, delete popup, content div, the two popups, logout, then footer. Every field
        /// the code-behind uses inside the form is set during this method.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div data-role=\"page\">\r\n            "));
            global::ASP.mobile_headpart_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The task's attachments, one download link a document, and the download error.
            this.lblDocumentErrorMsg = new global::System.Web.UI.WebControls.Label();
            this.lblDocumentErrorMsg.ID = "lblDocumentErrorMsg";
            // Hidden by default, so it renders nothing until the code-behind makes it visible
            // after a failed download.
            this.lblDocumentErrorMsg.Visible = false;
            this.rptAttachments = new global::System.Web.UI.WebControls.Repeater();
            this.rptAttachments.ID = "rptAttachments";
            // The template is set before the repeater is added. The repeater creates no rows until
            // it is bound, and with view state off it keeps no rows across postbacks. Its links
            // therefore exist on a postback only if it is bound again before postback events run.
            this.rptAttachments.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildAttachmentLink));
            @__parser.AddParsedSubObject(this.lblDocumentErrorMsg);
            @__parser.AddParsedSubObject(this.rptAttachments);
            // The delete confirmation that the code-behind gives the task application id.
            global::ASP.mobile_deletepopup_ascx @__delete = new global::ASP.mobile_deletepopup_ascx();
            // As with headPart, the field is assigned before InitializeAsUserControl and the ID
            // after. The code-behind must set the task application id on it before it renders.
            this.deletePopup = @__delete;
            @__delete.InitializeAsUserControl(this.Page);
            @__delete.ID = "deletePopup";
            @__parser.AddParsedSubObject(@__delete);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"content\" data-role=\"content\" class=\"editdefault\">\r\n                <div class=\"ui-mini\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnEdit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnDeleteConfirm();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the content area: the action buttons go in the ui-mini div, and the task's
            // properties follow as list items of the detail listview.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <ul data-role=\"listview\" data-inset=\"true\" class=\"detail\">\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\" style=\"font-size: larger\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.__BuildControllitSubject();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Priority:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.__BuildControllitPriority();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                     <li data-role=\"fieldcontain\"><span class=\"name\">Due Date:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.__BuildControllitDueDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Writes the markup that closes the due-date row and opens the owner row. It reads the
            // first 294 characters of the page's string resource instead of an inline string,
            // which is why SetStringResourcePointer must run first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 294, true));
            global::System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.__BuildControllitOwner();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Private:</span> <span\r\n                        class=\"value\">&nbsp;"));
            global::System.Web.UI.WebControls.Literal @__ctrl9;
            @__ctrl9 = this.__BuildControllitPrivate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Task Type:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.__BuildControllitTaskType();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Start Date:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl11;
            @__ctrl11 = this.__BuildControllitStartDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Completed Date:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl12;
            @__ctrl12 = this.__BuildControllitCompletedDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Estimated Duration:</span>\r\n                        <span class=\"value\">\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl13;
            @__ctrl13 = this.__BuildControllitEstimatedDuration();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Actual Duration:</span> <span\r\n                        class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl14;
            @__ctrl14 = this.__BuildControllitActualDuration();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Status:</span> <span class=\"value\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl15;
            @__ctrl15 = this.__BuildControllitStatus();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Percent Complete:</span>\r\n                        <span class=\"value\">\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl16;
            @__ctrl16 = this.__BuildControllitPercentComplete();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                    <li data-role=\"fieldcontain\"><span class=\"name\">Notes:</span> <span class=\"name\">&nbsp;"));
            global::System.Web.UI.WebControls.Literal @__ctrl17;
            @__ctrl17 = this.__BuildControllitNotes();
            @__parser.AddParsedSubObject(@__ctrl17);
            // Closes the property list and the content div. The popups and the shared logout and
            // footer controls come after it, outside the content area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                </ul>\r\n            </div>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18;
            @__ctrl18 = this.__BuildControlpopup1();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19;
            @__ctrl19 = this.__BuildControlpopup2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.mobile_logout_ascx @__ctrl20;
            @__ctrl20 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.mobile_footer_ascx @__ctrl21;
            @__ctrl21 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.mobile_tasks_details_aspx __ctrl) {
            // With view state off, nothing the code-behind sets survives a postback. Literals,
            // labels and the repeater must be filled again on every request.
            __ctrl.EnableViewState = false;
            __ctrl.EnableViewStateMac = true;
            // With event validation off, the page does not require postback and callback arguments
            // to match values it registered when rendering.
            __ctrl.EnableEventValidation = false;
            // Runs before any child control is created, so a culture set there applies to every
            // control built below.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::ASP.mobile_header_ascx @__ctrl1;
            // The header user control is placed between the html tag and body, so it supplies the
            // document's head markup.
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters. The base setup runs first, then the string resource pointer is set so
            // that the resource-based literal can read it while the tree is built, and only then
            // are the file dependencies attached.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mobile_tasks_details_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mobile_tasks_details_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so all instances of this page report
            // one type identity to the framework.
            return 1931588802;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base Page handler, which runs the full life
            // cycle: FrameworkInitialize, events and render.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// A factory for this page: its single static method returns a new page on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_details_aspx_d1e5d4ad {
        
        /// <summary>
        /// Private, so the class is never instantiated; only its static member is used.
        /// </summary>
        private FastObjectFactory_app_web_details_aspx_d1e5d4ad() {
        }
        
        /// <summary>
        /// Each call builds a new page, so the one-time dependency setup in the constructor runs on
        /// the first call in the application and is skipped afterwards.
        /// </summary>
        private static object Create_ASP_mobile_tasks_details_aspx() {
            return new global::ASP.mobile_tasks_details_aspx();
        }
    }
}
