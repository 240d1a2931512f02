/*
 * Builds a user control for picking a related object: one combo box for an object type, a second
 * for objects of that type, hidden fields, a hidden button panel, a modal window, and an inline
 * script that drives them in the browser. FrameworkInitialize calls __BuildControlTree, which
 * calls each __BuildControl method in markup order; each one creates a control, stores it in an
 * inherited field, configures it and returns it for adding to the tree. The script block is
 * written at render time by __Render__control2, which reads the ClientID of those stored controls,
 * so the tree must be built before rendering. In the browser, choosing a type posts to LoadObjects
 * and refills the object combo. Choosing an object posts to GetUrls, shows the button panel and
 * fills the link, the hidden URL and the project id, which the info button and the clear button
 * then use.
 */
namespace __ASP {
    
    
    /// <summary>
    /// Holds only a static creation method; the private constructor means no instance of this
    /// holder can be made.
    /// </summary>
    internal class FastObjectFactory_app_web_ocregarding_ascx_b5d2497e {
        private FastObjectFactory_app_web_ocregarding_ascx_b5d2497e() {
        }
        
        /// <summary>
        /// Returns a new control through its parameterless constructor, which sets only the virtual
        /// path; child controls are built later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_general_relation_ocregarding_ascx() {
            ASP.general_relation_ocregarding_ascx ctrl = new ASP.general_relation_ocregarding_ascx();
            return ctrl;
        }
    }
}
namespace ASP {
    
