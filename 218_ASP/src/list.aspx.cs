namespace ASP
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Security;
	using System.Security.Cryptography;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Resources;
	using System.Web;
	using System.Web.Caching;
	using System.Web.Hosting;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.Configuration;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using System.Web.Profile;
	using System.ComponentModel;
	using System.Web.UI.Adapters;
	using System.Security.Principal;
	using System.Web.Routing;
	using LorriLia.Component.Web.UI;
	using Telerik.Web.UI;
	using LorriLia.General;
	using LorriLia.Component;
	using LorriLia.UserControl;
	using LorriLia.CRM;
	using LorriLia.CRM.Opportunities;
	
	
    public class crm_opportunities_list_aspx : LorriLia.CRM.Opportunities.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // This cast throws if the request's profile is not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events such as Page_Load. Every
        /// handler has to be attached explicitly, as ddlFilters does with Index_Changed.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // This cast throws if the running application instance is not global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_opportunities_list_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CRM/Opportunities/list.aspx";
            // The first instance fills these statics and every later instance reuses them; the
            // flag is read and set without a lock, so two first requests at once can both run this
            // block, each writing the same values.
            if ((crm_opportunities_list_aspx.__initialized == false)) {
                // Five entries: the page itself plus the four user controls it embeds. A change to
                // any of these files marks the page stale, so a new embedded control must be
                // listed here and the array size raised to match.
                dependencies = new string[5];
                dependencies[0] = "~/CRM/Opportunities/list.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/metabase/metagrid.ascx";
                dependencies[3] = "~/crm/opportunities/menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                crm_opportunities_list_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_opportunities_list_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            __ctrl1 = this.__BuildControl__control2();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The client script below relies on naming rules elsewhere on the page. ShowDetails
            // takes a record id by removing "cell" from the clicked element's id.
            // OnClientContextMenuShowing then reads hidden inputs "detail"+id and "type"+id, and
            // the menu items must carry the values 'leads' and 'opportunities'. selectDetailTab
            // swaps the type and reads "detail"+type+id. For example, clicking the 'leads' item
            // with id 42 reads "detailopportunities42". The meta tag forces IE8 document mode.
            __parser.AddParsedSubObject(new LiteralControl(@"
    <meta id=""meta1"" http-equiv=""X-UA-Compatible"" content=""IE=8"" />
    
    <style type=""text/css"">
        control.style.cursor='pointer';
    </style>
    <script type=""text/javascript"">
        function ShowToolTip(sender, args) {
            cell = args.get_element();
            if (cell.tagName.toLowerCase()!='td') {
                args.set_cancel(true);
            }
        }
        function ShowDetails(sender, eventArgs) {
            var menu = sender.get_contextMenu();
            menu.set_clientData(sender.getAttribute('id').replace('cell','' ));
            menu.show(eventArgs.get_domEvent());
        }
        function OnClientContextMenuShowing(sender, eventArgs) {
            var content = sender.get_element();
            var menu = sender.get_contextMenu();
            var item2 = menu.findItemByValue('leads');
            var item3 = menu.findItemByValue('opportunities');
            id = menu.get_clientData();
            var menuText = """";
            var detailText =  document.getElementById(""detail""+id ).value;
            var typeText = document.getElementById(""type""+id).value;
            if (typeText=='leads') {
                menu.findItemByValue('leads').setAttribute('class', 'link depressed detailLink');
                menu.findItemByValue('opportunities').setAttribute('class', 'detailLink');

            } else {
                menu.findItemByValue('opportunities').setAttribute('class', 'link depressed detailLink');
                menu.findItemByValue('leads').setAttribute('class', 'detailLink');
            }
            menuText = menuText + ""<div style='padding: 9px;'><table width='100%'><tr><td class='form'>"" + detailText + ""</td></tr></table></div>"";
            item2.get_messageTemplate().InnerHTML =  menuText;
            item3.get_messageTemplate().InnerHTML =  menuText;
        }
        
        function selectDetailTab(sender, eventArgs) {
            type = sender.get_value();
            var menu = sender.get_contextMenu();
            menu.hide();
            // if type is Opportunities, we show details from leads and viceversa.
            type = (type == 'leads') ? 'opportunities' : 'leads';

            id = menu.get_clientData();
            detailText =  document.getElementById(""detail"" + type + id ).value;
            menuText = ""<div style='padding: 9px;'><table width='100%'><tr><td class='form'>"" + detailText + ""</td></tr></table></div>"";
            
            
            sender.get_messageTemplate().InnerHTML = menuText;
            submenus = sender.get_items();
            
            for(i=0; i<submenus.get_count(); i++){
                submenu = submenus.getItem(i);
                if(submenu.get_value()==type){
                    submenu.setAttribute('class','linkSelected depressed detailLink');
                }else{
                    submenu.setAttribute('class','detailLink');
                }
            }
        }
    </script>
"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // The script manager is the first control added to the form, ahead of the tooltip and
            // other controls that need it on the page.
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private crm_opportunities_menus_ascx __BuildControlmenuup() {
            crm_opportunities_menus_ascx __ctrl;
            __ctrl = new ASP.crm_opportunities_menus_ascx();
            this.menuup = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlRadToolTip1() {
            LorriLia.Component.Web.UI.OCToolTip __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.RadToolTip1 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "RadToolTip1";
            // ShowToolTip cancels the tip unless the element it is shown for is a td.
            __ctrl.OnClientBeforeShow = "ShowToolTip";
            // This must equal imgDetails' ID. Renaming either one leaves the search-syntax tip
            // with no target.
            __ctrl.TargetControlID = "imgDetails";
            // The tip opens on click rather than on hover.
            __ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This help text documents the search syntax: "= Johns" matches a prefix, "*" joins
            // two terms, and quotes ask for an exact word. If the parsing of txtSearch changes,
            // this text has to change with it.
            __parser.AddParsedSubObject(new LiteralControl(@"
            <div style=""font-size: 11px; padding: 5px;"">
                <table width=""460"">
                    <tr>
                        <td align=""center"">
                            <b>Search String</b></span>
                        </td>
                    </tr>
                    <tr>
                        <td valign=""top"">
                            To find clients where surnames begin with ""Johns"", type the following<br />
                            &nbsp;   <b>criteria: "" = Johns"" </b>
                        </td>
                    </tr>
                    <tr><td>--------------------------------------------------------------------------------------------------</td></tr>
                    
                    <tr>
                         <td valign=""top"">
                            To find clients where surnames begin with both ""Johns"" and ""Lee"", type the following<br />
                            &nbsp; <b>criteria: "" = Johns*Lee"" </b>
                        </td>
                    </tr>
                    <tr><td>--------------------------------------------------------------------------------------------------</td></tr>
                    <tr>
                        <td valign=""top"">
                           To find exact match of a word, use quoto symbol. For example: <br/>
                           To find ""Flix"", please type the following<br/>
                           &nbsp;  <b>criteria: "" = \""Flix\"""" </b>
                        </td>
                    </tr>
                </table>
            </div>
        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgDetails() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDetails = __ctrl;
            __ctrl.ID = "imgDetails";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "cursor: pointer;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = __ctrl;
            __ctrl.ID = "loc1";
            __ctrl.Text = "Search:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtSearch";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.SingleLine;
            __ctrl.Columns = 20;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = __ctrl;
            __ctrl.ID = "loc2";
            __ctrl.Text = " IN ";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSearch() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlSearch";
            // Whatever is bound to ddlSearch must expose "name" and "id" columns; binding fails if
            // either is missing.
            __ctrl.DataTextField = "name";
            __ctrl.DataValueField = "id";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSearch() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSearch = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Go!");
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            __ctrl.Text = "Go";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Cancel");
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            __ctrl.Text = "Cancel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            <table cellpadding=\"0\" cellspacing=\"2\">\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        "));
            // Children are rendered in the order they are added. Here the tooltip comes first,
            // then its trigger image, then the "Search:" label, the text box, " IN ", the field
            // list, Go and Cancel.
            LorriLia.Component.Web.UI.OCToolTip __ctrl1 = this.__BuildControlRadToolTip1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlImage __ctrl2 = this.__BuildControlimgDetails();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </td>\r\n                                    <td class=\"gray11\">\r\n                                        <b>\r\n                                            "));
            System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("</b>\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlSearch();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl7 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl8 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // A row is filled through its Cells collection, and a table through its Rows
            // collection, rather than by adding parsed children.
            this.__BuildControl__control5(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 2px");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = __ctrl;
            __ctrl.ID = "loc3";
            __ctrl.Text = "Filter:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilters() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilters = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlFilters";
            // Picking a filter posts back at once and raises Index_Changed; no separate button is
            // needed.
            __ctrl.AutoPostBack = true;
            // Detaching before attaching keeps Index_Changed attached only once, even if this
            // builder runs more than once on the same instance.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.Index_Changed);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.Index_Changed);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypNew() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypNew = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypNew";
            __ctrl.Text = "New Filter";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypEdit() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypEdit";
            __ctrl.Text = "Edit Filter";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCopy() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCopy = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypCopy";
            __ctrl.Text = "Copy Filter";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("<span class=\"clabel-td\">"));
            System.Web.UI.WebControls.Localize __ctrl11 = this.__BuildControlloc3();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new LiteralControl("</span> <span style=\"padding-left: 3px;\">\r\n                                                "));
            System.Web.UI.WebControls.DropDownList __ctrl12 = this.__BuildControlddlFilters();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                                &nbsp;\r\n                                                "));
            System.Web.UI.WebControls.HyperLink __ctrl13 = this.__BuildControlhypNew();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                                "));
            System.Web.UI.WebControls.HyperLink __ctrl14 = this.__BuildControlhypEdit();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                                "));
            System.Web.UI.WebControls.HyperLink __ctrl15 = this.__BuildControlhypCopy();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                            </span>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl16;
            __ctrl16 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl16);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control11(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl18;
            __ctrl18 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl18);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl19;
            __ctrl19 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl19);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlfilterBox() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.filterBox = __ctrl;
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding: 3px;");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "boxBorder");
            __ctrl.ID = "filterBox";
            // The box holds three rows in this order: the search bar, a 2px spacer, and the filter
            // picker with its New, Edit and Copy links.
            this.__BuildControl__control3(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcLargeButton __BuildControlbtnNew() {
            LorriLia.Component.Web.UI.OcLargeButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcLargeButton();
            this.btnNew = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnNew";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "New Opportunity");
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/add.gif";
            __ctrl.Text = "New Opportunity";
            __ctrl.ToolTip = "Create a New Opportunity";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcLargeButton __BuildControlbtnImport() {
            LorriLia.Component.Web.UI.OcLargeButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcLargeButton();
            this.btnImport = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnImport";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Import Opportunities");
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/import.gif";
            // The button text is singular while the alternate text and tooltip say
            // "Opportunities".
            __ctrl.Text = "Import Opportunity";
            __ctrl.ToolTip = "Import Opportunities from csv file";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellNewButton() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.cellNewButton = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "vertical-align:bottom;");
            __ctrl.ID = "cellNewButton";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcLargeButton __ctrl20 = this.__BuildControlbtnNew();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcLargeButton __ctrl21 = this.__BuildControlbtnImport();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            // The message text is set here and the control starts hidden; it only appears if code
            // elsewhere makes it visible.
            __ctrl.Text = "Search String should be more than one letter.";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_metabase_metagrid_ascx __BuildControlgrdData() {
            general_metabase_metagrid_ascx __ctrl;
            __ctrl = new ASP.general_metabase_metagrid_ascx();
            // The grid is stored in grdData, which is how the rest of the page reaches it to bind
            // and configure data.
            this.grdData = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "grdData";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl22 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            crm_opportunities_menus_ascx __ctrl23 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl24 = this.__BuildControlfilterBox();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n              "));
            // The New and Import buttons sit in their own cell next to the filter box, aligned to
            // its bottom edge.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl25 = this.__BuildControlcellNewButton();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new LiteralControl("\r\n      </tr>\r\n        <tr>\r\n            <td style=\"min-height: 5px\" colspan=\"2\">\r\n                "));
            // The notice row spans both columns so the message lines up over the grid.
            usercontrol_notify_ascx __ctrl26 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            general_metabase_metagrid_ascx __ctrl27 = this.__BuildControlgrdData();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // The form wraps every server control on the page, which postbacks and the script
            // manager require.
            System.Web.UI.HtmlControls.HtmlForm __ctrl24 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(crm_opportunities_list_aspx __ctrl) {
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            System.Web.UI.IParserAccessor __parser;
            // Culture is set before any control is built, so text and formats created during
            // building follow the request's culture.
            this.InitializeCulture();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The XHTML 1.1 doctype comes before head and body.
            __parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters: the base set-up runs first, then the string resource pointer is
            // set before the tree is built, and the file dependencies are added last.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(crm_opportunities_list_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // The wrapped dependencies prepared in the constructor are added after the tree has
            // been built.
            this.AddWrappedFileDependencies(crm_opportunities_list_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Posted-back view state is checked against this fixed value. If the control tree
            // changes shape and the value stays the same, old view state can be applied to the
            // wrong controls; if the value changes, view state posted from pages rendered before
            // the change is rejected.
            return -867436073;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using ASP;
    
    
    /// <summary>
    /// Creates the page with a direct constructor call, so no reflection is needed for each
    /// request.
    /// </summary>
    internal class FastObjectFactory_app_web_list_aspx_f751c142 {
        
        private FastObjectFactory_app_web_list_aspx_f751c142() {
        }
        
        /// <summary>
        /// Each call returns a new page instance; instances are never shared between requests.
        /// </summary>
        private static object Create_ASP_crm_opportunities_list_aspx() {
            crm_opportunities_list_aspx @__o = new crm_opportunities_list_aspx();
            return @__o;
        }
    }
}
