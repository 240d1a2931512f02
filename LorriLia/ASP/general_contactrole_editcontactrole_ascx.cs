/*
 * Builds, at runtime, the control tree of a user control for editing contact roles.
 * FrameworkInitialize calls __BuildControlTree, which appends a theme helper, a client script, a
 * hidden notification control, a heading, a table cell holding a repeater, an add-row link button,
 * a save button and a cancel link, with literal HTML in between. Each builder method stores its
 * control in an inherited field, so base-class code can reach it. The repeater's header, item and
 * footer templates are builder delegates that run each time the repeater instantiates them. The
 * item template binds every data row's ContactId, IsPrimary, FirstName and LastName through
 * inherited helper methods into a radio button, a hidden input and a read-only text box.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///general_contactrole_editcontactrole_ascx 的派生类。
    ///</summary>
    public class general_contactrole_editcontactrole_ascx : LorriLia.General.ContactRole.EditContactRole {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// sets it to true on its first run.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///general_contactrole_editcontactrole_ascx 构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_contactrole_editcontactrole_ascx() {
            // The app-relative path lets the control resolve relative URLs against its markup
            // location, ~/General/ContactRole/EditContactRole.ascx.
            base.AppRelativeVirtualPath = "~/General/ContactRole/EditContactRole.ascx";
            if ((global::ASP.general_contactrole_editcontactrole_ascx.@__initialized == false)) {
                global::ASP.general_contactrole_editcontactrole_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///返回对配置文件的强类型引用。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // A direct cast, so it throws InvalidCastException if the request's profile is not a
            // DefaultProfile, and returns null when Context.Profile is null.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name such as Page_Load,
        /// so any lifecycle handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        ///返回对 Global.asax 中应用程序对象的类型化引用。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Same cast rule as Profile: it throws if the running application object is not the
            // global_asax type.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///获取名为 ZenreNoResource1 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            // The field is assigned before any property is set, and the skin is applied before ID
            // and IsBasicFunctions, so these explicit values override anything the theme skin
            // supplies.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 notifyMsg 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            // InitializeAsUserControl ties a user control created in code to the page, so its own
            // child tree is built before it joins this control's tree.
            global::ASP.usercontrol_notify_ascx @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden, so it renders nothing until code sets Visible to true on a later step
            // or request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 loc1 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlloc1() {
            // This heading literal is stored in the loc1 field, so code can replace the static
            // text "Set Contact Roles" before rendering.
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Set Contact Roles";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header-template labels are not stored in fields, because a template can be instantiated
        /// again on each data binding; TemplateControl = this makes resource and binding lookups
        /// resolve against this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control3() {
            global::System.Web.UI.WebControls.Localize @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Primary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column label for the contact column in the header row; built fresh each time the header
        /// template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Localize @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Contact";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column label for the role column; its position matches the combobox cell that each item
        /// row emits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control5() {
            global::System.Web.UI.WebControls.Localize @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Role";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the fixed header row whose radio button lets the user choose no primary
        /// contact.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Localize @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "No Primary Contact";
            return @__ctrl;
        }
        
        // 生成器: Template Container 类型为 System.Web.UI.WebControls.RepeaterItem。
        // 控件项是无容器的 RepeaterItem。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <strong>\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong></td>\r\n                            <td>\r\n                                <strong>\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong></td>\r\n                            <td>\r\n                                <strong>\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"light=m1\">\r\n                                <input type=\"radio\" id=\"rbPrimary\" name=\"Primary\" checked=\"checked\" value=\"-2\" />\r\n                            </td>\r\n                            <td colspan=\"2\" class=\"light=m1\">\r\n                                "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                "));
        }
        
        /// <summary>
        ///DataBoundLiteralControl。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            // The arguments are 11 static strings and 10 bound slots; rendering alternates them as
            // static 0, slot 0, static 1, … slot 9, static 10. For example, slot 0, the radio id,
            // lands between static 0, which ends in id=', and static 1, which begins with the
            // closing quote.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(11, 10);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <tr>\r\n                        <td class=\"light=m1\">\r\n                            <input type=\"radio\" id=\'");
            @__ctrl.SetStaticString(1, "\' name=\"Primary\"\r\n                                ");
            @__ctrl.SetStaticString(2, "\r\n                                ");
            @__ctrl.SetStaticString(3, "\r\n                                value=\'");
            @__ctrl.SetStaticString(4, "\' />\r\n                        </td>\r\n                        <td class=\"light=m1\">\r\n                            <input type=\"hidden\" id=\'");
            @__ctrl.SetStaticString(5, "\' name=\'");
            @__ctrl.SetStaticString(6, "\'\r\n                                value=\'");
            @__ctrl.SetStaticString(7, "\' />\r\n                            <input type=\"text\" readonly id=\'");
            @__ctrl.SetStaticString(8, "\' name=\'");
            @__ctrl.SetStaticString(9, "\' onfocus=\"this.blur()\"\r\n                                value=\'");
            @__ctrl.SetStaticString(10, "\' style=\"outline: none\" />\r\n                            ");
            // The bound slots stay empty until DataBinding fires and runs __DataBind__control8 for
            // this row's literal.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ten slots for one repeater row, in the same order as the static strings: 0
        /// radio id, 1 text from getDisable, 2 text from getisChecked, 3 radio value, 4 and 5
        /// hidden-input id and name, 6 hidden value, 7 and 8 text-box id and name, 9 display name.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The binding container is the RepeaterItem that owns this literal, and the Eval calls
            // below read fields from that item's current data row.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns a null or DBNull result into an empty string, so a missing
            // value leaves the slot blank instead of failing.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.SetRadioId(), System.Globalization.CultureInfo.CurrentCulture));
            // getDisable receives the row's ContactId, and whatever it returns is written as raw
            // text into the radio's tag, between the name attribute and the checked text.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.getDisable(this.Eval("ContactId")), System.Globalization.CultureInfo.CurrentCulture));
            // getisChecked maps the row's IsPrimary value to text inside the radio tag. Because
            // all rows share the name "Primary", the browser keeps only the last radio marked
            // checked, which also clears the header's default.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.getisChecked(this.Eval("IsPrimary")), System.Globalization.CultureInfo.CurrentCulture));
            // The radio's value is the row's ContactId, so the posted "Primary" field holds the
            // chosen contact's id, or -2 from the header row.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("ContactId"), System.Globalization.CultureInfo.CurrentCulture));
            // SetHdnId is called separately for the id and for the name. Both attributes match
            // only if it returns the same text on each call.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SetHdnId(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.SetHdnId(), System.Globalization.CultureInfo.CurrentCulture));
            // The hidden input posts the row's ContactId under the name from SetHdnId; the client
            // script overwrites it when a contact is picked.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("ContactId"), System.Globalization.CultureInfo.CurrentCulture));
            // The client script looks up 'hdnCon', 'txtCon' and 'radPrimary' followed by the row
            // number, so SetHdnId, SetTxtId and SetRadioId must produce ids of those forms for a
            // pick to reach the row.
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.SetTxtId(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(this.SetTxtId(), System.Globalization.CultureInfo.CurrentCulture));
            // The name that getName builds from FirstName and LastName is HTML-encoded, so quotes
            // or angle brackets in a name stay inside the value attribute.
            @__ctrl.SetDataBoundString(9, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.getName(this.Eval("FirstName"), this.Eval("LastName")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control9() {
            // One hyperlink per row, with no NavigateUrl or Text set here; the shared ID is made
            // unique per row by the RepeaterItem naming container.
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypContactSource";
            @__ctrl.ToolTip = "Click to add contact";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControl__control10() {
            // Each row gets its own ddlContactRoles combobox. Since RepeaterItem is a naming
            // container, code must look it up through each item, not through a field.
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlContactRoles";
            return @__ctrl;
        }
        
        // 生成器: Template Container 类型为 System.Web.UI.WebControls.RepeaterItem。
        // 控件项是无容器的 RepeaterItem。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light=m1\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
        }
        
        /// <summary>
        /// Footer template: it only closes the table that the header template opened, so the header
        /// and footer must stay paired or the markup is left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                "));
        }
        
        /// <summary>
        ///获取名为 rptContactRole 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptContactRole() {
            // Header and footer run once per data binding and the item template once per data row,
            // so zero rows still yields the header table with its no-primary row.
            global::System.Web.UI.WebControls.Repeater @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptContactRole = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "rptContactRole";
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 clmRoles 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlclmRoles() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.clmRoles = @__ctrl;
            @__ctrl.Attributes.Add("class", "boxBorder");
            @__ctrl.ID = "clmRoles";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrptContactRole();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 btnAddOneMoreRow 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnAddOneMoreRow() {
            // Link button that posts back to request another row; theme skin first, then explicit
            // ID, text and CSS class.
            global::System.Web.UI.WebControls.LinkButton @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnAddOneMoreRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddOneMoreRow";
            @__ctrl.Text = "Add additional row";
            @__ctrl.CssClass = "menu2";
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 clmAddRow 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlclmAddRow() {
            // The cell is a server control, stored in clmAddRow, so the add-row link can be hidden
            // as a whole along with its centering styles.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.clmAddRow = @__ctrl;
            @__ctrl.Attributes.Add("class", "menu2 p-b-24");
            @__ctrl.Attributes.Add("style", "text-align: center;");
            @__ctrl.ID = "clmAddRow";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControlbtnAddOneMoreRow();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            // Builds the save button's inner content, an icon element followed by the text
            // "Save&nbsp;", each time the button instantiates its content template.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                            "));
        }
        
        /// <summary>
        ///获取名为 btnUpdate 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnUpdate() {
            // EnableViewState is false, so property changes made to this button at runtime are not
            // kept across postbacks and must be applied again on each request.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Primary = true;
            @__ctrl.CssClass = "m-t-0";
            @__ctrl.EnableViewState = false;
            // SkinnedButton is a Telerik RadButtonType value and sets how the button is rendered.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        ///获取名为 btnCancel 的 财产。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            // CommandName "Cancel" is sent with the click's Command event, which also bubbles to
            // parent controls, so a container can react to the cancel.
            global::System.Web.UI.WebControls.LinkButton @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建此页的控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_contactrole_editcontactrole_ascx @__ctrl) {
            // Order of AddParsedSubObject calls is render order. ZenreNoResource1 comes first,
            // then the script, notification, heading, role cell, add-row cell and the save and
            // cancel buttons.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The script keeps one global ID: DisplayPopup(loc, 3) sets ID to 3 and opens a lookup
            // window. A later relTransferValue(57, "Sample") fills hdnCon3 with 57 and txtCon3
            // with "Sample", and enables radPrimary3 with value 57. Only the row of the latest
            // popup gets the pick.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    var ID = -1;\r\n    function DisplayPopup(loc, id) {\r\n        ID = id;\r\n        var url = loc + \'?oType=\' + 14 + \'&oId=\';\r\n        var prop = \'toolbar=0,location=0,scrollbars=1,width=500,height=500,top=100,left=200,resizable=yes,scrollbars=yes\';\r\n        windowOpen(url, \'lookup\', prop).focus();\r\n    }\r\n    function relTransferValue(id, name) {\r\n        document.getElementById(\'hdnCon\' + ID).value = id;\r\n        ////document.getElementById(\'txtCon\' + ID).innerHTML = name;\r\n        document.getElementById(\'txtCon\' + ID).value = name;\r\n        document.getElementById(\'radPrimary\' + ID).disabled = \'\';\r\n        document.getElementById(\'radPrimary\' + ID).value = id;\r\n    }\r\n</script>\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"menu2\" style=\"text-align: left;\">\r\n            "));
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControlclmRoles();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n    <tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControlclmAddRow();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"v-align-bottom\">\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the tree is built here, so every child
            // control and inherited field exists before the Init phase begins.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds one static method that creates the control with a direct constructor call; the private
    /// constructor prevents instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_editcontactrole_ascx_740bef06 {
        
        private FastObjectFactory_app_web_editcontactrole_ascx_740bef06() {
        }
        
        /// <summary>
        ///创建“General_ContactRole_EditContactRole_ascx”的实例。
        ///</summary>
        private static object Create_ASP_general_contactrole_editcontactrole_ascx() {
            // Each call returns a new control; its constructor sets the virtual path, and
            // FrameworkInitialize builds the tree later, when the framework initializes it.
            return new global::ASP.general_contactrole_editcontactrole_ascx();
        }
    }
}