    /// <summary>
    /// The fields assigned below (lblTitle, cmbObjects, hdnUrl and the rest) are not declared here,
    /// so they come from the OCRegarding base class, where its own code can read them once this
    /// class has filled them.
    /// </summary>
    public class general_relation_ocregarding_ascx : LorriLia.General.Relation.OCRegarding {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; it only
        /// records that at least one instance has been constructed.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        ///general_relation_ocregarding_ascx 的构造函数
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_relation_ocregarding_ascx() {
            // Set on every construction, before the flag test, so each instance carries its own
            // path whether or not it is the first.
            this.AppRelativeVirtualPath = "~/general/relation/ocregarding.ascx";
            // Only the first constructed instance finds the flag false and sets it; later
            // instances skip the block, and no other shown code reads the flag.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so if the context profile is of some other type the getter throws
                // InvalidCastException instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///指示页面是否将自动关联处理程序，如 Page_Load。
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off wiring of handlers by method name, so a
                // Page_Load-style method in the base class runs only if it attaches itself to the
                // event explicitly.
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // A direct cast of the running application object to the global_asax type; a
                // different application type makes the getter throw.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControl__control2() {
            // The code block has no child controls; its whole output comes from the render
            // delegate set next.
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            // Rendering is handed to __Render__control2, so the ClientID values it writes are read
            // during rendering, after every field has been assigned by the tree build.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// __Render__control2 方法。
        ///</summary>
        private void __Render__control2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Writes one script element piece by piece: fixed script text is interleaved with
            // server values, and every server value lands inside JavaScript quotes.
            __w.Write("\r\n<script type=\"text/javascript\">\r\n    var ajaxCli = new ajaxClient();\r\n    var vDirPat" +
                    "h = \'");
            
            #line 5 "..\..\general\relation\ocregarding.ascx"
            // VDirPath becomes the vDirPath script variable; the same value is written again below
            // as the prefix of each AJAX URL.
            __w.Write(LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var objectType = \'");
            
            #line 6 "..\..\general\relation\ocregarding.ascx"
            // AppId becomes objectType, which onClientChildIndexChanged compares with 1 to decide
            // whether to call showProgressMessage.
            __w.Write(AppId);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    function openTooltip() {\r\n        var objectTypeId = $find(\'");
            
            #line 8 "..\..\general\relation\ocregarding.ascx"
            // $find is given the rendered ClientID rather than the server ID, because the
            // control's naming container changes the id it carries in the page.
            __w.Write(((System.Web.UI.Control)(this.cmbObjectTypes)).ClientID);
            
            #line default
            #line hidden
            __w.Write("\').get_value();\r\n        var objectId = $find(\'");
            
            #line 9 "..\..\general\relation\ocregarding.ascx"
            __w.Write(((System.Web.UI.Control)(this.cmbObjects)).ClientID);
            
            #line default
            #line hidden
            __w.Write("\').get_value();\r\n        var radWindow = $find(\'");
            
            #line 10 "..\..\general\relation\ocregarding.ascx"
            __w.Write(((System.Web.UI.Control)(this.RadWindow1)).ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var url = document.getElementById(\'");
            
            #line 11 "..\..\general\relation\ocregarding.ascx"
            // The hidden URL is read when the button is clicked, so openTooltip opens whatever
            // GetUrls last stored there and an empty value if no object has been chosen yet.
            __w.Write(this.hdnUrl.ClientID);
            
            #line default
            #line hidden
            // The window is 350 pixels wide when the chosen type value is the string '28' and 650
            // otherwise; it is then pointed at the URL, moved to the top left corner, shown and
            // restored.
            __w.Write("\').value;\r\n        if (objectTypeId != \'28\') {\r\n            radWindow.set_width(650)" +
                    ";\r\n        }\r\n        else {\r\n            radWindow.set_width(350);\r\n        }" +
                    "\r\n        radWindow.setUrl(url);\r\n        radWindow.moveTo(\"10px\", \"10px\");\r\n        r" +
                    "adWindow.show();\r\n        radWindow.restore();\r\n    }\r\n    var $ = $telerik.$;\r\n    f" +
                    "unction btnClear_ClientClick() {\r\n        var comboOType = $find(\'");
            
            #line 19 "..\..\general\relation\ocregarding.ascx"
            __w.Write(((System.Web.UI.Control)(this.cmbObjectTypes)).ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var comboObj = $find(\'");
            
            #line 20 "..\..\general\relation\ocregarding.ascx"
            __w.Write(((System.Web.UI.Control)(this.cmbObjects)).ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var divBtns = $(\"#");
            
            #line 21 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.divBtns.ClientID);
            
            #line default
            #line hidden
            // btnClear_ClientClick hides the panel, clears the type selection, and clears both the
            // selection and the items of the object combo, each inside trackChanges/commitChanges
            // so the combo records the edits made on the client; it returns false.
            __w.Write("\");\r\n\r\n        divBtns.css(\"display\", \"none\");\r\n\r\n        comboOType.trackChanges()" +
                    ";\r\n        comboOType.clearSelection();\r\n        comboOType.commitChanges();\r\n\r\n " +
                    "       comboObj.trackChanges();\r\n        comboObj.clearSelection();\r\n        comboO" +
                    "bj.clearItems();\r\n        comboObj.commitChanges();\r\n        return false;\r\n    }\r\n " +
                    "   function onClientChildIndexChanged(sender, eventArgs) {\r\n        var comboOType " +
                    "= $find(\'");
            
            #line 32 "..\..\general\relation\ocregarding.ascx"
            __w.Write(((System.Web.UI.Control)(this.cmbObjectTypes)).ClientID);
            
            #line default
            #line hidden
            // onClientChildIndexChanged takes the type from the first combo and the object from
            // sender, the combo whose selection just changed.
            __w.Write("\');\r\n        var selectedOType = comboOType.get_selectedItem().get_value();\r\n        " +
                    "var selectedObjId = sender.get_selectedItem().get_value();\r\n        var hdnChildO" +
                    "bjectType = document.getElementById(\'");
            
            #line 35 "..\..\general\relation\ocregarding.ascx"
            // The child type and child id hidden fields start at "-1" and are sent unchanged in
            // the GetUrls request unless something else changes them.
            __w.Write(this.hdnChildObjectType.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var hdnChildObjectId = document.getElementById(\'");
            
            #line 36 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.hdnChildObjectId.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n\r\n        var hypParentLink = document.getElementById(\'");
            
            #line 38 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.hypParentLink.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var hdnProjectId = document.getElementById(\'");
            
            #line 39 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.hdnProjectId.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var hdnUrl = document.getElementById(\'");
            
            #line 40 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.hdnUrl.ClientID);
            
            #line default
            #line hidden
            // The progress message is shown only when the written AppId compares equal to 1; the
            // handler never hides it itself.
            __w.Write("\');\r\n        if (objectType == 1) {\r\n            showProgressMessage();\r\n        }" +
                    "\r\n        var divBtns = $(\"#");
            
            #line 43 "..\..\general\relation\ocregarding.ascx"
            __w.Write(this.divBtns.ClientID);
            
            #line default
            #line hidden
            // A value of "0" or an empty string counts as no object chosen and only hides the
            // panel; any other value shows the panel as inline-table and posts to GetUrls.
            __w.Write("\");\r\n        if (selectedObjId != \"0\" &&\r\n            selectedObjId != \"\") {\r\n      " +
                    "      divBtns.css(\"display\", \"inline-table\");\r\n            $.ajax({\r\n              " +
                    "  type: \"POST\",\r\n                url: \'");
            
            #line 47 "..\..\general\relation\ocregarding.ascx"
            // The URL is the virtual directory followed by a suffix that has no leading slash, so
            // VDirPath must end with one: "/app/" gives
            // "/app/general/Relation/RegardingAjax.aspx/GetUrls".
            __w.Write(LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            // The body is JSON built by string joining; with type 5, object 12 and the default
            // child fields it is {'oType':'5', 'oId':'12', 'cOId':'-1', 'cOType':'-1'}. The
            // reply's d member is itself a JSON string and is parsed again to read parentUrl and
            // redirectURL. On success the chosen object id is copied into the project id field; on
            // failure an alert is shown and the cursor is reset to auto.
            __w.Write("\' + \'general/Relation/RegardingAjax.aspx/GetUrls\',\r\n                data: \"{\'oType\':\'" +
                    "\" + selectedOType + \"\', \'oId\':\'\" + selectedObjId + \"\', \'cOId\':\'\" + hdnChildObjectI" +
                    "d.value + \"\', \'cOType\':\'\" + hdnChildObjectType.value + \"\'}\",\r\n                " +
                    "contentType: \"application/json; charset=utf-8\",\r\n                dataType: \"json\"" +
                    ",\r\n                success: function (response) {\r\n                    var urls =" +
                    " JSON.parse(response.d);\r\n                    hypParentLink.href = urls.parentUrl" +
                    ";\r\n                    hdnUrl.value = urls.redirectURL;\r\n                    hdnPr" +
                    "ojectId.value = selectedObjId;\r\n                    //loadPhoneNumbersFromJsArray(u" +
                    "rls.phoneNumbers);\r\n                },\r\n                error: function (XMLHttpRequ" +
                    "est, textStatus, errorThrown) {\r\n                    alert(\"Request: \" + XMLHttpRe" +
                    "quest.toString() + \"\\n\\nStatus: \" + textStatus + \"\\n\\nError: \" + errorThrown);\r\n     " +
                    "               $(\'html, body\').css(\"cursor\", \"auto\");\r\n                }\r\n            });\r\n        }\r\n        else {\r\n  " +
                    "          divBtns.css(\"display\", \"none\");\r\n        }\r\n        var parentLink = \'" +
                    "\';\r\n        var redirectURL = \'\';\r\n        \r\n    }\r\n    function OnClientParentIn" +
                    "dexChanged(sender, eventArgs) {\r\n        $.ajax({\r\n            type: \"POST\",\r\n       " +
                    "     url: \'");
            
            #line 74 "..\..\general\relation\ocregarding.ascx"
            // Same prefix rule as the GetUrls call: the virtual directory path must end with a
            // slash.
            __w.Write(LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            // OnClientParentIndexChanged sends only the newly chosen type value as objectType; the
            // reply's d string is parsed into a list whose items supply the Name and Id used to
            // build combo items.
            __w.Write("\' + \'general/Relation/RegardingAjax.aspx/LoadObjects\',\r\n            data: \"{\'obj" +
                    "ectType\':\'\" + sender.get_selectedItem().get_value() + \"\'}\",\r\n            contentT" +
                    "ype: \"application/json; charset=utf-8\",\r\n            dataType: \"json\",\r\n           " +
                    " success: function (response) {\r\n                var obj = JSON.parse(response.d);" +
                    "\r\n                var combo = $find(\'");
            
            #line 80 "..\..\general\relation\ocregarding.ascx"
            // The object combo is refilled, not the type combo that raised the event.
            __w.Write(((System.Web.UI.Control)(this.cmbObjects)).ClientID);
            
            #line default
            #line hidden
            // Old selection and items are removed before the new items are added, so a type with
            // an empty list leaves the object combo empty; all edits sit between trackChanges and
            // commitChanges.
            __w.Write("\');\r\n                combo.trackChanges();\r\n                combo.clearSelection();\r\n" +
                    "                combo.clearItems();\r\n\r\n                $.each(obj, function (index, item) {\r\n" +
                    "                    var newItem = new Telerik.Web.UI.RadComboBoxItem();\r\n" +
                    "                    newItem.set_text(item.Name);\r\n                    newItem.set_value(item.Id);\r\n" +
                    "                    combo.get_items().add(newItem);\r\n                });\r\n" +
                    "                combo.commitChanges();\r\n            },\r\n" +
                    "            error: function (XMLHttpRequest, textStatus, errorThrown) {\r\n" +
                    "                alert(\"Request: \" + XMLHttpRequest.toString() + \"\\n\\nStatus: \" + textStatus + \"\\n\\nError: \" + errorThrown);\r\n" +
                    "                $(\'html, body\').css(\"cursor\", \"auto\");\r\n            }\r\n        });\r\n    }\r\n</script>\r\n");
        }
        
        /// <summary>
        /// __BuildControllblTitle 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The new control is stored in its field before it is returned, so the script block
            // and the base class reach the same instance that is placed in the tree.
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            // Hidden when built, so it renders nothing until code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllitReadOnly 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitReadOnly() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litReadOnly = @__ctrl;
            @__ctrl.ID = "litReadOnly";
            // Also hidden when built; a Literal adds no wrapper tag, so it shows only its text
            // once made visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Set before the control is added to the tree, so the value is already in place when
            // the tree reaches its later lifecycle stages.
            @__ctrl.IsAjaxClient = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcmbObjectTypes 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbObjectTypes() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbObjectTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbObjectTypes";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            // With the Contains filter, typed text matches an item whose text holds it anywhere,
            // not only at the start.
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.HighlightTemplatedItems = true;
            // The handler is named by a string, so it must match the function name in the script
            // block exactly or nothing is called on a change.
            @__ctrl.OnClientSelectedIndexChanged = "OnClientParentIndexChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcmbObjects 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbObjects() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbObjects = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbObjects";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(150);
            // Names onClientChildIndexChanged, whose lower-case first letter differs from the
            // parent handler's name and must be kept as written.
            @__ctrl.OnClientSelectedIndexChanged = "onClientChildIndexChanged";
            // Like the type combo, typed text matches anywhere within an item's text.
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnProjectId 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnProjectId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnProjectId = @__ctrl;
            @__ctrl.ID = "hdnProjectId";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnChildObjectType 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnChildObjectType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnChildObjectType = @__ctrl;
            @__ctrl.ID = "hdnChildObjectType";
            // "-1" is the starting child type, sent as cOType in every GetUrls request until
            // something changes it.
            @__ctrl.Value = "-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnChildObjectId 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnChildObjectId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnChildObjectId = @__ctrl;
            @__ctrl.ID = "hdnChildObjectId";
            // "-1" is the starting child id, sent as cOId alongside the child type.
            @__ctrl.Value = "-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnClear 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnClear() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "javascript:void(0);");
            // The click runs btnClear_ClientClick from the script block, which resets both combos
            // and hides the panel holding this button.
            @__ctrl.OnClientClick = "javascript:btnClear_ClientClick()";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-decoration: none; vertical-align: middle;");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <i class=\"rtbImage icon-oc-cancel ImgIcon\" title=\"Clear Regarding" +
                        " Field\"></i>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnInfo 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbtnInfo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A plain div, not a button, so clicking it runs only the onclick script set below and
            // causes no postback.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.btnInfo = @__ctrl;
            @__ctrl.ID = "btnInfo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-decoration: none; cursor: pointer; float: right; vertical-align: middle;paddi" +
                    "ng-top:3px");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "openTooltip()");
            // Content is added through Controls.Add; the LinkButton and HyperLink take theirs
            // through AddParsedSubObject.
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                <i class=\"rtbImage icon-oc-info ImgIcon\" title=\"View the Regardi" +
                        "ng Information\"></i>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypParentLink 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypParentLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypParentLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No NavigateUrl is set here; the link gets its href in the browser when a GetUrls
            // reply arrives.
            @__ctrl.ID = "hypParentLink";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <i class=\"rtbImage icon-oc-shortcut ImgIcon\" title=\"Go to the Reg" +
                        "arding Content\"></i>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldivBtns 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivBtns() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divBtns = @__ctrl;
            @__ctrl.ID = "divBtns";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <div>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            // The alias is the same div, so the three buttons below become its children, between
            // the literal markup that opens and closes the inner divs.
            @__ctrl1 = @__ctrl;
            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            // The children are added as clear, info, then link, and that order is the order they
            // render in.
            __ctrl2 = this.__BuildControlbtnClear();
            __ctrl1.Controls.Add(__ctrl2);
            __ctrl1.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlbtnInfo();
            __ctrl1.Controls.Add(__ctrl3);
            __ctrl1.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControlhypParentLink();
            __ctrl1.Controls.Add(__ctrl4);
            // Closes the two inner divs that the first literal opened, so the buttons render
            // inside both of them.
            __ctrl1.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhdnUrl 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnUrl() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUrl = @__ctrl;
            @__ctrl.ID = "hdnUrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlRadWindow1 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlRadWindow1() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.RadWindow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWindow1";
            // Modal, kept inside the screen, 400 pixels high, with no status bar and close as its
            // only behaviour; its width is left to openTooltip, which sets it before each show.
            @__ctrl.Modal = true;
            @__ctrl.KeepInScreenBounds = true;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_relation_ocregarding_ascx __ctrl) {
            // Fills the control in markup order: the script block first, then each control with a
            // whitespace literal after it; changing the order changes the rendered HTML order.
            global::Telerik.Web.UI.RadCodeBlock __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __ctrl.Controls.Add(__ctrl1);
            __ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
            global::ASP.general_relation_ocregarding_ascx __ctrl2;
            // The alias is the control itself, so every later Add puts a child directly under this
            // control.
            __ctrl2 = __ctrl;
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblTitle();
            __ctrl2.Controls.Add(__ctrl3);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControllitReadOnly();
            __ctrl2.Controls.Add(__ctrl4);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource;
            ZenreNoResource = this.__BuildControlZenreNoResource1();
            __ctrl2.Controls.Add(ZenreNoResource);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Telerik.Web.UI.RadComboBox cmbObjectTypes;
            cmbObjectTypes = this.__BuildControlcmbObjectTypes();
            __ctrl2.Controls.Add(cmbObjectTypes);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            global::Telerik.Web.UI.RadComboBox cmbObjects;
            cmbObjects = this.__BuildControlcmbObjects();
            __ctrl2.Controls.Add(cmbObjects);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnProjectId;
            hdnProjectId = this.__BuildControlhdnProjectId();
            __ctrl2.Controls.Add(hdnProjectId);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnChildObjectType;
            hdnChildObjectType = this.__BuildControlhdnChildObjectType();
            __ctrl2.Controls.Add(hdnChildObjectType);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnChildObjectId;
            hdnChildObjectId = this.__BuildControlhdnChildObjectId();
            __ctrl2.Controls.Add(hdnChildObjectId);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl divBtns;
            // Building the panel also builds btnClear, btnInfo and hypParentLink, so those three
            // fields are filled here and nowhere else.
            divBtns = this.__BuildControldivBtns();
            __ctrl2.Controls.Add(divBtns);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnUrl;
            hdnUrl = this.__BuildControlhdnUrl();
            __ctrl2.Controls.Add(hdnUrl);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Telerik.Web.UI.RadWindow RadWindow1;
            RadWindow1 = this.__BuildControlRadWindow1();
            // Added last, so the window's markup comes after every other child of this control.
            __ctrl2.Controls.Add(RadWindow1);
            __ctrl2.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the children are built after it.
            base.FrameworkInitialize();
            // The tree must exist before rendering, because the script block reads the ClientID of
            // the fields this call fills.
            this.__BuildControlTree(this);
        }
    }
}
