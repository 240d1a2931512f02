/*
 * Builds the server control tree for an email list page and renders its client script.
 * FrameworkInitialize calls __BuildControlTree, which calls each builder from the outside in:
 * head, body, form, then a splitter with a folder pane and a pane holding a search row and the
 * email grid. Each builder creates a control, stores it in a field inherited from EmailList, sets
 * properties, and adds children in render order through IParserAccessor. The static dependency
 * list is filled by the first constructor call and is then shared by every instance. Row
 * data-binding handlers fill grid cells from Eval. The script block's render delegate stitches
 * literal JavaScript together with client IDs and the AccountId and FolderId values.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    
    /// <summary>
    /// Members assigned or called through this but not declared here come from the base class
    /// EmailList: control fields such as RadGrid1, menuup and notifyMsg, the AccountId and FolderId
    /// values, GetVisualName, GetdisplayLink, and the server event handlers. IRequiresSessionState
    /// gives the request read and write access to session state. The IHttpHandler entry point is
    /// ProcessRequest.
    /// </summary>
    public class desktop_email_emaillist_aspx : LorriLia.Desktop.Email.EmailList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance and request in the application domain. It
        /// stays false until the first constructor call has stored __fileDependencies, and it stops
        /// later constructions from rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the six dependency paths returned by
        /// GetWrappedFileDependencies. Every instance passes it as an opaque object to
        /// AddWrappedFileDependencies in FrameworkInitialize, so it must be set before any instance
        /// is initialized.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_email_emaillist_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first one, because "~/" URLs and relative paths
            // are resolved against this virtual path. It matches dependencies[0].
            this.AppRelativeVirtualPath = "~/Desktop/Email/emailList.aspx";
            // Only the first construction builds the dependency list. Later instances skip this
            // block and reuse the static value.
            if ((global::ASP.desktop_email_emaillist_aspx.@__initialized == false)) {
                // Six entries: the page markup itself and the five .ascx files it refers to. A
                // change to any of them invalidates this cached page type.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/Email/emailList.aspx";
                dependencies[1] = "~/general/StarFavourite.ascx";
                dependencies[2] = "~/desktop/email/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/notfound.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // Converts the plain path array into the framework's internal form once, so that
                // FrameworkInitialize does not repeat the work on each request.
                global::ASP.desktop_email_emaillist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so the flag never reports true while
                // __fileDependencies is still null.
                global::ASP.desktop_email_emaillist_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile type were not
        /// DefaultProfile, reading this property would throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off wiring of Page_Load-style methods by name. Page events reach
        /// the base class only through handlers it attaches itself, and control events only through
        /// the explicit += lines below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type, so that code on the page can
        /// reach members declared in the application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Several of these rules target classes and IDs used further down: .height on
            // MiddlePane, .gridItemImage and .gridHeaderImageBorder on the star column,
            // .searchHeight on the row icon labels, .button-margin on the search-row cell,
            // #LeftPane for the folder pane's minimum height, and .rgRow/.rgAltRow, which give a
            // pointer cursor to grid rows that post back on click.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        body {\r\n            margin: 0;\r\n            p" +
                    "adding: 0;\r\n            border: 0;\r\n        }\r\n\r\n        .RadSearchBox_Default .rs" +
                    "bButton {\r\n            padding: 2px 0px !important;\r\n        }\r\n\r\n        .height {\r\n" +
                    "            height: auto !important;\r\n        }\r\n\r\n        .RadSearchBox img {\r\n            " +
                    "width: 16px;\r\n            height: 16px;\r\n        }\r\n\r\n        li {\r\n            paddin" +
                    "g: 0 10px 0 10px;\r\n        }\r\n\r\n        div.RadToolBar .rightButton {\r\n            float: " +
                    "right;\r\n        }\r\n\r\n        .rtbUL {\r\n            width: 100%;\r\n        }\r\n\r\n        .gridH" +
                    "eaderImageBorder {\r\n            border-left: none !important;\r\n        }\r\n\r\n        .gridIt" +
                    "emImage {\r\n            padding-left: 3px !important;\r\n            padding-right: 3px !impor" +
                    "tant;\r\n        }\r\n\r\n        .width {\r\n            width: 16px;\r\n        }\r\n\r\n        .displayInli" +
                    "ne {\r\n            display: inline-block !important;\r\n        }\r\n\r\n        .searchHeight {\r\n   " +
                    "         height: 20px;\r\n        }\r\n\r\n        #LeftPane > div {\r\n            height: 100% !imp" +
                    "ortant;\r\n            min-height: 750px;\r\n        }\r\n\r\n        .rgAltRow, .rgRow {\r\n            cursor: " +
                    "pointer !important;\r\n        }\r\n\r\n        .button-margin .RadButton {\r\n            margin: 0 8px" +
                    " !important;\r\n        }\r\n\r\n        .RadTreeView .rtIn{\r\n            width: 98%;\r\n        }\r\n " +
                    "   </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptManager @__BuildControlRadScriptManager1() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadScriptManager();
            
            #line 24 "~/Desktop/Email/emailList.aspx"
            // The inherited field is assigned before the ID is set, so code that reads
            // RadScriptManager1 receives the same instance that is placed in the tree.
            this.RadScriptManager1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "RadScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_email_menus_ascx @__BuildControlmenuup() {
            desktop_email_menus_ascx @__ctrl;
            @__ctrl = new desktop_email_menus_ascx();
            
            #line 96 "~/Desktop/Email/emailList.aspx"
            this.menuup = @__ctrl;

            #line default
            #line hidden
            // A user control created with new must be tied to the page this way before it is used.
            // This builds its own child controls, which is not done by loading it from markup
            // here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments (2, 1) reserve two static slots and one bound slot. SetStaticString
            // and SetDataBoundString must use indexes that fit within these counts.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            // Starts with ";" because it continues the "var folderId = ..." statement that
            // __RenderradScriptBlock wrote just before this child. The fragment ends inside
            // AddNode's $find(" call, so the tree ClientID that follows must complete that string.
            @__ctrl.SetStaticString(0, ";\r\n\r\n                function OpenRadWindow(navUrl, title) {\r\n                    var oWnd =" +
                    " $find(\"addRenameFolder\");\r\n                    oWnd.SetTitle(title);\r\n                    o" +
                    "Wnd.SetUrl(navUrl);\r\n                    oWnd.Show();\r\n                }\r\n\r\n                var $ " +
                    "= $telerik.$;\r\n                $(document).ready(function () {\r\n                });\r\n\r\n        " +
                    "        function comboLoad(sender, eventArgs) {\r\n                    sender.set_text(sende" +
                    "r.get_items().getItem(0).get_value());\r\n                }\r\n\r\n                function OnClientDr" +
                    "opDownOpenedHandler(sender, eventArgs) {\r\n                    var tree = sender.get_items()."+
                    "getItem(0).findControl(\"RadTreeView1\");\r\n                    var selectedNode = tree.get_sel" +
                    "ectedNode();\r\n                    if (selectedNode) {\r\n                        selectedNode.scr" +
                    "ollIntoView();\r\n                    }\r\n                }\r\n\r\n                function nodeClicking(sende" +
                    "r, args) {\r\n                }\r\n\r\n\r\n                function AddNode() {\r\n                    va" +
                    "r tree = $find(\"");
            // Closes AddNode's $find string and the function, then opens CheckAll and stops inside
            // its $find(" call. The render delegate writes RadGrid1.ClientID directly after this
            // child to finish it.
            @__ctrl.SetStaticString(1, "\");\r\n                    tree.trackChanges();\r\n" +
                    "                    var node = new Telerik.Web.UI.RadTreeNode();\r\n" +
                    "                    node.set_text(\"New Node\");\r\n" +
                    "                    tree.get_nodes().add(node);\r\n" +
                    "                    tree.commitChanges();\r\n" +
                    "                }\r\n\r\n" +
                    "                function CheckAll(isChecked) {\r\n" +
                    "                    var grid = $find(\"");
            // The tree ClientID slot is filled only when DataBind reaches this control and this
            // handler runs. Until then the bound slot holds no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-binding handler for the first script fragment. It writes RadTreeView1's client-side
        /// ID into bound slot 0, which places it between the AddNode text and the CheckAll text.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 148 "~/Desktop/Email/emailList.aspx"
            // Casts the binding container to EmailList. If this control were ever bound inside a
            // different kind of container, the cast would throw InvalidCastException.
            LorriLia.Desktop.Email.EmailList Container = ((LorriLia.Desktop.Email.EmailList)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 149 "~/Desktop/Email/emailList.aspx"
            // The ClientID is used instead of the plain ID because naming containers can prefix
            // the rendered id, and the client-side $find needs the exact rendered value.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(RadTreeView1.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            // Continues CheckUnRead after the grid ID that the render delegate has just written. A
            // row is checked when its hdnIsRead value, lowercased, equals "false". Example: IsRead
            // bound as False gives "False", which lowercases to "false", so the box is checked and
            // counted. After the loop the count goes to enableButtons.
            @__ctrl.SetStaticString(0, "\");\r\n                    var count = grid.get_masterTableView().get_dataItems().len" +
                    "gth;\r\n                    var checkedCount = 0;\r\n                    for (var i = 0; i <" +
                    " count; i++) {\r\n                        var item = grid.MasterTableView.get_dataItems()[i];" +
                    "\r\n                        var checkbox = $telerik.findElement(item.get_element(), \"chkEmail" +
                    "\");\r\n                        var hdnField = $telerik.findElement(item.get_element(), \"hdnIsR" +
                    "ead\");\r\n\r\n                        if (hdnField.value.toLowerCase() == \"false\") {\r\n          " +
                    "                  checkbox.checked = true;\r\n                            checkedCount++;\r\n" +
                    "                        }\r\n                        else\r\n                            check" +
                    "box.checked = false;\r\n                    }\r\n\r\n                    enableButtons(checkedCoun" +
                    "t);\r\n                }\r\n\r\n                function unCheckHeader(id) {\r\n                    var " +
                    "masterTable = $find(\"");
            // Receives the grid ID right after unCheckHeader's $find(". It then maps toolbar
            // values btnAll, btnNone, btnRead and btnUnread to CheckAll(true), CheckAll(false),
            // CheckRead and CheckUnRead, and cancels each of them so that no postback follows.
            // pageLoad disables toolbar items 2 to 6, and the fragment ends inside onChecked's
            // $find(".
            @__ctrl.SetStaticString(1, "\").get_masterTableView();\r\n" +
                    "                    var row = masterTable.get_dataItems();\r\n" +
                    "                    if (id.checked == false) {\r\n" +
                    "                        var hidden = document.getElementById(\"HiddenField1\");\r\n" +
                    "                        var checkBox = document.getElementById(hidden.value);\r\n" +
                    "                        checkBox.checked = false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n\r\n" +
                    "                function toolsButtonClicking(sender, args) {\r\n" +
                    "                    var button = args.get_item();\r\n" +
                    "                    var value = button.get_value();\r\n" +
                    "                    if (value == 'btnAll') {\r\n" +
                    "                        CheckAll(true);\r\n" +
                    "                        args.set_cancel(true);\r\n" +
                    "                    }\r\n" +
                    "                    else if (value == 'btnNone') {\r\n" +
                    "                        CheckAll(false);\r\n" +
                    "                        args.set_cancel(true);\r\n" +
                    "                    }\r\n" +
                    "                    else if (value == 'btnRead') {\r\n" +
                    "                        CheckRead();\r\n" +
                    "                        args.set_cancel(true);\r\n" +
                    "                    }\r\n" +
                    "                    else if (value == 'btnUnread') {\r\n" +
                    "                        CheckUnRead();\r\n" +
                    "                        args.set_cancel(true);\r\n" +
                    "                    }\r\n" +
                    "                }\r\n\r\n\r\n\r\n" +
                    "                function pageLoad() {\r\n" +
                    "                    var radGrid = $get(\"RadGrid1\");\r\n" +
                    "                    var radToolBar = $telerik.findControl(radGrid, \"emailButtonsToolBar\");\r\n" +
                    "                    radToolBar.get_items().getItem(2).set_enabled(false);\r\n" +
                    "                    radToolBar.get_items().getItem(3).set_enabled(false);\r\n" +
                    "                    radToolBar.get_items().getItem(4).set_enabled(false);\r\n" +
                    "                    radToolBar.get_items().getItem(5).set_enabled(false);\r\n" +
                    "                    radToolBar.get_items().getItem(6).set_enabled(false);\r\n" +
                    "                }\r\n\r\n" +
                    "                function onChecked() {\r\n" +
                    "                    var grid = $find(\"");
            // Fills the grid ClientID slot when this control is data-bound. Without binding,
            // unCheckHeader's $find call renders with an empty argument.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-binding handler for the second script fragment. It writes RadGrid1's client-side ID
        /// into bound slot 0, which sits inside unCheckHeader's $find call.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 177 "~/Desktop/Email/emailList.aspx"
            LorriLia.Desktop.Email.EmailList Container = ((LorriLia.Desktop.Email.EmailList)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 178 "~/Desktop/Email/emailList.aspx"
            // Uses the ClientID rather than the server ID because $find on the client needs the
            // rendered component id.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(RadGrid1.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControlradScriptBlock() {
            global::Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadScriptBlock();
            
            #line 145 "~/Desktop/Email/emailList.aspx"
            this.radScriptBlock = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "radScriptBlock";
            // The first fragment must be added first: the render delegate reaches it as
            // Controls[0].
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The second fragment becomes Controls[1]. Changing the add order would swap the two
            // pieces of JavaScript in the output.
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Once a render delegate is set, the control's children are not rendered
            // automatically. They appear only where __RenderradScriptBlock calls RenderControl on
            // them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderradScriptBlock));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes one continuous script element from ten pieces. In order: the accountId and
        /// folderId statements, fragment 0, the grid ID, the CheckAll tail and CheckRead head, the
        /// grid ID, the CheckRead tail and CheckUnRead head, the grid ID, fragment 1, the grid ID,
        /// and the remaining functions. Each piece ends mid-string or mid-statement, so removing or
        /// reordering any write breaks the script syntax.
        /// </summary>
        private void @__RenderradScriptBlock(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line 416 "~/Desktop/Email/emailList.aspx"
            // Opens the script element and leaves "var accountId = " open for the value written
            // next.
            @__w.Write("\r\n            <script type=\"text/javascript\">\r\n\r\n                var accountId = ");
            
            #line 418 "~/Desktop/Email/emailList.aspx"
            // HtmlTextWriter.Write emits the value's text with no quoting. A value of 5, for
            // example, produces "var accountId = 5", so the value must already read as a valid
            // JavaScript expression.
            @__w.Write(AccountId);
            
            #line default
            #line hidden
            // Closes the accountId statement and opens the folderId assignment, which is finished
            // by the next write.
            @__w.Write(";\r\n                var folderId = ");
            
            #line 419 "~/Desktop/Email/emailList.aspx"
            // The folderId statement is left without its semicolon. The ";" at the start of
            // fragment 0 ends it.
            @__w.Write(FolderId);
            
            #line default
            #line hidden
            // Renders fragment 0 (OpenRadWindow through the start of CheckAll), which includes the
            // tree ClientID if binding has run.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Completes CheckAll's $find(" string that fragment 0 left open. Here the ID is read
            // live at render time, unlike the fragment slots, which are filled during binding.
            @__w.Write(((System.Web.UI.Control)(this.RadGrid1)).ClientID);
            
            #line 576 "~/Desktop/Email/emailList.aspx"
            // Body of CheckAll: every row checkbox is set to isChecked, the row selection follows
            // it, and the checked rows are counted. Example: CheckAll(true) on 3 rows gives a
            // checkedCount of 3, so enableButtons takes its "more than one" branch. The text ends
            // inside CheckRead's $find(".
            @__w.Write("\");\r\n                    var count = grid.get_masterTableView().get_dataItems().le" +
                    "ngth;\r\n                    var checkedCount = 0;\r\n\r\n                    for (var i = 0; i " +
                    "< count; i++) {\r\n                        var item = grid.MasterTableView.get_dataItems()[i" +
                    "];\r\n                        var checkbox = $telerik.findElement(item.get_element(), \"chkEmai" +
                    "l\");\r\n                        checkbox.checked = isChecked;\r\n                        if (isC" +
                    "hecked) {\r\n                            item.set_selected(true);\r\n                            checked" +
                    "Count++;\r\n                        }\r\n                        else {\r\n                        " +
                    "    item.set_selected(false);\r\n                        }\r\n                    }\r\n                 " +
                    "   enableButtons(checkedCount);\r\n                }\r\n\r\n                function CheckRead() {\r\n    " +
                    "                var grid = $find(\"");
            
            #line default
            #line hidden
            
            #line 580 "~/Desktop/Email/emailList.aspx"
            // Completes CheckRead's grid lookup string.
            @__w.Write(((System.Web.UI.Control)(this.RadGrid1)).ClientID);
            
            #line default
            #line hidden
            // CheckRead checks the rows whose hdnIsRead value lowercases to "true". For example,
            // IsRead True renders as "True" and matches. The text then opens CheckUnRead and stops
            // inside its $find(".
            @__w.Write("\");\r\n                    var count = grid.get_masterTableView().get_dataItems().le" +
                    "ngth;\r\n                    var checkedCount = 0;\r\n\r\n                    for (var i = 0; i " +
                    "< count; i++) {\r\n                        var item = grid.MasterTableView.get_dataItems()[i" +
                    "];\r\n                        var checkbox = $telerik.findElement(item.get_element(), \"chkEmai" +
                    "l\");\r\n                        var hdnField = $telerik.findElement(item.get_element(), \"hdn" +
                    "IsRead\");\r\n\r\n                        if (hdnField.value.toLowerCase() == \"true\") {\r\n         " +
                    "                   checkbox.checked = true;\r\n                            checkedCount++;" +
                    "\r\n                        }\r\n                        else\r\n                            chec" +
                    "kbox.checked = false;\r\n                    }\r\n\r\n                    enableButtons(checkedCou" +
                    "nt);\r\n                }\r\n\r\n                function CheckUnRead() {\r\n                    var" +
                    " grid = $find(\"");
            
            #line default
            #line hidden
            
            #line 609 "~/Desktop/Email/emailList.aspx"
            // Supplies the grid ID for CheckUnRead. The rest of that function's body is the
            // opening static string of fragment 1.
            @__w.Write(((System.Web.UI.Control)(this.RadGrid1)).ClientID);
            
            #line default
            #line hidden
            // Renders fragment 1: the CheckUnRead body, unCheckHeader, toolsButtonClicking,
            // pageLoad, and the start of onChecked.
            parameterContainer.Controls[1].RenderControl(@__w);
            // Completes onChecked's $find(" string, which fragment 1 leaves open.
            @__w.Write(((System.Web.UI.Control)(this.RadGrid1)).ClientID);
            
            #line 731 "~/Desktop/Email/emailList.aspx"
            // onChecked counts the checked row boxes and syncs the row selection. enableButtons
            // then uses fixed toolbar indexes: a count of 0 disables items 2 to 6; a count of 1
            // enables items 0 to 6; a count of 2 or more enables 2, 5 and 6 and disables 3 (Reply)
            // and 4 (Forward). In ChangeMenuText, clicking "Asc" under "Subject" sets the
            // container text to "Sort by: Subject Asc". OnDeleteError cancels the click unless the
            // user confirms.
            @__w.Write("\");\r\n                    var count = grid.get_masterTableView().get_dataItems().le" +
                    "ngth;\r\n\r\n\r\n                    var checkedCount = 0;\r\n\r\n                    for (var i = 0;" +
                    " i < count; i++) {\r\n                        var item = grid.MasterTableView.get_dataItems" +
                    "()[i];\r\n                        checkbox = $telerik.findElement(item.get_element(), \"chk" +
                    "Email\");\r\n                        if (checkbox.checked) {\r\n                            item." +
                    "set_selected(true);\r\n                            checkedCount++;\r\n                        " +
                    "}\r\n                        else {\r\n                            item.set_selected(false);" +
                    "\r\n                        }\r\n                    }\r\n                    enableButtons(checke" +
                    "dCount);\r\n                }\r\n\r\n                function enableButtons(checkedCount) {\r\n            " +
                    "        var radGrid = $get(\"RadGrid1\");\r\n                    var radToolBar = $telerik.fin" +
                    "dControl(radGrid, \"emailButtonsToolBar\");\r\n                    if (checkedCount === 0) {" +
                    "\r\n                        radToolBar.get_items().getItem(2).set_enabled(false);\r\n             " +
                    "           radToolBar.get_items().getItem(3).set_enabled(false);\r\n                        r" +
                    "adToolBar.get_items().getItem(4).set_enabled(false);\r\n                        radToolBar.get_" +
                    "items().getItem(5).set_enabled(false);\r\n                        radToolBar.get_items().get" +
                    "Item(6).set_enabled(false);\r\n                    }\r\n                    else if (checkedCoun" +
                    "t === 1) {\r\n                        radToolBar.get_items().getItem(0).set_enabled(true);\r\n " +
                    "                       radToolBar.get_items().getItem(1).set_enabled(true);\r\n                 " +
                    "       radToolBar.get_items().getItem(2).set_enabled(true);\r\n                        radToolBa" +
                    "r.get_items().getItem(3).set_enabled(true);\r\n                        radToolBar.get_items()" +
                    ".getItem(4).set_enabled(true);\r\n                        radToolBar.get_items().getItem(5).set_" +
                    "enabled(true);\r\n                        radToolBar.get_items().getItem(6).set_enabled(true)" +
                    ";\r\n                    }\r\n                    else if (checkedCount > 1) {\r\n                  " +
                    "      radToolBar.get_items().getItem(2).set_enabled(true);\r\n                        radTool" +
                    "Bar.get_items().getItem(3).set_enabled(false);\r\n                        radToolBar.get_item" +
                    "s().getItem(4).set_enabled(false);\r\n                        radToolBar.get_items().getItem(5" +
                    ").set_enabled(true);\r\n                        radToolBar.get_items().getItem(6).set_enabled" +
                    "(true);\r\n                    }\r\n                }\r\n\r\n                function ChangeMenuText(sen" +
                    "der, args) {\r\n                    if (args.get_item().get_level() === 0)\r\n                 " +
                    "       args.set_cancel(true);\r\n                    var sortSelected = args.get_item().get" +
                    "_text();\r\n                    var sortString = \"Date Desc\";\r\n                    if (sort" +
                    "Selected != \"\") {\r\n                        var isChildSelected = false;\r\n                 " +
                    "       var parentSelected = args.get_item().get_parent().get_text();\r\n                      " +
                    "  if (parentSelected != \"\") {\r\n                            isChildSelected = true;\r\n       " +
                    "                 }\r\n                        if (isChildSelected)\r\n                         " +
                    "   sortString = parentSelected + \" \" + sortSelected;\r\n                        else\r\n      " +
                    "                      sortString = sortSelected;\r\n                        var templateCont" +
                    "ainer = $get('templateContainer');\r\n                        templateContainer.innerHTML " +
                    "= 'Sort by: ' + sortString;\r\n                    }\r\n                }\r\n\r\n                funct" +
                    "ion OnDeleteError(sender, args) {\r\n                    args.set_cancel(!window.confirm(\"Ar" +
                    "e you sure you want to delete this folder?\"));\r\n                }\r\n\r\n\r\n                func" +
                    "tion RowClick(sender, eventArgs) {\r\n                    alert(\"came here\");\r\n                " +
                    "}\r\n\r\n            </script>\r\n        ");
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control9() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 38 "~/Desktop/Email/emailList.aspx"
            // The AJAX manager matches targets by these ID strings, so renaming
            // middlePaneEnclosure or the loading panel requires updating every entry that names
            // them.
            @__ctrl.ControlID = "middlePaneEnclosure";

            #line default
            #line hidden
            
            #line 38 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();

            #line 38 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control7() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            
            #line 37 "~/Desktop/Email/emailList.aspx"
            // The initiator is also matched by its server ID string, which must stay
            // "RadSearchBox1".
            @__ctrl.AjaxControlID = "RadSearchBox1";

            #line default
            #line hidden
            // Adds the targets after AjaxControlID is set. The collection comes from the setting
            // itself, so nothing else has to be attached.
            this.@__BuildControl__control8(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control12() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 45 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ControlID = "middlePaneEnclosure";

            #line default
            #line hidden
            
            #line 45 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control13() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 46 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ControlID = "divButtons";

            #line default
            #line hidden
            
            #line 46 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();

            #line 45 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();

            #line 46 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control10() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            
            #line 44 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AjaxControlID = "RadTreeView1";

            #line default
            #line hidden
            this.@__BuildControl__control11(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control16() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 50 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ControlID = "middlePaneEnclosure";

            #line default
            #line hidden
            
            #line 50 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();

            #line 50 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control14() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            
            #line 49 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AjaxControlID = "chkNew";

            #line default
            #line hidden
            this.@__BuildControl__control15(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control19() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 54 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ControlID = "middlePaneEnclosure";

            #line default
            #line hidden
            
            #line 54 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();

            #line 54 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control17() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            
            #line 53 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AjaxControlID = "RadGrid1";

            #line default
            #line hidden
            this.@__BuildControl__control18(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control22() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            
            #line 58 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ControlID = "middlePaneEnclosure";

            #line default
            #line hidden
            
            #line 58 "~/Desktop/Email/emailList.aspx"
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();

            #line 58 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control20() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            
            #line 57 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AjaxControlID = "btnDelete";

            #line default
            #line hidden
            this.@__BuildControl__control21(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            Telerik.Web.UI.AjaxSetting @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();

            #line 37 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.AjaxSetting @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();

            #line 44 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.AjaxSetting @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();

            #line 49 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
            Telerik.Web.UI.AjaxSetting @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();

            #line 53 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden
            Telerik.Web.UI.AjaxSetting @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();

            #line 57 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl5);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxManager @__BuildControlRadAjaxManager1() {
            Telerik.Web.UI.RadAjaxManager @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxManager();
            
            #line 35 "~/Desktop/Email/emailList.aspx"
            this.RadAjaxManager1 = @__ctrl;

            #line default
            #line hidden
            // Applying the stylesheet skin before the other properties lets the explicit values
            // set afterwards override the theme's values. The same order is kept for every Telerik
            // control below.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadAjaxManager1";
            // Fills AjaxSettings after the ID is set and the skin applied, so each
            // initiator-to-target rule is attached to this manager.
            this.@__BuildControl__control6(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            
            #line 60 "~/Desktop/Email/emailList.aspx"
            this.RadAjaxLoadingPanel1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            
            #line 61 "~/Desktop/Email/emailList.aspx"
            // Transparency 25 leaves the covered content partly visible under the panel.
            @__ctrl.Transparency = 25;

            #line default
            #line hidden
            
            #line 62 "~/Desktop/Email/emailList.aspx"
            @__ctrl.BackgroundPosition = Telerik.Web.UI.AjaxLoadingPanelBackgroundPosition.Center;

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The panel's only content is whitespace. Anything it displays comes from its skin and
            // background settings.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notfound_ascx @__BuildControlnotFound() {
            usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new usercontrol_notfound_ascx();
            
            #line 68 "~/Desktop/Email/emailList.aspx"
            this.notFound = @__ctrl;

            #line default
            #line hidden
            // Binds the user control to this page so that its own child controls are built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            
            #line 68 "~/Desktop/Email/emailList.aspx"
            // The control starts hidden on every request. Server code has to set Visible to true
            // for it to render.
            @__ctrl.Visible = false;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-add link-button-icon ocHighlight f-x" +
                        "-large\"></i>Compose\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlradComposeEmailBtn() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            
            #line 103 "~/Desktop/Email/emailList.aspx"
            this.radComposeEmailBtn = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template is a delegate rather than built controls. The button calls
            // __BuildControl__control23 when it instantiates its content.
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control23);
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "radComposeEmailBtn";
            
            #line 103 "~/Desktop/Email/emailList.aspx"
            // With view state off, the button's properties are not carried between postbacks, so
            // they are set again from this builder on each request.
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 104 "~/Desktop/Email/emailList.aspx"
            // Renders as a link instead of a push button, which suits the icon-plus-text content.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;

            #line default
            #line hidden
            
            #line 105 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "f-large p-r-8 nowrap";

            #line default
            #line hidden
            
            #line 106 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Compose new emails";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox @__BuildControlAccountRadComboBox() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            
            #line 125 "~/Desktop/Email/emailList.aspx"
            this.AccountRadComboBox = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AccountRadComboBox";
            
            #line 126 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "w-95";

            #line default
            #line hidden
            
            #line 127 "~/Desktop/Email/emailList.aspx"
            // Filters the list by substring. Typing "mail", for example, keeps every item whose
            // text contains "mail".
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;

            #line default
            #line hidden
            
            #line 128 "~/Desktop/Email/emailList.aspx"
            // Each selection change posts the form back, so SelectedIndexChanged is raised on the
            // server for every pick.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            
            #line 129 "~/Desktop/Email/emailList.aspx"
            @__ctrl.HighlightTemplatedItems = true;

            #line default
            #line hidden
            
            #line 130 "~/Desktop/Email/emailList.aspx"
            @__ctrl.MarkFirstMatch = true;

            #line default
            #line hidden
            
            #line 131 "~/Desktop/Email/emailList.aspx"
            // Lets typed text stay in the box even when it matches no item.
            @__ctrl.AllowCustomText = true;

            #line default
            #line hidden
            
            #line 132 "~/Desktop/Email/emailList.aspx"
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;

            #line default
            #line hidden
            
            #line 133 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Font.Bold = true;

            #line default
            #line hidden
            
            #line 134 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableTextSelection = false;

            #line default
            #line hidden
            
            #line 135 "~/Desktop/Email/emailList.aspx"
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs on an instance that already has the handler attached.
            @__ctrl.SelectedIndexChanged -= new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.AccountRadComboBox_SelectedIndexChanged);

            #line default
            #line hidden
            
            #line 136 "~/Desktop/Email/emailList.aspx"
            @__ctrl.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.AccountRadComboBox_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-add-1 buttonIcon\"></i>\r\n                " +
                        "                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlbtnAdd() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            
            #line 155 "~/Desktop/Email/emailList.aspx"
            this.btnAdd = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control24);
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnAdd";
            
            #line 155 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 156 "~/Desktop/Email/emailList.aspx"
            // With AutoPostBack off, a click does not submit the form. Any action has to come from
            // client script.
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 157 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "m-t-8 m-r-8";

            #line default
            #line hidden
            
            #line 158 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;

            #line default
            #line hidden
            
            #line 159 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Add new folder";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-rename buttonIcon\"></i>\r\n            " +
                        "                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlbtnRename() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            
            #line 166 "~/Desktop/Email/emailList.aspx"
            this.btnRename = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control25);
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnRename";
            
            #line 166 "~/Desktop/Email/emailList.aspx"
            // Like btnAdd, this button does not post back when clicked.
            @__ctrl.AutoPostBack = false;

            #line default
            #line hidden
            
            #line 167 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 168 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "m-l-4 m-t-8 m-r-8";

            #line default
            #line hidden
            
            #line 169 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;

            #line default
            #line hidden
            
            #line 170 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Rename the folder";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-delete buttonIcon\"></i>\r\n   " +
                        "                             "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlbtnDelete() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            
            #line 177 "~/Desktop/Email/emailList.aspx"
            this.btnDelete = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control26);
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnDelete";
            
            #line 177 "~/Desktop/Email/emailList.aspx"
            // Runs OnDeleteError before the postback. That function calls set_cancel with the
            // negated result of window.confirm, so choosing Cancel stops the postback and choosing
            // OK lets it proceed as an AJAX request.
            @__ctrl.OnClientClicking = "OnDeleteError";

            #line default
            #line hidden
            
            #line 178 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 179 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "m-l-4 m-t-8 m-r-8";

            #line default
            #line hidden
            
            #line 180 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;

            #line default
            #line hidden
            
            #line 181 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Delete the folder";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivButtons() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 153 "~/Desktop/Email/emailList.aspx"
            this.divButtons = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "divButtons";
            
            #line 153 "~/Desktop/Email/emailList.aspx"
            // An HTML attribute rather than CssClass, because HtmlGenericControl writes its
            // attributes as given.
            @__ctrl.Attributes.Add("class", "m-b-16");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Whitespace literals between the buttons keep them apart in the output, just as
            // spaces would in markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadButton @__ctrl1 = this.@__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadButton @__ctrl2 = this.@__BuildControlbtnRename();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadButton @__ctrl3 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTreeNodeBinding @__BuildControl__control28() {
            global::Telerik.Web.UI.RadTreeNodeBinding @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeNodeBinding();
            
            #line 195 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Expanded = true;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(Telerik.Web.UI.RadTreeNodeBindingCollection @__ctrl) {
            global::Telerik.Web.UI.RadTreeNodeBinding @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();

            #line 195 "~/Desktop/Email/emailList.aspx"
            ((Telerik.Web.StronglyTypedStateManagedCollection<Telerik.Web.UI.NavigationItemBinding>)(@__ctrl)).Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTreeView @__BuildControlRadTreeView1() {
            Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTreeView();
            
            #line 183 "~/Desktop/Email/emailList.aspx"
            this.RadTreeView1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadTreeView1";
            
            #line 191 "~/Desktop/Email/emailList.aspx"
            // Hides the connector lines between nodes.
            @__ctrl.ShowLineImages = false;

            #line default
            #line hidden
            // Data bindings are attached after the ID, so they are in place before any server code
            // binds the tree.
            this.@__BuildControl__control27(@__ctrl.DataBindings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlLeftPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPane();
            
            #line 101 "~/Desktop/Email/emailList.aspx"
            this.LeftPane = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LeftPane";
            
            #line 102 "~/Desktop/Email/emailList.aspx"
            // Fixed width of 168 pixels. The CSS rule #LeftPane > div separately forces full
            // height with a 750 pixel minimum.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(168);

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"m-b-16\">\r\n                        "));
            Telerik.Web.UI.RadButton @__ctrl2 = this.@__BuildControlradComposeEmailBtn();
            @__parser.AddParsedSubObject(@__ctrl2);

            // Static label text for the account picker, placed between the compose button and the
            // combo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                        <div class=\"" +
                        "p-b-16 p-l-4 p-t-4\">\r\n                            <div class=\"f-x-small\">Account:</div>" +
                        "\r\n                            "));
            Telerik.Web.UI.RadComboBox @__ctrl3 = this.@__BuildControlAccountRadComboBox();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivButtons();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <hr />\r\n                        <div>\r\n                            "));
            Telerik.Web.UI.RadTreeView @__ctrl5 = this.@__BuildControlRadTreeView1();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            
            #line 361 "~/Desktop/Email/emailList.aspx"
            this.notifyMsg = @__ctrl;

            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.SearchBoxButton @__BuildControl__control30() {
            global::Telerik.Web.UI.SearchBoxButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.SearchBoxButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 363 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "Search";

            #line default
            #line hidden
            
            #line 364 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Search";

            #line default
            #line hidden
            
            #line 365 "~/Desktop/Email/emailList.aspx"
            // Left position places this button before the input, together with the Cancel button
            // built next.
            @__ctrl.Position = Telerik.Web.UI.SearchBoxButtonPosition.Left;

            #line default
            #line hidden
            
            #line 366 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AlternateText = "Search";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.SearchBoxButton @__BuildControl__control31() {
            global::Telerik.Web.UI.SearchBoxButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.SearchBoxButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 367 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "ClearSearch";

            #line default
            #line hidden
            
            #line 368 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Cancel";

            #line default
            #line hidden
            
            #line 369 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Position = Telerik.Web.UI.SearchBoxButtonPosition.Left;

            #line default
            #line hidden
            
            #line 370 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AlternateText = "Cancel";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(Telerik.Web.UI.SearchBoxButtonCollection @__ctrl) {
            global::Telerik.Web.UI.SearchBoxButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();

            #line 363 "~/Desktop/Email/emailList.aspx"
            ((Telerik.Web.UI.GenericStateManagedCollection<Telerik.Web.UI.SearchBoxButton>)(@__ctrl)).Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.SearchBoxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();

            #line 367 "~/Desktop/Email/emailList.aspx"
            ((Telerik.Web.UI.GenericStateManagedCollection<Telerik.Web.UI.SearchBoxButton>)(@__ctrl)).Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSearchBox @__BuildControlRadSearchBox1() {
            Telerik.Web.UI.RadSearchBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadSearchBox();
            
            #line 353 "~/Desktop/Email/emailList.aspx"
            this.RadSearchBox1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadSearchBox1";
            
            #line 359 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(450);

            #line default
            #line hidden
            
            #line 360 "~/Desktop/Email/emailList.aspx"
            // View state is turned on explicitly here, unlike the link buttons, so the box's state
            // is kept across postbacks.
            @__ctrl.EnableViewState = true;

            #line default
            #line hidden
            
            #line 361 "~/Desktop/Email/emailList.aspx"
            // No suggestions are fetched while typing. Searching happens only through the buttons.
            @__ctrl.EnableAutoComplete = false;

            #line default
            #line hidden
            
            #line 362 "~/Desktop/Email/emailList.aspx"
            // Hides the built-in search button. The two custom buttons in Buttons take its place.
            @__ctrl.ShowSearchButton = false;

            #line default
            #line hidden
            
            #line 364 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EmptyMessage = "Search emails";

            #line default
            #line hidden
            // Buttons are added last, after the flags that decide how the box is laid out.
            this.@__BuildControl__control29(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-refresh b" +
                        "uttonIcon\"></i>\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlchkNew() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            
            #line 384 "~/Desktop/Email/emailList.aspx"
            this.chkNew = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control32);
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "chkNew";
            
            #line 384 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 385 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;

            #line default
            #line hidden
            
            #line 386 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Check new email";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlOrderTable() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            #line 350 "~/Desktop/Email/emailList.aspx"
            this.OrderTable = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "OrderTable";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n  " +
                        "                                      <td>\r\n                                          " +
                        "  "));
            Telerik.Web.UI.RadSearchBox @__ctrl1 = this.@__BuildControlRadSearchBox1();
            @__parser.AddParsedSubObject(@__ctrl1);

            // The second cell carries class button-margin, so the head style .button-margin
            // .RadButton gives chkNew an 8 pixel side margin.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                      " +
                        "  \r\n                                        \r\n                                       " +
                        " <td class=\"p-l-72 button-margin d-flex\">\r\n                                         " +
                        "   \r\n                                            <div class=\"p-l-32\">\r\n        " +
                        "                                        "));
            Telerik.Web.UI.RadButton @__ctrl2 = this.@__BuildControlchkNew();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                         " +
                        "               </td>\r\n                                        \r\n              " +
                        "                          \r\n                                        \r\n      " +
                        "                              </tr>\r\n                                </table>\r\n   " +
                        "                         "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control39() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "headerCheckEmail";
            // Clicking it calls CheckAll with the new state. Checking it, for example, checks and
            // selects every row on the current page and updates the toolbar through enableButtons.
            @__ctrl.Attributes.Add("onclick", "CheckAll(this.checked)");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control37() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control38);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 35 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control42() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "btnAll";
            @__ctrl.Text = "All";
            
            #line 41 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "SelectAll";

            #line default
            #line hidden
            
            #line 42 "~/Desktop/Email/emailList.aspx"
            // CheckOnClick makes the entry toggle a checked state when clicked.
            @__ctrl.CheckOnClick = true;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control43() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 44 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableImageSprite = true;

            #line default
            #line hidden
            @__ctrl.Value = "btnNone";
            @__ctrl.Text = "None";
            
            #line 45 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "SelectNone";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control44() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 47 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableImageSprite = true;

            #line default
            #line hidden
            @__ctrl.Value = "btnRead";
            @__ctrl.Text = "Read";
            
            #line 48 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "SelectRead";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control45() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableImageSprite = true;

            #line default
            #line hidden
            @__ctrl.Value = "btnUnread";
            @__ctrl.Text = "UnRead";
            
            #line 51 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "SelectUnread";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(Telerik.Web.UI.RadToolBarButtonCollection @__ctrl) {
            Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();

            #line 40 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();

            #line 43 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();

            #line 46 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control45();

            #line 49 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarDropDown @__BuildControl__control40() {
            Telerik.Web.UI.RadToolBarDropDown @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarDropDown();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 37 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Select";

            #line default
            #line hidden
            
            #line 38 "~/Desktop/Email/emailList.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: -25px;");

            #line default
            #line hidden
            this.@__BuildControl__control41(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control46() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Delete";
            
            #line 56 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "DeleteSelected";

            #line default
            #line hidden
            
            #line 57 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control49() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 62 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableImageSprite = true;

            #line default
            #line hidden
            @__ctrl.Value = "btnReply";
            @__ctrl.Text = "Reply";
            
            #line 63 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "Reply";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control50() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 65 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableImageSprite = true;

            #line default
            #line hidden
            @__ctrl.Value = "btnReplyAll";
            @__ctrl.Text = "Reply All";
            
            #line 66 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "ReplyAll";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(Telerik.Web.UI.RadToolBarButtonCollection @__ctrl) {
            Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();

            #line 61 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();

            #line 64 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarSplitButton @__BuildControl__control47() {
            Telerik.Web.UI.RadToolBarSplitButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarSplitButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Reply";
            
            #line 58 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Select";

            #line default
            #line hidden
            
            #line 59 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            this.@__BuildControl__control48(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control51() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Forward";
            
            #line 68 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            
            #line 69 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "Forward";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control54() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Mark as Read";
            
            #line 74 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "MarkAsRead";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control55() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Mark as Unread";
            
            #line 76 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "MarkAsUnRead";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control56() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Mark as Starred";
            
            #line 78 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CommandName = "MarkAsStarred";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(Telerik.Web.UI.RadToolBarButtonCollection @__ctrl) {
            Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();

            #line 73 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();

            #line 75 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();

            #line 77 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarDropDown @__BuildControl__control52() {
            Telerik.Web.UI.RadToolBarDropDown @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarDropDown();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadToolBarDropDown1";
            @__ctrl.Text = "More...";
            
            #line 71 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "More commands...";

            #line default
            #line hidden
            
            #line 72 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            this.@__BuildControl__control53(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarDropDown @__BuildControl__control57() {
            Telerik.Web.UI.RadToolBarDropDown @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarDropDown();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMove";
            
            #line 80 "~/Desktop/Email/emailList.aspx"
            @__ctrl.DropDownHeight = System.Web.UI.WebControls.Unit.Pixel(400);

            #line default
            #line hidden
            @__ctrl.Text = "Move";
            
            #line 82 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ToolTip = "Move";

            #line default
            #line hidden
            
            #line 83 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <div id=" +
                        "\"templateContainer\">\r\n                                                                        " +
                        "    Sort\r\n                                                                        </div>\r\n   " +
                        "                                                                 "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control67() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Asc";
            @__ctrl.Value = "DateAsc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control68() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Desc";
            @__ctrl.Value = "DateDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control67();

            #line 94 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadMenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control68();

            #line 95 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control65() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Date";
            this.@__BuildControl__control66(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control71() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Asc";
            @__ctrl.Value = "SubjectAsc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control72() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Desc";
            @__ctrl.Value = "SubjectDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();

            #line 101 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadMenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();

            #line 102 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control69() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Subject";
            this.@__BuildControl__control70(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control75() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Asc";
            @__ctrl.Value = "FromAsc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control76() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Desc";
            @__ctrl.Value = "FromDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();

            #line 108 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadMenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control76();

            #line 109 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control73() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "From";
            this.@__BuildControl__control74(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();

            #line 85 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadMenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control69();

            #line 98 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.RadMenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();

            #line 105 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenuItem @__BuildControl__control62() {
            Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control63);
            @__ctrl.ItemTemplate = @__tmp1;
            this.@__BuildControl__control64(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            Telerik.Web.UI.RadMenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();

            #line 84 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMenu @__BuildControl__control60() {
            Telerik.Web.UI.RadMenu @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMenu();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sortRadMenu";
            
            #line 90 "~/Desktop/Email/emailList.aspx"
            // Items open on click instead of on hover.
            @__ctrl.ClickToOpen = true;

            #line default
            #line hidden
            
            #line 91 "~/Desktop/Email/emailList.aspx"
            // The client handler runs when an item is clicked and rewrites the templateContainer
            // label.
            @__ctrl.OnClientItemClicked = "ChangeMenuText";

            #line default
            #line hidden
            this.@__BuildControl__control61(@__ctrl.Items);
            
            #line 92 "~/Desktop/Email/emailList.aspx"
            // Detaching before attaching keeps a single SortRadMenu_ItemClick subscription on this
            // menu.
            @__ctrl.ItemClick -= new Telerik.Web.UI.RadMenuEventHandler(this.SortRadMenu_ItemClick);
            
            #line default
            #line hidden
            
            #line 93 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ItemClick += new Telerik.Web.UI.RadMenuEventHandler(this.SortRadMenu_ItemClick);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Telerik.Web.UI.RadMenu @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBarButton @__BuildControl__control58() {
            Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control59);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 88 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "rtbItemFocused";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(Telerik.Web.UI.RadToolBarItemCollection @__ctrl) {
            Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();

            #line 35 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarDropDown @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();

            #line 37 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();

            #line 56 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarSplitButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control47();

            #line 58 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control51();

            #line 68 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl5);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarDropDown @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control52();

            #line 71 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl6);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarDropDown @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control57();

            #line 80 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl7);

            #line default
            #line hidden
            Telerik.Web.UI.RadToolBarButton @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control58();

            #line 86 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl8);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolBar @__BuildControl__control35() {
            Telerik.Web.UI.RadToolBar @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolBar();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 31 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ID = "emailButtonsToolBar";

            #line default
            #line hidden
            
            #line 32 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "p-l-0";

            #line default
            #line hidden
            
            #line 33 "~/Desktop/Email/emailList.aspx"
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);

            #line default
            #line hidden
            
            #line 34 "~/Desktop/Email/emailList.aspx"
            // Every toolbar click first passes through toolsButtonClicking, which cancels the four
            // selection values and lets the other buttons proceed.
            @__ctrl.OnClientButtonClicking = "toolsButtonClicking";

            #line default
            #line hidden
            this.@__BuildControl__control36(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Telerik.Web.UI.RadToolBar @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control80() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control80);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each grid row as the row is bound.
        /// </summary>
        public void @__DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line 122 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 122 "~/Desktop/Email/emailList.aspx"
            // Eval reads the field from the data item currently being bound, which is the grid
            // row's item. Called outside a data-binding context, Eval throws
            // InvalidOperationException.
            @__ctrl.Value = System.Convert.ToString(Eval("EmailId"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control81() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsRead";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds IsRead for each row.
        /// </summary>
        public void @__DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line 124 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 124 "~/Desktop/Email/emailList.aspx"
            // Formatting with the current culture gives a bool's text "True" or "False". The
            // script lowercases it before comparing, so both cases match.
            @__ctrl.Value = System.Convert.ToString(Eval("IsRead"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control82() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmail";
            // Each click recounts all checked rows through onChecked, which then updates the
            // toolbar buttons.
            @__ctrl.Attributes.Add("onclick", "onChecked()");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div>\r\n              " +
                        "                                      "));
            System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n         " +
                        "                                   "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control78() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means the template has no two-way value extraction. Values
            // flow from data into the controls only.
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control79, null);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 116 "~/Desktop/Email/emailList.aspx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(45);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control85() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblForwardedIcon";
            @__ctrl.Attributes.Add("style", "filter: opacity(0.7);");
            @__ctrl.CssClass = "searchHeight";
            @__ctrl.ToolTip = "Forwarded";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control86() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRepliedIcon";
            @__ctrl.CssClass = "searchHeight";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control87() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAttachment";
            @__ctrl.CssClass = "searchHeight";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control87);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the attachment field for each row.
        /// </summary>
        public void @__DataBinding__control87(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 134 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 134 "~/Desktop/Email/emailList.aspx"
            // The text is the formatted field value. For a bool field it shows "True" or "False".
            @__ctrl.Text = System.Convert.ToString(Eval("IsAttachmentPresent"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control88() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypFrom";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control88);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the link's text and URL for each row.
        /// </summary>
        public void @__DataBinding__control88(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            
            #line 137 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 137 "~/Desktop/Email/emailList.aspx"
            // GetVisualName receives the row's to-address, from-address and folder type, in that
            // order. The result is converted to a string for the link text.
            @__ctrl.Text = System.Convert.ToString(GetVisualName(Eval("ToEmailAddress"), Eval("FromEmailAddress"), Eval("EmailFolderTypeId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 138 "~/Desktop/Email/emailList.aspx"
            // The URL is built from the email ID and the folder type by GetdisplayLink.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetdisplayLink(Eval("EmailId"), Eval("EmailFolderTypeId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control89() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFolderTypeId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control89);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds EmailFolderTypeId for each row.
        /// </summary>
        public void @__DataBinding__control89(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line 139 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 139 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Value = System.Convert.ToString(Eval("EmailFolderTypeId"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div style=\"height: 0px\">\r\n   " +
                        "                                                 "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                         " +
                        "                       <div style=\"height: 0px\">\r\n                                     " +
                        "               "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                         " +
                        "                       <div style=\"padding-left: 20px; height: 0px\">\r\n              " +
                        "                                      "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                         " +
                        "                       <div style=\"padding-left: 45px\">\r\n                              " +
                        "                      "));
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n         " +
                        "                                   "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control83() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control84, null);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 131 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(200);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control92() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control92);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the subject for each row.
        /// </summary>
        public void @__DataBinding__control92(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 180 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 180 "~/Desktop/Email/emailList.aspx"
            // The subject is HTML-encoded before it is assigned. A subject of "<b>Hi</b>", for
            // example, renders as visible text instead of bold markup.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control91(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control90() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control91, null);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 178 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(400);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control95() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control95);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the timestamp for each row.
        /// </summary>
        public void @__DataBinding__control95(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 223 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 223 "~/Desktop/Email/emailList.aspx"
            // Converting with the current culture means the date's text follows the request
            // culture set in InitializeCulture, so one timestamp can render differently for two
            // cultures.
            @__ctrl.Text = System.Convert.ToString(Eval("ReceivedTimestamp"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control94(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control93() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control94, null);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 221 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(150);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_starfavourite_ascx @__BuildControl__control98() {
            general_starfavourite_ascx @__ctrl;
            @__ctrl = new general_starfavourite_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "starFavourite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control98);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the starred flag for each row.
        /// </summary>
        public void @__DataBinding__control98(object sender, System.EventArgs e) {
            general_starfavourite_ascx @__ctrl;
            @__ctrl = ((general_starfavourite_ascx)(sender));
            
            #line 231 "~/Desktop/Email/emailList.aspx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 231 "~/Desktop/Email/emailList.aspx"
            // The flag reaches the user control as an attribute named "Text" holding the formatted
            // value, not through a typed property.
            @__ctrl.Attributes.Add("Text", System.Convert.ToString(Eval("IsStarred"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control97(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            general_starfavourite_ascx @__ctrl1 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control99(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 227 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "gridItemImage";

            #line default
            #line hidden
            
            #line 228 "~/Desktop/Email/emailList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
            #line hidden
            
            #line 229 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control100(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 234 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "gridHeaderImageBorder";

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control96() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control97, null);
            @__ctrl.ItemTemplate = @__tmp1;
            
            #line 226 "~/Desktop/Email/emailList.aspx"
            this.@__BuildControl__control99(@__ctrl.ItemStyle);
            
            #line 233 "~/Desktop/Email/emailList.aspx"
            this.@__BuildControl__control100(@__ctrl.HeaderStyle);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control78();

            #line 116 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control83();

            #line 131 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control90();

            #line 178 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control93();

            #line 221 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl4);

            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control96();

            #line 226 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Add(@__ctrl5);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 29 "~/Desktop/Email/emailList.aspx"
            // The toolbar template is built again for each command item the grid creates, so its
            // controls belong to the grid rather than directly to the page.
            @__ctrl.CommandItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control34);

            #line default
            #line hidden
            
            #line 114 "~/Desktop/Email/emailList.aspx"
            // Hides column headers. The column layout is visible only through the row cells.
            @__ctrl.ShowHeader = false;

            #line default
            #line hidden
            
            #line 115 "~/Desktop/Email/emailList.aspx"
            // Shows the command item, which holds the toolbar, above the rows.
            @__ctrl.CommandItemDisplay = Telerik.Web.UI.GridCommandItemDisplay.Top;

            #line default
            #line hidden

            #line 116 "~/Desktop/Email/emailList.aspx"
            // Keys each row by EmailId, so server code can read the key of a clicked or selected
            // row without the hidden hdnId field.
            @__ctrl.DataKeyNames = new string[] {
                    "EmailId"};

            #line default
            #line hidden
            this.@__BuildControl__control77(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control101(Telerik.Web.UI.GridClientSettings @__ctrl) {
            
            #line 271 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ReorderColumnsOnClient = true;

            #line default
            #line hidden
            
            #line 272 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AllowColumnsReorder = true;

            #line default
            #line hidden
            
            #line 273 "~/Desktop/Email/emailList.aspx"
            @__ctrl.ColumnsReorderMethod = Telerik.Web.UI.GridClientSettings.GridColumnsReorderMethod.Reorder;

            #line default
            #line hidden
            
            #line 274 "~/Desktop/Email/emailList.aspx"
            @__ctrl.EnableRowHoverStyle = true;

            #line default
            #line hidden
            
            #line 275 "~/Desktop/Email/emailList.aspx"
            // Every row click posts back. Because RadGrid1 is an AJAX initiator, this becomes a
            // partial update of middlePaneEnclosure.
            @__ctrl.EnablePostBackOnRowClick = true;

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control102(Telerik.Web.UI.GridPagerStyle @__ctrl) {
            
            #line 554 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Mode = Telerik.Web.UI.GridPagerMode.NextPrevAndNumeric;

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadGrid @__BuildControlRadGrid1() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            
            #line 112 "~/Desktop/Email/emailList.aspx"
            this.RadGrid1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadGrid1";
            
            #line 113 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "ocGrid";

            #line default
            #line hidden
            
            #line 270 "~/Desktop/Email/emailList.aspx"
            // Allows several rows to be selected at once, which the script relies on when CheckAll
            // calls set_selected on each row.
            @__ctrl.AllowMultiRowSelection = true;

            #line default
            #line hidden
            
            #line 269 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AutoGenerateColumns = false;

            #line default
            #line hidden
            
            #line 267 "~/Desktop/Email/emailList.aspx"
            @__ctrl.AllowPaging = true;

            #line default
            #line hidden
            
            #line 268 "~/Desktop/Email/emailList.aspx"
            // 100 rows per page. Example: 250 emails give 3 pages, with 50 rows on the last.
            @__ctrl.PageSize = 100;

            #line default
            #line hidden
            // The table view, client settings and pager style are set after the grid-level flags.
            // Each comes from the grid's own sub-objects.
            this.@__BuildControl__control33(@__ctrl.MasterTableView);
            this.@__BuildControl__control101(@__ctrl.ClientSettings);
            this.@__BuildControl__control102(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmiddlePaneEnclosure() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 22 "~/Desktop/Email/emailList.aspx"
            this.middlePaneEnclosure = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "middlePaneEnclosure";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <div class=\"topgap\">\r\n                            "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControlOrderTable();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div>\r\n                " +
                        "            "));
            Telerik.Web.UI.RadGrid @__ctrl2 = this.@__BuildControlRadGrid1();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlMiddlePane() {
            Telerik.Web.UI.RadPane @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPane();
            
            #line 17 "~/Desktop/Email/emailList.aspx"
            this.MiddlePane = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MiddlePane";
            
            #line 18 "~/Desktop/Email/emailList.aspx"
            // Takes the remaining width. The .height class forces auto height through the head
            // CSS.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);

            #line default
            #line hidden
            
            #line 19 "~/Desktop/Email/emailList.aspx"
            @__ctrl.CssClass = "height";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div>\r\n                        "));
            usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlmiddlePaneEnclosure();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter @__BuildControlRadSplitter1() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadSplitter();
            
            #line 13 "~/Desktop/Email/emailList.aspx"
            this.RadSplitter1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadSplitter1";
            
            #line 14 "~/Desktop/Email/emailList.aspx"
            // A border size of 0 removes the visible borders between panes.
            @__ctrl.PanesBorderSize = 0;

            #line default
            #line hidden
            
            #line 15 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Percentage(100);

            #line default
            #line hidden
            
            #line 16 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlLeftPane();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadPane @__ctrl3 = this.@__BuildControlMiddlePane();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlsplitterEncloser() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 11 "~/Desktop/Email/emailList.aspx"
            this.splitterEncloser = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "splitterEncloser";
            @__ctrl.Attributes.Add("style", "clear: both; vertical-align: top;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlRadSplitter1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow @__BuildControladdRenameFolder() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            
            #line 121 "~/Desktop/Email/emailList.aspx"
            this.addRenameFolder = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "addRenameFolder";
            
            #line 122 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Modal = true;

            #line default
            #line hidden
            
            #line 123 "~/Desktop/Email/emailList.aspx"
            // The behaviours flag set is given as a raw number cast to WindowBehaviors.
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));

            #line default
            #line hidden
            
            #line 124 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(450);

            #line default
            #line hidden
            
            #line 125 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            #line hidden
            
            #line 126 "~/Desktop/Email/emailList.aspx"
            // Hides the window's status bar.
            @__ctrl.VisibleStatusbar = false;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 9 "~/Desktop/Email/emailList.aspx"
            this.form1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Added first, so the Telerik controls that follow can register their scripts with it.
            Telerik.Web.UI.RadScriptManager @__ctrl1 = this.@__BuildControlRadScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            desktop_email_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadScriptBlock @__ctrl3 = this.@__BuildControlradScriptBlock();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadAjaxManager @__ctrl4 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl5 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div class=\"topgap\">\r\n        "));
            usercontrol_notfound_ascx @__ctrl6 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n\r\n        \r\n\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControlsplitterEncloser();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadWindow @__ctrl8 = this.@__BuildControladdRenameFolder();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line 8 "~/Desktop/Email/emailList.aspx"
            this.Body = @__ctrl;

            #line default
            #line hidden
            string @__ctrlId = @__ctrl.ID = "Body";
            
            #line 8 "~/Desktop/Email/emailList.aspx"
            @__ctrl.Attributes.Add("style", "height: 100%; margin: 0px");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(desktop_email_emaillist_aspx @__ctrl) {
            // Sets the request culture before any control is created, so culture-dependent
            // formatting during binding, such as ReceivedTimestamp, follows it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list filled in the constructor, which has already run for this
            // instance.
            this.AddWrappedFileDependencies(global::ASP.desktop_email_emaillist_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 788377151;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
