namespace ASP {
    
    
    /// <summary>
    /// usercontrol_te_detailspopuppanel_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_detailspopuppanel_ascx : global::LorriLia.UserControl.TE.DetailsPopupPanel {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the virtual path of the control.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_te_detailspopuppanel_ascx() {
            this.AppRelativeVirtualPath = "~/usercontrol/TE/DetailsPopupPanel.ascx";
            if ((global::ASP.usercontrol_te_detailspopuppanel_ascx.@__initialized == false)) {
                global::ASP.usercontrol_te_detailspopuppanel_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// RadCodeBlock1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = @__ctrl;
            @__ctrl.ID = "RadCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderRadCodeBlock1));
            return @__ctrl;
        }

        private void __RenderRadCodeBlock1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n    var cu" +
                    "stom_4CtrlClientId = \'");
            
            #line 40 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_4Ctrl.ClientID);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var custom_5CtrlClientId = \'");
            
            #line 41 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_5Ctrl.ClientID);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var custom_6CtrlClientId = \'");
            
            #line 42 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_6Ctrl.ClientID);
            
            #line default
            #line hidden
            __w.Write("\';\r\n\r\n    var custom_4Type = \'");
            
            #line 44 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_4Type);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var custom_5Type = \'");
            
            #line 45 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_5Type);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var custom_6Type = \'");
            
            #line 46 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.custom_6Type);
            
            #line default
            #line hidden
            __w.Write("\';\r\n    var timesheetKind = ");
            
            #line 47 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.TimesheetType);
            
            #line default
            #line hidden
            __w.Write(";\r\n\r\n    function loadPopupData() {\r\n        var serviceItemId = TEIdPattern" +
                    ".TEChildObject(rowClicked);\r\n        var hiddenDetail = TEIdPattern.Hidde" +
                    "nObject(rowClicked, columnClicked);\r\n        var hiddenDataString = hidd" +
                    "enDetail.value;\r\n\r\n        var descriptionTextBox = document.getElement" +
                    "ById(\'");
            
            #line 53 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.txtDetail.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var billableDropDown = document.getElementById(\'");
            
            #line 54 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.ddlBillable.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var checkinTime = $find(\"");
            
            #line 55 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpintime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n        var checkoutTime = $find(\"");
            
            #line 56 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpouttime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n        var BreakTime = document.getElementById(\'");
            
            #line 57 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.rtbbreaktime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n\r\n        var billable;\r\n        var billableModify;\r\n        var " +
                    "jsonObject = new TimesheetDetailsJson();\r\n        if (hiddenDataString !" +
                    "= \'\') {\r\n            jsonObject.parse(hiddenDataString);\r\n        }\r\n    " +
                    "    if (jsonObject.sId == 0) {\r\n            billable = serviceItemId.get_" +
                    "value().split(\"|\")[1];\r\n            billableModify = serviceItemId.get_" +
                    "value().split(\"|\")[2];\r\n        }\r\n        else {\r\n\r\n            bil" +
                    "lable = jsonObject.bill;\r\n            billableModify = jsonObject.billMod" +
                    ";\r\n        }\r\n        descriptionTextBox.value = jsonObject.desc;\r\n    " +
                    "    setCustomValue(custom_4Type, custom_4CtrlClientId, jsonObject.c4);\r\n " +
                    "       setCustomValue(custom_5Type, custom_5CtrlClientId, jsonObject.c5);" +
                    "\r\n        setCustomValue(custom_6Type, custom_6CtrlClientId, jsonObject.c" +
                    "6);\r\n\r\n        if (timesheetKind == 2) {\r\n            var brkTime = new Ti" +
                    "meDuration(jsonObject.brk, false);\r\n            checkinTime.get_textBox(" +
                    ").value = jsonObject.chkIn;\r\n            checkoutTime.get_textBox().value =" +
                    " jsonObject.chkOut;\r\n            BreakTime.value = (isColon) ? brkTime.to" +
                    "Colon() : brkTime.toDuration();\r\n        }\r\n        else {\r\n            d" +
                    "ocument.getElementById(\'inOutCtrl\').style.display = \'none\';\r\n        }\r" +
                    "\n        billableDropDown.selectedIndex = (billable === \"Y\") ? 0 : 1;\r\n  " +
                    "      billableDropDown.disabled = (billableModify !== \"Y\") || cssreadonly;" +
                    "\r\n    }\r\n\r\n    function clearTD() {\r\n        if(confirm(\"Are you sure, you" +
                    " want to delete this entry?\")){\r\n        var timesheetDetailsJson = new Tim" +
                    "esheetDetailsJson();\r\n        if (timesheetKind == 2) {\r\n            var" +
                    " chkinTime = $find(\'");
            
            #line 95 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpintime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            var chkoutTime = $find(\'");
            
            #line 96 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpouttime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            var breakTimeCtrl = document.getElementById(\'");
            
            #line 97 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.rtbbreaktime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            chkinTime.clear(); \r\n            chkoutTime.clear();\r\n    " +
                    "        breakTimeCtrl.value = \'\';\r\n        }\r\n        var description = " +
                    "document.getElementById(\'");
            
            #line 101 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.txtDetail.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').value;\r\n        description.value = \'\';\r\n        var duration = TE" +
                    "IdPattern.InputObject(rowClicked, columnClicked);\r\n        duration.valu" +
                    "e = \'\';\r\n        //var finalDuration = new TimeDuration(0.00);\r\n        " +
                    "//if (isColon) {\r\n        //    duration.value = finalDuration.toColon();" +
                    "\r\n        //}\r\n        //else {\r\n        //    duration.value = finalDur" +
                    "ation.toDuration();\r\n        //}\r\n        totalPage();\r\n        SaveDetail" +
                    "s(\r\n            timesheetDetailsJson,\r\n            false);\r\n    }}\r\n\r\n    fu" +
                    "nction saveTD() {\r\n\r\n        var description = document.getElementById(\'" +
                    "");
            
            #line 116 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.txtDetail.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').value;\r\n        if (description.length > 2048) {\r\n            documen" +
                    "t.getElementById(\'detpopup_limitLabel_spnOverLimit\').style.display = \'inline" +
                    "-block\';\r\n            alert(\'The notes exceeds the maximum allowed 2048 ch" +
                    "aracters.\');\r\n            return;\r\n        }\r\n        var serviceItemId " +
                    "= TEIdPattern.TEChildObject(rowClicked);\r\n        var serviceItemValue = " +
                    "serviceItemId.get_value();\r\n        //serviceItemId = (serviceItemId.get_" +
                    "value() == \"\") ? \"0\" : serviceItemId.get_value()\r\n        serviceItemValue" +
                    " = (serviceItemValue == \"\") ? \"`0|N|N\" : serviceItemValue;\r\n        var s" +
                    "erviceSplit = serviceItemValue.split(\"|\");\r\n        var serviceItemPart " +
                    "= serviceSplit[0].split(\"`\");\r\n\r\n        var ddlBillable = document.getEl" +
                    "ementById(\'");
            
            #line 130 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.ddlBillable.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n        var billable = ddlBillable.options[ddlBillable.selectedIndex]." +
                    "value;\r\n        var billableModify = (ddlBillable.disabled) ? \"N\" : \"Y\";\r" +
                    "\n        var billActual = serviceSplit[2];\r\n\r\n        var duration = TEId" +
                    "Pattern.InputObject(rowClicked, columnClicked);\r\n\r\n        var showTick =" +
                    " (description.length > 0);\r\n        var tick = (showTick) ? \"Y\" : \"N\";\r\n\r\n" +
                    "        var tz = new Date().toString().match(/([A-Z]+[\\+-][0-9]+)/)[1];\r\n\r" +
                    "\n        var timesheetDetailsJson = new TimesheetDetailsJson();\r\n\r\n       " +
                    " timesheetDetailsJson.sIName = serviceItemPart[0];\r\n        timesheetDetail" +
                    "sJson.sId = serviceItemPart[1];\r\n        timesheetDetailsJson.dur = duration" +
                    ".value;\r\n        timesheetDetailsJson.bill = billable;\r\n        timeshee" +
                    "tDetailsJson.billMod = billableModify;\r\n        timesheetDetailsJson.tick " +
                    "= tick;\r\n        timesheetDetailsJson.desc = replaceWithEscapeSequence(desc" +
                    "ription);\r\n        timesheetDetailsJson.c4 = getCustomValue(custom_4Type, " +
                    "custom_4CtrlClientId);\r\n        timesheetDetailsJson.c5 = getCustomValue(c" +
                    "ustom_5Type, custom_5CtrlClientId);\r\n        timesheetDetailsJson.c6 = get" +
                    "CustomValue(custom_6Type, custom_6CtrlClientId);\r\n        timesheetDetails" +
                    "Json.timezone = tz;\r\n\r\n        if (timesheetKind == 2) {\r\n            var ch" +
                    "kinTime = $find(\'");
            
            #line 156 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpintime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            var chkoutTime = $find(\'");
            
            #line 157 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.dpouttime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            var breakTimeCtrl = document.getElementById(\'");
            
            #line 158 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.rtbbreaktime.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n\r\n" +
                    "            var t = new Date();\r\n" +
                    "            d = t.getDate();\r\n" +
                    "            m = t.getMonth() + 1;\r\n" +
                    "            y = t.getFullYear();\r\n\r\n" +
                    "            var checkIn = new Date(m + \"/\" + d + \"/\" + y + \" \" + chkinTime.get_textBox().value);\r\n" +
                    "            var checkOut = new Date(m + \"/\" + d + \"/\" + y + \" \" + chkoutTime.get_textBox().value);\r\n\r\n" +
                    "            var breakTime = new TimeDuration(breakTimeCtrl.value, isColon);\r\n\r\n" +
                    "            var diff = getTimeDiff(checkIn, checkOut);\r\n" +
                    "            var diffTime = new TimeDuration(diff, true);\r\n\r\n" +
                    "            if ((diffTime.toDuration() > 12.00)) {\r\n" +
                    "                alert(\"Total time should not be more than 12 hours\");\r\n" +
                    "                return;\r\n" +
                    "            }\r\n\r\n" +
                    "            var finalDuration = new TimeDuration(diffTime.toDuration() - breakTime.toDuration());\r\n\r\n" +
                    "            if (isColon) {\r\n" +
                    "                duration.value = finalDuration.toColon();\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                duration.value = finalDuration.toDuration();\r\n" +
                    "            }\r\n" +
                    "            aonv(duration);\r\n\r\n" +
                    "            timesheetDetailsJson.chkIn = chkinTime.get_textBox().value;\r\n" +
                    "            timesheetDetailsJson.chkOut = chkoutTime.get_textBox().value;\r\n" +
                    "            timesheetDetailsJson.brk = breakTime.toDuration();\r\n" +
                    "        }\r\n" +
                    "        SaveDetails(\r\n" +
                    "            timesheetDetailsJson.toString(),\r\n" +
                    "            showTick);\r\n" +
                    "    }\r\n\r\n" +
                    "    //refer: https://stackoverflow.com/a/11716317\r\n" +
                    "    // & https://stackoverflow.com/a/27516892\r\n" +
                    "    function replaceWithEscapeSequence(str) {\r\n" +
                    "        return str\r\n" +
                    "                  .replace(/\\n/g, \"\\\\n\")\r\n" +
                    "                  .replace(/\"/g, '\\\\\"');\r\n" +
                    "    }\r\n\r\n" +
                    "    function getTimeDiff(t1, t2) {\r\n" +
                    "        var t1val = Number(t1.getHours() * 60 + t1.getMinutes());\r\n" +
                    "        var t2val = Number(t2.getHours() * 60 + t2.getMinutes());\r\n" +
                    "        if (t2.getDay() != t1.getDay()) {\r\n" +
                    "            t2val = 1440 + t2val;\r\n" +
                    "        }\r\n" +
                    "        var oneHour = (1000 * 60 * 60);\r\n\r\n" +
                    "        var min = Math.floor((t2val - t1val) % 60);\r\n" +
                    "        min = (min <= 0) ? 0 : min;\r\n" +
                    "        var hours = parseInt((t2 - t1) / oneHour);\r\n\r\n" +
                    "        if (hours < 0) {\r\n" +
                    "            t2 = new Date(t2.setHours(t2.getHours() + 24));\r\n" +
                    "            return getTimeDiff(t1, t2);\r\n" +
                    "        }\r\n" +
                    "        return hours + ':' + ((min < 10) ? '0' + min : min);\r\n" +
                    "    }\r\n" +
                    "    \r\n" +
                    "    function setCustomValue(type, clientId, value) {\r\n" +
                    "        var finalId = clientId + ((type === \"Text\") ? \"_txtCustom\" : \"_ddlCustom\");\r\n" +
                    "        var obj = (type == \"Text\") ? document.getElementById(finalId) :\r\n" +
                    "                                    $find(finalId);\r\n" +
                    "        if (obj != null) {\r\n" +
                    "            if ((type == \"Text\")) {\r\n" +
                    "                obj.value = value;\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                var hiddenCtrl;\r\n" +
                    "                if (clientId.indexOf(\"custom_4\") > 0) {\r\n" +
                    "                    hiddenCtrl = document.getElementById(\"");
            
            #line 291 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.hdnCustom_4List.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n                }\r\n                else if (clientId.indexOf(\"custom_5\"" +
                    ") > 0) {\r\n                    hiddenCtrl = document.getElementById(\"");
            
            #line 294 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.hdnCustom_5List.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n                }\r\n                else if (clientId.indexOf(\"custom_6\"" +
                    ") > 0) {\r\n                    hiddenCtrl = document.getElementById(\"");
            
            #line 297 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            __w.Write(this.hdnCustom_6List.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n" +
                    "                }\r\n\r\n" +
                    "                var choiceStr = \"\";\r\n" +
                    "                if (hiddenCtrl != null) {\r\n" +
                    "                    choiceStr = hiddenCtrl.value;\r\n\r\n" +
                    "                    if (value !== \"\") {\r\n" +
                    "                        choiceStr = \",\" + choiceStr + \",\";  //,one,two,three,\r\n" +
                    "                        if (choiceStr.indexOf(\",\" + value + \",\") < 0) {\r\n" +
                    "                            choiceStr = choiceStr.substring(1, choiceStr.lastIndexOf(\",\"))\r\n" +
                    "                            choiceStr = choiceStr + ((choiceStr === \"\") ? \"\" : \",\") + value;\r\n" +
                    "                        }\r\n" +
                    "                        else {\r\n" +
                    "                            choiceStr = choiceStr.substring(1, choiceStr.lastIndexOf(\",\"))\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                    var choices = choiceStr.split(\",\");\r\n" +
                    "                    obj.clearItems();\r\n" +
                    "                    var items = obj.get_items();\r\n" +
                    "                    obj.trackChanges();\r\n" +
                    "                    var selectedIndex = 0;\r\n" +
                    "                    for (var i = 0; i < choices.length; i++) {\r\n" +
                    "                        var comboItem = new Telerik.Web.UI.RadComboBoxItem();\r\n" +
                    "                        comboItem.set_text(choices[i]);\r\n" +
                    "                        comboItem.set_value(choices[i]);\r\n" +
                    "                        items.add(comboItem);\r\n" +
                    "                        if (choices[i] === value) {\r\n" +
                    "                            comboItem.select();\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                    obj.commitChanges();\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "    }\r\n\r\n" +
                    "    function getCustomValue(type, clientId) {\r\n" +
                    "        var finalId = clientId + ((type === \"Text\") ? \"_txtCustom\" : \"_ddlCustom\");\r\n" +
                    "        var obj = (type == \"Text\") ? document.getElementById(finalId) : $find(finalId); //telerik function to get the telerik internal object from id\r\n" +
                    "        if (obj != null) {\r\n" +
                    "            return (type == \"Text\") ? obj.value : obj.get_value();\r\n" +
                    "        }\r\n\r\n" +
                    "        return '';\r\n" +
                    "    }\r\n" +
                    "    </script>\r\n\r\n");
        }
        
        /// <summary>
        /// loc1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Billable:";
            return @__ctrl;
        }
        
        /// <summary>
        /// ddlBillable control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlBillable() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlBillable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBillable";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// loc2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Notes:";
            return @__ctrl;
        }
        
        /// <summary>
        /// txtDetail control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDetail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ID = "txtDetail";
            @__ctrl.Rows = 3;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(265D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// limitLabel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_textboxlimit_ascx __BuildControllimitLabel() {
            global::ASP.usercontrol_textboxlimit_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_textboxlimit_ascx();
            this.limitLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "limitLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// lclCustom_4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclCustom_4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_4 = @__ctrl;
            @__ctrl.ID = "lclCustom_4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 488 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllclCustom_4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// custom_4Ctrl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_customusercontrol_ascx __BuildControlcustom_4Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_4Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_4Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCustom_4List control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCustom_4List() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustom_4List = @__ctrl;
            @__ctrl.ID = "hdnCustom_4List";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 491 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::ASP.usercontrol_customusercontrol_ascx __ctrl1 = this.__BuildControlcustom_4Ctrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 493 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnCustom_4List();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Template Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 486 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 490 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// trCustom_4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustom_4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustom_4 = @__ctrl;
            @__ctrl.ID = "trCustom_4";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// lclCustom_5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclCustom_5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_5 = @__ctrl;
            @__ctrl.ID = "lclCustom_5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 514 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllclCustom_5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// custom_5Ctrl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_customusercontrol_ascx __BuildControlcustom_5Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_5Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_5Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCustom_5List control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCustom_5List() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustom_5List = @__ctrl;
            @__ctrl.ID = "hdnCustom_5List";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 517 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::ASP.usercontrol_customusercontrol_ascx __ctrl1 = this.__BuildControlcustom_5Ctrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 519 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnCustom_5List();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Template Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 512 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 516 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// trCustom_5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustom_5() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustom_5 = @__ctrl;
            @__ctrl.ID = "trCustom_5";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// lclCustom_6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclCustom_6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_6 = @__ctrl;
            @__ctrl.ID = "lclCustom_6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 540 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllclCustom_6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// custom_6Ctrl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_customusercontrol_ascx __BuildControlcustom_6Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_6Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_6Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCustom_6List control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCustom_6List() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustom_6List = @__ctrl;
            @__ctrl.ID = "hdnCustom_6List";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Content Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 543 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::ASP.usercontrol_customusercontrol_ascx __ctrl1 = this.__BuildControlcustom_6Ctrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 545 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnCustom_6List();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Template Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 538 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 542 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// trCustom_6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustom_6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustom_6 = @__ctrl;
            @__ctrl.ID = "trCustom_6";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// in control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlin() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@in = @__ctrl;
            @__ctrl.ID = "in";
            @__ctrl.Text = "\r\n                                    <div class=\"d-inline-block\">In:</div>\r\n                  " +
                "              ";
            return @__ctrl;
        }
        
        /// <summary>
        /// dpintime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTimePicker __BuildControldpintime() {
            global::Telerik.Web.UI.RadTimePicker @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTimePicker();
            this.dpintime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpintime";
            @__ctrl.Attributes["style"] = "display: inline-block; width: 100px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// out control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlout() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@out = @__ctrl;
            @__ctrl.ID = "out";
            @__ctrl.Text = "\r\n                                    <div class=\"d-inline-block\">Out:</div>\r\n              " +
                "                  ";
            return @__ctrl;
        }
        
        /// <summary>
        /// dpouttime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTimePicker __BuildControldpouttime() {
            global::Telerik.Web.UI.RadTimePicker @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTimePicker();
            this.dpouttime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpouttime";
            @__ctrl.Attributes["style"] = "display: inline-block; width: 100px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// break control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlbreak() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@break = @__ctrl;
            @__ctrl.ID = "break";
            @__ctrl.Text = "\r\n                                    <div class=\"m-t-2 d-inline-block\">Break:</d" +
                "iv>\r\n                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// rtbbreaktime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlrtbbreaktime() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.rtbbreaktime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rtbbreaktime";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(65D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["onchange"] = "aonv(this);";
            return @__ctrl;
        }
        
        /// <summary>
        /// tdSave control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdSave() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdSave = @__ctrl;
            @__ctrl.ID = "tdSave";
            @__ctrl.Attributes["class"] = "p-r-12";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <input type=\"button\" onmousedown=\'javascript:saveTD();" +
                "\' value=\"Save\" />\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// tdClear control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdClear() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdClear = @__ctrl;
            @__ctrl.ID = "tdClear";
            @__ctrl.Attributes["class"] = "p-r-12";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <input type=\"button\" onmousedown=\'javascript:clearTD(" +
                ");\' value=\"Delete\" />\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// detailsPanel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated control field.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailsPanel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailsPanel = @__ctrl;
            @__ctrl.ID = "detailsPanel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <fieldset class=\"inputForm\">\r\n        <table>\r\n            <tr>\r\n                <td" +
                ">\r\n                    "));
            
            #line 842 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            
            #line 845 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlBillable();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                ">\r\n                    "));
            
            #line 849 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            
            #line 852 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtDetail();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div class=\"info\"" +
                ">\r\n                        "));
            
            #line 854 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::ASP.usercontrol_textboxlimit_ascx __ctrl5 = this.__BuildControllimitLabel();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            " +
                ""));
            
            #line 857 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControltrCustom_4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            "));
            
            #line 859 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControltrCustom_5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            "));
            
            #line 861 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8 = this.__BuildControltrCustom_6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <table id=" +
                "\"inOutCtrl\">\r\n                        <tr>\r\n                            <td class=" +
                "\"t-left\">\r\n                                "));
            
            #line 866 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl9 = this.__BuildControlin();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 872 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::Telerik.Web.UI.RadTimePicker __ctrl10 = this.__BuildControldpintime();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=" +
                "\"p-t-12\">\r\n                                "));
            
            #line 877 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl11 = this.__BuildControlout();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 883 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::Telerik.Web.UI.RadTimePicker __ctrl12 = this.__BuildControldpouttime();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=" +
                "\"t-left\">\r\n                                "));
            
            #line 888 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.Localize __ctrl13 = this.__BuildControlbreak();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 894 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControlrtbbreaktime();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n       " +
                "                 \r\n                    </table>\r\n                </td>\r\n  " +
                "          </tr>\r\n            \r\n            \r\n            \r\n            \r\n  " +
                "          \r\n        </table>\r\n    </fieldset>\r\n    <table class=\"p-t-12\">\r\n  " +
                "      <tr>\r\n            "));
            
            #line 911 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl15 = this.__BuildControltdSave();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 913 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl16 = this.__BuildControltdClear();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td class=\"cancel-link p-t-8\">\r\n                <a class=\"LoginContro" +
                "l\" href=\"javascript:void();\" onmousedown=\'javascript:HideModal();\'>Cancel</a>\r\n  " +
                "          </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_te_detailspopuppanel_ascx __ctrl) {
            
            #line 38 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::Telerik.Web.UI.RadCodeBlock __ctrl1 = this.__BuildControlRadCodeBlock1();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line 828 "..\..\usercontrol\TE\DetailsPopupPanel.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControldetailsPanel();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
