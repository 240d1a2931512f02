/*
 * Builds the server control tree for a mobile expense-details page and passes request handling to
 * the ExpenseDetails base class, whose fields these builder methods fill. FrameworkInitialize sets
 * the shared string-resource pointer first, then __BuildControlTree writes the document shell, the
 * header control and form1, and form1's builder calls every other builder in render order. The
 * form has a summary list, a Repeater whose item template is rebuilt for each data item, and the
 * same action bar both above and below it. Many controls start hidden so the base class can turn
 * them on. Static fields cache the file-dependency list once per type, and every later instance
 * reuses it.
 */
#pragma warning disable 1591

namespace ASP
{
    using LorriLia.Mobile.Expense;
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read-write session access while the
    /// request runs. IHttpHandler is the interface the runtime calls through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_expense_expensedetails_aspx : LorriLia.Mobile.Expense.ExpenseDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// The first constructor run sets this to true, so the dependency list below is built once
        /// per type and not on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. Both
        /// CreateResourceBasedLiteralControl calls read character ranges out of this resource, so
        /// the pointer has to be set before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the five dependency paths. All instances share it, and
        /// FrameworkInitialize adds it to each page after the tree is built.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every page instance. It sets the virtual path, builds and caches the dependency
        /// list on the first construction only, and raises the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_expense_expensedetails_aspx() {
            // Identifies this page to the runtime by its app-relative path. The first dependency
            // entry below repeats the same path.
            this.AppRelativeVirtualPath = "~/Mobile/Expense/ExpenseDetails.aspx";
            if ((ASP.mobile_expense_expensedetails_aspx.@__initialized == false)) {
                string[] dependencies;
                // The five entries are the page file itself and the four user controls the tree
                // creates (header, headpart, logout, footer). That way the dependency set covers
                // every markup file the tree is built from.
                dependencies = new string [5];
                dependencies[0] = "~/Mobile/Expense/ExpenseDetails.aspx";
                dependencies[1] = "~/Mobile/footer.ascx";
                dependencies[2] = "~/Mobile/header.ascx";
                dependencies[3] = "~/Mobile/logout.ascx";
                dependencies[4] = "~/Mobile/headpart.ascx";
                ASP.mobile_expense_expensedetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the static list has been assigned, so on this thread
                // the flag is never true while the list is still unset.
                ASP.mobile_expense_expensedetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400 ≈
            // 347.2). This runs on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. It uses a plain cast, so a profile of another type
        /// throws InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The plain cast throws if the application
        /// instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the header user control. Unlike headPart it gets no ID and no field, so it can
        /// only be reached through the page's control collection. InitializeAsUserControl ties it
        /// to this page before it joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_header_ascx @__BuildControl__control2() {
            mobile_header_ascx @__ctrl;
            @__ctrl = new mobile_header_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds headPart, stores it in the base-class field before initialising it, and gives it
        /// the ID "headPart" so it has a stable ID within the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_headpart_ascx @__BuildControlheadPart() {
            mobile_headpart_ascx @__ctrl;
            @__ctrl = new mobile_headpart_ascx();
            this.@headPart = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Submit button. It is an HTML input with type="button", so a click does not submit
        /// the form by itself. The data-mini and data-inline attributes pass straight into the
        /// markup for client-side styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnSubmit() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnSubmit = @__ctrl;
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Value = "Submit";
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Top routing list. The stylesheet skin is applied first, so the ID, Visible and
        /// attributes set afterwards win over any theme values. With Visible false it is not
        /// rendered at all until code sets it true. No items are added here, so it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlRoutingList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlRoutingList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRoutingList";
            @__ctrl.Visible = false;
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label beside the routing list. It starts hidden with no text, so it renders nothing
        /// until the base class sets Visible and Text. The skin is applied before Visible for the
        /// same precedence reason as the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubmitUser() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblSubmitUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubmitUser";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Top submit bar: a div holding, in this order, the Submit button, the "To :" text, the
        /// routing list and the submit-user label. AddParsedSubObject appends children in call
        /// order, so the order of calls is the render order. Because the div has an ID and a field,
        /// one Visible change hides the whole bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliSubmit() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@liSubmit = @__ctrl;
            @__ctrl.Attributes.Add("data-role", "fieldcontain");
            @__ctrl.ID = "liSubmit";
            @__ctrl.Attributes.Add("style", "margin: 0px; border: 1px solid #CCC;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl1 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    To :\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlRoutingList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblSubmitUser();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Approve button. Like the other input buttons it has type="button", so it does not
        /// post the form by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnApprove() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnApprove = @__ctrl;
            @__ctrl.ID = "btnApprove";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Approve Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Reject button. It is built the same way as Approve and differs only in ID and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnReject() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnReject = @__ctrl;
            @__ctrl.ID = "btnReject";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Reject Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the top Approve and Reject buttons in one div with class "btnborder", so both can
        /// be shown or hidden together through liApproveReject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliApproveReject() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@liApproveReject = @__ctrl;
            @__ctrl.ID = "liApproveReject";
            @__ctrl.Attributes.Add("class", "btnborder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl1 = this.@__BuildControlbtnApprove();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl2 = this.@__BuildControlbtnReject();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Delete button. It does not itself confirm anything: the yes/no choice lives in
        /// popup1, further down in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnDeleteConfirm() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnDeleteConfirm = @__ctrl;
            @__ctrl.ID = "btnDeleteConfirm";
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top "Add New Expense" button. Its label and attributes match the bottom-bar button
        /// btnBtmAddNew.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnAddNew() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnAddNew = @__ctrl;
            @__ctrl.ID = "btnAddNew";
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Value = "Add New Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Cancel button. It is the last button in the top btnborder group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label. It starts hidden and is red. ForeColor is set after the skin is applied, so
        /// the red overrides any skin colour. It only renders once Visible is set true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblError";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Period value in the summary list. A Literal writes its text with no wrapping tag, so the
        /// surrounding span markup comes from the literal strings around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitPeriod() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@litPeriod = @__ctrl;
            @__ctrl.ID = "litPeriod";
            return @__ctrl;
        }
        
        /// <summary>
        /// Total Amount value in the summary list. It is filled the same way as litPeriod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitTotalAmt() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@litTotalAmt = @__ctrl;
            @__ctrl.ID = "litTotalAmt";
            return @__ctrl;
        }
        
        /// <summary>
        /// User value in the summary list. It is the last of the three summary literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitUserName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@litUserName = @__ctrl;
            @__ctrl.ID = "litUserName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date literal inside the repeater item template. It sets TemplateControl to this page
        /// because it is created inside a template, not directly under the page. It is not kept in
        /// a field, so each repeater item gets its own instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit anchor in the Date row. It is styled as an icon-only button (data-iconpos "notext")
        /// and nudged up 2px by its inline margin. No HRef is set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "btnEdit";
            @__ctrl.Attributes.Add("data-role", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("data-icon", "edit");
            @__ctrl.Attributes.Add("data-iconpos", "notext");
            @__ctrl.Attributes.Add("style", "margin: -2px 0 0 0;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the item's second row. A Label renders as a span, and the added "name" class
        /// matches the other rows' name spans. litAccPro supplies the value beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerProject";
            @__ctrl.Attributes.Add("class", "name");
            return @__ctrl;
        }
        
        /// <summary>
        /// Value in the item's second row, placed inside the span with class "value" that follows
        /// lblCustomerProject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control7() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litAccPro";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value for the item's "Expense Type" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control8() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litExpType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value for the item's "Payment Method" row, which is the only row followed by an arrow
        /// span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPayroll";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value for the item's "Billable" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control10() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litBillable";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value placed in the item's "Amount" row; litDuration is the control this row shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control11() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litDuration";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last item value. It sits after the resource-based text and before the closing markup of
        /// the item's list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litDesc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body. The repeater calls it once per data item and passes that item's
        /// container, and the method appends the nine controls litDate through litDesc with their
        /// surrounding markup. RepeaterItem is a naming container, so the IDs repeat per item
        /// without clashing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the item's inset listview and starts the Date row, whose value span holds
            // litDate and the edit anchor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <ul data-role=\"listview\" data-inset=\"true\" class=\"detail\">\r\n    " +
                        "                    <li class=\"default\"><span class=\"name\">Date</span> <span c" +
                        "lass=\"value\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li class=\"defaul"+
                        "t\">"));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span class=\"value\">\r\n                        " +
                        "        "));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span></li>\r\n                        <li class=\"defa"+
                        "ult\"><span class=\"name\">Expense Type</span>\r\n                            <spa" +
                        "n class=\"value\">\r\n                                "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span></li>\r\n                        <li class=\"defa"+
                        "ult\"><span class=\"name\">Payment Method</span>\r\n                            <spa" +
                        "n class=\"value\">\r\n                                "));
            System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the Payment Method value and adds the arrow span, then starts the Billable
            // row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span><span class=\"arrow\"></span></li>\r\n                        <li class=\"default\"><span class=\"name"+
                        "\">Billable</span> <span class=\"value\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li class=\"default"+
                        "\"><span class=\"name\">Amount</span> <span class=\"value\">\r\n                    " +
                        "        "));
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The markup between litDuration and litDesc comes from the string resource, starting
            // at offset 0 with a length of 265 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 265, true));
            System.Web.UI.WebControls.Literal @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the item's list, so each repeater item renders as its own self-contained
            // listview.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </li>\r\n                " +
                        "    </ul>\r\n                "));
        }
        
        /// <summary>
        /// Creates the repeater and wraps __BuildControl__control3 in a CompiledTemplateBuilder as
        /// its item template. No items are created until the repeater is data-bound, so with no
        /// data only the markup around it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptExpenseDetails() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.@rptExpenseDetails = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "rptExpenseDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Submit button. Its label and attributes match btnSubmit, but it is a separate
        /// field, so code that changes one bar has to change the other as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmSubmit() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmSubmit = @__ctrl;
            @__ctrl.ID = "btnBtmSubmit";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Submit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom routing list. It mirrors ddlRoutingList: hidden, empty, with the skin applied
        /// before the explicit settings. Its items and visibility are set apart from the top list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlBtmRoutingList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlBtmRoutingList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBtmRoutingList";
            @__ctrl.Visible = false;
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom counterpart of lblSubmitUser. It starts hidden with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBtmSubmitUser() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblBtmSubmitUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBtmSubmitUser";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom submit bar with the same layout as liSubmit: button, "To :", routing list, then
        /// label, in call order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliBtmSubmit() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@liBtmSubmit = @__ctrl;
            @__ctrl.Attributes.Add("data-role", "fieldcontain");
            @__ctrl.ID = "liBtmSubmit";
            @__ctrl.Attributes.Add("style", "margin: 0px; border: 1px solid #CCC;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl1 = this.@__BuildControlbtnBtmSubmit();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    To :\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlBtmRoutingList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblBtmSubmitUser();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Approve button, mirroring btnApprove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmApprove() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmApprove = @__ctrl;
            @__ctrl.ID = "btnBtmApprove";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Approve Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Reject button, mirroring btnReject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmReject() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmReject = @__ctrl;
            @__ctrl.ID = "btnBtmReject";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Reject Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the bottom Approve and Reject buttons, so liBtmApproveReject can hide both with
        /// one Visible change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliBtmApproveReject() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@liBtmApproveReject = @__ctrl;
            @__ctrl.ID = "liBtmApproveReject";
            @__ctrl.Attributes.Add("class", "btnborder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl1 = this.@__BuildControlbtnBtmApprove();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl2 = this.@__BuildControlbtnBtmReject();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Delete button. It pairs with btnDeleteConfirm at the top, and the confirmation
        /// choice again lives in popup1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmDelete() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmDelete = @__ctrl;
            @__ctrl.ID = "btnBtmDelete";
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom "Add New Expense" button, mirroring btnAddNew.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmAddNew() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmAddNew = @__ctrl;
            @__ctrl.ID = "btnBtmAddNew";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Add New Expense";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button, the last control in the bottom btnborder group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBtmCancel() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.@btnBtmCancel = @__ctrl;
            @__ctrl.ID = "btnBtmCancel";
            @__ctrl.Attributes.Add("type", "button");
            @__ctrl.Attributes.Add("data-mini", "true");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Value = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// The "Yes" choice of the delete confirmation. It is a server anchor with HRef "#", so
        /// following it does not leave the page. Its only child is a gray span with the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbtnDelete() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.@btnDelete = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "btnDelete";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"gray\">Yes </span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete confirmation box: a div with class "popup" that holds the question, the
        /// server-side Yes anchor and a plain "No" anchor. The No anchor only calls
        /// iWebkit.closepopup(event) in the browser and has no server control behind it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpopup1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@popup1 = @__ctrl;
            @__ctrl.ID = "popup1";
            @__ctrl.Attributes.Add("class", "popup");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div id=\"frame\" class=\"confirm_screen\">\r\n                    <span><b>" +
                        "Do you want to delete this expense?</b></span> "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a class=\"noeffect\" onclick=\"iWebkit.closepopup(event)\">\r\n                 " +
                        "           <span class=\"red\">No </span></a>\r\n                </div>\r\n       " +
                        "     "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logout user control, with no ID or field, and ties it to this page before it
        /// is added to the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_logout_ascx @__BuildControl__control13() {
            mobile_logout_ascx @__ctrl;
            @__ctrl = new mobile_logout_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the footer user control the same way as the logout control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_footer_ascx @__BuildControl__control14() {
            mobile_footer_ascx @__ctrl;
            @__ctrl = new mobile_footer_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in render order: headPart, top submit and approve/reject bars, the top
        /// button group, the error label, the summary list, the expense repeater, the bottom bars,
        /// the delete popup, the cover div, then the logout and footer controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div data-role=\"page\">\r\n        "));
            mobile_headpart_ascx @__ctrl1 = this.@__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"content\" data-role=\"content\" >\r\n            <div class="+
                        "\"btnmargin\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlliSubmit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlliApproveReject();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"btnborder\">\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl4 = this.@__BuildControlbtnDeleteConfirm();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl5 = this.@__BuildControlbtnAddNew();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl6 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the top button group and opens the div that holds lblError.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                <div>\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The markup before litPeriod comes from the string resource at offset 265 with a
            // length of 288. That range starts exactly where the first range (0 to 264) ends and
            // runs to character 552.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(265, 288, true));
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControllitPeriod();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </span></li>\r\n                <li class=\"default\"><span cl" +
                        "ass=\"name\">Total Amount</span> <span class=\"value\">\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl9 = this.@__BuildControllitTotalAmt();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </span></li>\r\n                <li class=\"default\"><span cl" +
                        "ass=\"name\">User</span> <span class=\"value\">\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl10 = this.@__BuildControllitUserName();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </span></li>\r\n            </ul>\r\n            <span class=\""+
                        "bold\">Expense Details</span>\r\n            "));
            // The repeater comes right after the "Expense Details" heading, so every item's
            // listview renders below it.
            System.Web.UI.WebControls.Repeater @__ctrl11 = this.@__BuildControlrptExpenseDetails();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"btnmargin\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControlliBtmSubmit();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13 = this.@__BuildControlliBtmApproveReject();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"btnborder\">\r\n                   \r\n              "+
                        "      "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl14 = this.@__BuildControlbtnBtmDelete();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl15 = this.@__BuildControlbtnBtmAddNew();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl16 = this.@__BuildControlbtnBtmCancel();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            </div>\r\n            \r\n            "));
            // The confirmation popup is placed after the bottom bar, followed by an empty div with
            // id "cover" and class "nocover".
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl17 = this.@__BuildControlpopup1();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"cover\" class=\"nocover\">\r\n            </div>\r\n        <" +
                        "/div>\r\n        "));
            // Logout and footer come after the content div closes, still inside the page div.
            mobile_logout_ascx @__ctrl18 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            mobile_footer_ascx @__ctrl19 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top level: it turns off event validation, runs the culture hook, then
        /// writes the doctype and html element, the header control, the body and form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.mobile_expense_expensedetails_aspx @__ctrl) {
            // With event validation off, ASP.NET does not check posted values, such as dropdown
            // selections, against the values registered when the page rendered.
            @__ctrl.EnableEventValidation = false;
            // Runs before any child control is created, so a culture set in this hook is in place
            // while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR" +
                        "/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            mobile_header_ascx @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters: the base initialisation runs first, the string-resource pointer is
        /// set before the tree reads from it, and the cached dependencies are added only after the
        /// tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 places the resource start at the beginning of the shared string, matching
            // the 0 and 265 offsets used by the resource-based literals.
            this.SetStringResourcePointer(ASP.mobile_expense_expensedetails_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mobile_expense_expensedetails_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same constant for every instance, so all requests for this page report one
        /// type hash to the framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 976124594;
        }
        
        /// <summary>
        /// Entry point the runtime calls through IHttpHandler. It forwards to the base page, which
        /// runs the page lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
