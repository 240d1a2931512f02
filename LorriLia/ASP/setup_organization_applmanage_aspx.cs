/*
 * Builds and renders the organization screen listing applications with on/off, Administrator, All
 * Users and per-role checkboxes, on top of the ApplManage base page. FrameworkInitialize calls
 * __BuildControlTree, which sets the Setting master page and registers __BuildControlcont as
 * content for the master's detailContent placeholder. That builder creates the page-level controls
 * in a fixed order, and __Rendercont writes the surrounding HTML and script and renders the
 * children by position. rptApp nests rptRoleHeader and rptRoleItem for role columns, and btnSave
 * posts back to Save. The first instance fills a static flag and dependency list that later
 * instances share.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// setup_organization_applmanage_aspx 的类
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class setup_organization_applmanage_aspx : global::LorriLia.Setup.Organization.ApplManage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpAsyncHandler, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled __fileDependencies, so later
        /// constructions skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the five virtual paths listed in the constructor. It is shared
        /// by every instance and handed to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// ASP.setup_organization_applmanage_aspx 的默认构造函数
        /// </summary>
        /// <remarks>
        /// 自动生成的构造函数。
        /// </remarks>
        public setup_organization_applmanage_aspx() {
            string[] dependencies;
            // Assigned on every construction, before the static check, because
            // AppRelativeVirtualPath belongs to each instance while the dependency list is per
            // type.
            this.AppRelativeVirtualPath = "~/Setup/Organization/applManage.aspx";
            // Only the first construction reaches this block. Any later instance finds the flag
            // already true and reuses the stored dependencies.
            if ((global::ASP.setup_organization_applmanage_aspx.@__initialized == false)) {
                // Five entries: the page itself, its master page and the three user controls it
                // refers to. A new user control or master reference would need another entry and a
                // larger array.
                dependencies = new string[5];
                dependencies[0] = "~/Setup/Organization/applManage.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/General/Applications.ascx";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies converts the plain path array into the form that
                // AddWrappedFileDependencies expects later, so the conversion happens once rather
                // than per request.
                global::ASP.setup_organization_applmanage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the field is filled, so an instance that sees the flag as true
                // also finds the dependency list assigned.
                global::ASP.setup_organization_applmanage_aspx.@__initialized = true;
            }
            // Marks the page as asynchronous, so requests go through BeginProcessRequest and
            // EndProcessRequest and not only through ProcessRequest.
            this.AsyncMode = true;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the site's profile object were of
        /// another type, this getter would throw an InvalidCastException on use.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object as global_asax. The cast throws if the
        /// running application instance is of a different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Hides the base Master property with one typed as the Setting master page, so page code
        /// can reach that master's members without casting.
        /// </summary>
        public global::ASP.setup_master_setting_master Master {
            get {
                return ((global::ASP.setup_master_setting_master)(base.Master));
            }
        }

        /// <summary>
        /// __BuildControlZenreNoResource1 是控件 ZenreNoResource1 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            // Builds the ZenreNoResource control. It is the first child added to cont, so
            // __Rendercont draws it at index 0.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // Storing the control in the base-class field lets ApplManage's code reach it by name.
            // Template controls further down are not stored this way, because each repeater item
            // creates its own copy.
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme before any property below is set, so values
            // assigned here take precedence over the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // The only setting besides the ID. Its effect lies inside ZenreNoResource and cannot
            // be seen here.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 是控件 PlaceHolder 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control3() {
            // A PlaceHolder with no children of its own. All of its output comes from the render
            // delegate attached below.
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // Swaps the placeholder's default child rendering for __Render__control3, so the
            // placeholder outputs only the style bundle markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// __Render__control3 是控件 PlaceHolder 的生成
        /// 的 Render 方法。
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Styles.Render returns the link tags for the "~/css/slider" bundle as an IHtmlString.
            // HttpUtility.HtmlEncode(object) passes such a value through unencoded, so real link
            // elements reach the page and not escaped text.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(global::System.Web.Optimization.Styles.Render("~/css/slider")));
        }
        
        /// <summary>
        /// __BuildControl__control2 是控件 RadCodeBlock 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControl__control2() {
            // Wraps the bundle placeholder in a RadCodeBlock and becomes the second child of cont,
            // rendered at index 1.
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds the literal whitespace around the placeholder so the code block's output keeps
            // the markup's line breaks and indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlnotify 是控件 notify 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotify() {
            // Creates the Notify user control as cont's third child, rendered at index 2 inside
            // the first div of the topgap block.
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notify = @__ctrl;
            // InitializeAsUserControl ties the user control to this page and runs its own
            // initialization, so its inner controls exist before the page's lifecycle reaches
            // them.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGroupName 是控件 lblGroupName 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // lblGroupName has no Text here. The text shown between "Current Applications for :"
            // and "Org'n" has to be set by ApplManage's code.
            this.lblGroupName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupName";
            @__ctrl.CssClass = "oc-subheader";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc2 是控件 loc2 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            // This fixed sentence fills the screen-description label under the heading. It is set
            // here and not in ApplManage's code.
            @__ctrl.Text = "Allows you to Add/Remove applications accessible to your group.";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnSelectUser 是控件 btnSelectUser 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlbtnSelectUser() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.btnSelectUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSelectUser";
            // Only the caption is set. Any NavigateUrl for this link would come from ApplManage's
            // code.
            @__ctrl.Text = "Check User Application";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 是控件 HyperLink 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control5() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID hyp1 is reused in every header rendering, but the header template is
            // instantiated once per rptApp binding.
            @__ctrl.ID = "hyp1";
            // javascript:void(0) keeps the link from navigating, so clicking it runs only the
            // onclick handler headerClicked.
            @__ctrl.NavigateUrl = "javascript:void(0)";
            @__ctrl.CssClass = "c-pointer";
            @__ctrl.Attributes.Add("title", "Click to see users in this role");
            // headerClicked reads this value and opens privilegeusers.aspx?roleid=-2 in the modal
            // window. This link sits in the Administrator column header.
            @__ctrl.Attributes.Add("value", "-2");
            @__ctrl.Attributes.Add("onclick", "headerClicked(this)");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-user HyperLinkIcon\"></i>\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 是控件 HyperLink 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control6() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Same shape as hyp1 but placed in the All Users column header. Its value of -3 makes
            // headerClicked open privilegeusers.aspx?roleid=-3.
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "javascript:void(0)";
            @__ctrl.CssClass = "c-pointer";
            @__ctrl.Attributes.Add("title", "Click to see users in this role");
            @__ctrl.Attributes.Add("value", "-3");
            @__ctrl.Attributes.Add("onclick", "headerClicked(this)");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-user HyperLinkIcon\"></i>\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 是控件 Literal 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // litRoleHead receives no text here. Any heading text for a role column must come from
            // rptRoleHeader_ItemDataBound or other ApplManage code.
            @__ctrl.ID = "litRoleHead";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 是控件 HyperLink 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control10() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unlike hyp1 and HyperLink1, this link has no fixed value and no NavigateUrl. Its
            // value comes from data binding per role.
            @__ctrl.ID = "hypRoleId";
            @__ctrl.CssClass = "c-pointer";
            @__ctrl.Attributes.Add("title", "Click to see users in this role");
            @__ctrl.Attributes.Add("onclick", "headerClicked(this)");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <i class=\"icon-oc-user HyperLinkIcon\"></i>\r\n                                                                "));
            // Hooks the handler that sets the value attribute when the surrounding role header
            // item is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control10 方法是 hypRoleId 控件的 DataBinding 方法。
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            
            // Eval reads the Item1 property of the current role item. A role item whose Item1 is 5
            // renders value="5", and a click opens privilegeusers.aspx?roleid=5. A data item
            // without an Item1 property makes Eval throw during binding.
            Target.Attributes.Add("value", System.Convert.ToString(this.Eval("Item1"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control8 是控件  的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each role header item outputs one th cell, laid out like the Administrator and All
            // Users header cells: a title div followed by the icon link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <th>\r\n                                                        <div class=\"d-flex\">\r\n                                                            <div>\r\n                                                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                            <div class=\"d-flex items-center\">\r\n                                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </th>\r\n                                                "));
        }
        
        /// <summary>
        /// __BuildControl__control7 是控件 Repeater 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // Each bound role gets a fresh copy of the template from __BuildControl__control8, so
            // litRoleHead and hypRoleId exist once per role.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control8);
            @__ctrl.ID = "rptRoleHeader";
            // Removing before adding guarantees exactly one subscription of
            // rptRoleHeader_ItemDataBound, so each item fires the handler once.
            @__ctrl.ItemDataBound -= new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRoleHeader_ItemDataBound);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRoleHeader_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 是控件  的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The header row's fixed columns are Application, an unlabeled column for the on/off
            // switch, Administrator and All Users. The role columns from rptRoleHeader then follow
            // in the same row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <thead>\r\n                                        <tr class=\"alternate-row\">\r\n                                            <th>Application</th>\r\n                                            <th></th>\r\n                                            <th>\r\n                                                <div class=\"d-flex\">\r\n                                                    <div>\r\n                                                        Administrator\r\n                                                    </div>\r\n                                                    <div class=\"d-flex items-center\">\r\n                                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </th>\r\n                                            <th>\r\n                                                <div class=\"d-flex\">\r\n                                                    <div>\r\n                                                        All Users\r\n                                                    </div>\r\n                                                    <div class=\"d-flex items-center\">\r\n                                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </th>\r\n                                            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl3;
            // The role header repeater is built inside the header template. The header row only
            // gets role columns if it is bound, which must happen after rptApp creates its header.
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </tr>\r\n                                    </thead>\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control12 是控件 Literal 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // litApps is the first cell of each application row. It has no text here, so the
            // application name must be supplied per item.
            @__ctrl.ID = "litApps";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 是控件 divDisabled 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A server-side div, so the client script can locate it by its id suffix
            // "_divDisabled" together with a value attribute equal to the application id.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divDisabled";
            // setDisabled writes "(disabled by Site Admin)" into this div and fades the row. The
            // error-text class styles that message.
            @__ctrl.Attributes.Add("class", "f-x-small ocError-text");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 是控件 chkOnOff 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control14() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOnOff";
            // Clicking the switch runs appOnOffClicked, which copies its state to chkAdm and turns
            // All Users and the row's role boxes on or off.
            @__ctrl.Attributes.Add("onclick", "appOnOffClicked(this)");
            // Every row starts switched on. Any row meant to start off has to be changed after
            // binding, on the server or by the client script.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 是控件 chkAdm 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control15() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAdm";
            // Administrator access starts checked and can't be changed by the user. Only
            // appOnOffClicked changes it, mirroring the on/off switch.
            @__ctrl.Checked = true;
            // Browsers don't submit disabled inputs, so this box's state is not posted back from
            // the form.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 是控件 chkAllUsers 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control16() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllUsers";
            // All Users starts checked on every row. While it is checked, allUserClicked keeps
            // that row's role boxes disabled and unchecked.
            @__ctrl.Checked = true;
            @__ctrl.Attributes.Add("onclick", "allUserClicked(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 是控件 chkRoleOnOff 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control19() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each role cell holds one chkRoleOnOff. Its id ends with "_chkRoleOnOff", which is
            // the suffix the script's role selectors match.
            @__ctrl.ID = "chkRoleOnOff";
            // roleOnOffClicked unchecks the row's All Users box whenever a role box is checked, so
            // a row never shows All Users and a single role at once after a click.
            @__ctrl.Attributes.Add("onclick", "roleOnOffClicked(this)");
            // Role boxes start disabled on the server. The script enables them only when the row's
            // All Users box is unchecked.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 是控件  的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each role item outputs one centered td, giving one checkbox column per role to match
            // the role header columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <td class=\"t-center\">\r\n                                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            "));
        }
        
        /// <summary>
        /// __BuildControl__control17 是控件 Repeater 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // Each role bound for an application row gets its own chkRoleOnOff, built by
            // __BuildControl__control18.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control18);
            @__ctrl.ID = "rptRoleItem";
            // As with the role header, removing first ensures rptRoleItem_ItemDataBound runs once
            // per role item.
            @__ctrl.ItemDataBound -= new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRoleItem_ItemDataBound);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRoleItem_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 是控件  的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each application row outputs its name cell, the on/off switch cell, the
            // Administrator and All Users cells, and then the role cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The switch is the CheckBox inside a label styled oc-switch, with a sibling span that
            // draws the slider using the slider bundle rendered earlier.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            <label class=\"oc-switch\">\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <span class=\"oc-slider round\"></span>\r\n                                            </label>\r\n                                        </td>\r\n                                        <td class=\"t-center\">\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\"t-center\">\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        "));
            global::System.Web.UI.WebControls.Repeater @__ctrl6;
            // Each application row creates its own rptRoleItem, so role checkboxes must be bound
            // per row, with the row's id in each box's value.
            @__ctrl6 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControlrptApp 是控件 rptApp 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptApp() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The header template builds the column headings once per binding. The item template
            // builds one table row per application.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control11);
            @__ctrl.ID = "rptApp";
            // Removing before adding means rptApp_ItemDataBound is attached once and runs once per
            // item.
            @__ctrl.ItemDataBound -= new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptApp_ItemDataBound);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptApp_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 是控件  的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Sets the button's content to a save icon followed by the text "Save" and a
            // non-breaking space, in place of a plain caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n            "));
        }
        
        /// <summary>
        /// __BuildControlbtnSave 是控件 btnSave 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // ContentTemplate supplies the icon and text markup from __BuildControl__control20.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control20);
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.Attributes.Add("alternatetext", "Save");
            // View state is off for the button, so its properties are rebuilt from these settings
            // on each request and not restored from the posted page.
            @__ctrl.EnableViewState = false;
            // LinkButton type makes the button render as a link-style button that still posts
            // back.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.Click -= new System.EventHandler(this.Save);
            // A click posts back and runs Save in ApplManage, where the posted checkbox states are
            // handled.
            @__ctrl.Click += new System.EventHandler(this.Save);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCancel 是控件 hypCancel 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            // Only the CSS class and caption are set. Where Cancel leads depends on a NavigateUrl
            // set elsewhere.
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlradWindow 是控件 radWindow 的生成
        /// 的 Build 方法。
        /// </summary>
        private global::Telerik.Web.UI.RadWindow @__BuildControlradWindow() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radWindow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindow";
            // The window is modal and becomes the target of headerClicked through openRadWindow,
            // which finds it by ClientID.
            @__ctrl.Modal = true;
            // These flags allow only closing and moving. Resize, maximize, minimize, pin and
            // reload are not offered.
            @__ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.KeepInScreenBounds = true;
            // Names the client function defined in the page script. Closing the window reloads the
            // whole page, so changes made in the popup appear and unsaved checkbox edits are lost.
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcont 是控件 cont 的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            // ZenreNoResource1 is built before the parser cast but added first, so it still sits
            // at Controls[0].
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.usercontrol_notify_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlnotify();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblGroupName();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnSelectUser();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Repeater @__ctrl7;
            @__ctrl7 = this.@__BuildControlrptApp();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Telerik.Web.UI.RadWindow @__ctrl10;
            @__ctrl10 = this.@__BuildControlradWindow();
            @__parser.AddParsedSubObject(@__ctrl10);
            // With a render delegate set, cont's HTML comes from __Rendercont, which places each
            // child by index between blocks of fixed markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// __Rendercont 是控件 cont 的生成
        /// 的 Render 方法。
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Styles the disabled look of Telerik form-decorated inputs as 35 percent opacity,
            // overriding other rules with !important.
            @__w.Write("\r\n    <style type=\"text/css\">\r\n        .rfdInputDisabled {\r\n            opacity: .35 !important;\r\n        }\r\n    </style>\r\n    ");
            // Controls[0] through Controls[9] are positional. They must match the order in which
            // __BuildControlcont adds children: ZenreNoResource1, the code block, notify,
            // lblGroupName, loc2, btnSelectUser, rptApp, btnSave, hypCancel, radWindow. Inserting
            // or reordering a child there shifts every index here, so the wrong control renders in
            // each slot.
            parameterContainer.Controls[0].RenderControl(__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            // The topgap block wraps the notify area, the heading table, the application grid and
            // the buttons.
            @__w.Write("\r\n    <div class=\"topgap\">\r\n        <div>\r\n            ");
            parameterContainer.Controls[2].RenderControl(__w);
            @__w.Write("\r\n        </div>\r\n        <table>\r\n            <tr>\r\n                <td>Current Applications for :&nbsp;\r\n                ");
            parameterContainer.Controls[3].RenderControl(__w);
            // Renders the group name label inside the heading, between the fixed text "Current
            // Applications for :" and "Org'n".
            @__w.Write("\r\n                    Org\'n\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-t-8\">\r\n                    <label class=\"screen-description\">\r\n                        ");
            parameterContainer.Controls[4].RenderControl(__w);
            @__w.Write("\r\n                    </label>\r\n                </td>\r\n            </tr>\r\n            <tr class=\"m-t-16 d-inline-block f-right p-r-24\">\r\n                <td>\r\n                    ");
            parameterContainer.Controls[5].RenderControl(__w);
            // The innerTable class is the selector the ready handler uses to attach floatThead,
            // which keeps the header row visible 46 pixels from the top while scrolling.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"editable-table2 m-t-0 p-0 w-fit-content\">\r\n                        <table class=\"innerTable\" border=\"1\">\r\n                            ");
            // rptApp renders both thead and rows inside this table. The header template's thead is
            // what floatThead floats.
            parameterContainer.Controls[6].RenderControl(__w);
            @__w.Write("\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ");
            // Save and Cancel render after the grid table and before the inline script.
            parameterContainer.Controls[7].RenderControl(__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[8].RenderControl(__w);
            // The first inline script binds $ to the jQuery copy that ships with the Telerik
            // controls, so the later inline code can use $ without declaring it.
            @__w.Write("\r\n    </div>\r\n\r\n    <script type=\"text/javascript\">\r\n        let $ = $telerik.$\r\n    </script>\r\n\r\n    <script type=\"text/javascript\" src=\"");
            // FloatTheadJs supplies the URL written into the src attribute. That script has to
            // load before the inline ready handler, which calls floatThead on the table.
            __w.Write(this.FloatTheadJs());
            // The client script finds checkboxes by two things: the id ending in "_" plus the
            // server ID, and the value attribute. chkOnOff, chkAdm and chkAllUsers carry the
            // application id as value. chkRoleOnOff carries "appId,roleId", for example "12,5".
            // Renaming a checkbox ID or changing that value format breaks the selectors silently,
            // because jQuery just matches nothing. appOnOffClicked matches role boxes with value
            // ^= "appId,", as allUserClicked does, which only matches at the start, so application
            // 2 does not match "12,5". doRoleAppReverseCorrection inverts every
            // enabled role box, so calling it twice restores the original state. setDisabled
            // matches divDisabled by the same value attribute.
            @__w.Write("\"></script>\r\n\r\n    <script type=\"text/javascript\">\r\n        //let $ = $telerik.$\r\n        $(document).ready(function () {\r\n            var $table = $(\'table.innerTable\');\r\n            $table.floatThead({ top: 46 });\r\n            startScript();\r\n        });\r\n\r\n        function getCheckBoxId(aspCheckBoxId, value) {\r\n            return \'input[type=\"checkbox\"][id $= \"_\' + aspCheckBoxId + \'\"][value = \"\' + value + \'\"]\'\r\n        }\r\n\r\n        function setValueAppOnOff(appId, isOn) {\r\n            let $ = $telerik.$\r\n            let chkSelector =\r\n                getCheckBoxId(\"chkOnOff\", appId)\r\n            $(chkSelector).prop(\"checked\", isOn)\r\n            appOnOffClicked($(chkSelector)[0])\r\n        }\r\n\r\n        function setValueAllUsers(appId, isOn) {\r\n            let $ = $telerik.$\r\n            let chkSelector =\r\n                getCheckBoxId(\"chkAllUsers\", appId)\r\n            if (!$(chkSelector).prop(\'disabled\')) {\r\n                $(chkSelector).prop(\"checked\", isOn)\r\n                allUserClicked($(chkSelector)[0])\r\n            }\r\n        }\r\n\r\n        function setBlockedRole(appId, roleId) {\r\n            let $ = $telerik.$\r\n            let chkSelectorRole =\r\n                getCheckBoxId(\"chkRoleOnOff\", appId + \',\' + roleId)\r\n            if (!$(chkSelectorRole).prop(\'disabled\')) {\r\n                $(chkSelectorRole).prop(\"checked\", true)\r\n            }\r\n        }\r\n\r\n        // Have to do it temporarily because database stores blocked roles\r\n        function doRoleAppReverseCorrection() {\r\n            let $ = $telerik.$\r\n            let chkSelectorRole =\r\n                \'input[type=\"checkbox\"][id $= \"_chkRoleOnOff\"]:enabled\'\r\n            // From: https://stackoverflow.com/a/26710200\r\n            $(chkSelectorRole).each(function () {\r\n                this.checked = !this.checked;\r\n            });\r\n        }\r\n\r\n        function setDisabled(appId) {\r\n            let $ = $telerik.$\r\n            let appSelector =\r\n                \'[id $= \"_divDisabled\"][value = \"\' + appId + \'\"]\'\r\n            $(appSelector).text(\"(disabled by Site Admin)\")\r\n            $(appSelector).parent().parent().css(\"opacity\", \"0.5\")\r\n            let chkSelector =\r\n                getCheckBoxId(\"chkOnOff\", appId)\r\n            $(chkSelector).prop(\"disabled\", true)\r\n        }\r\n\r\n        function roleOnOffClicked(chkRoleOnOff) {\r\n            let $ = $telerik.$\r\n            let attributeValues = chkRoleOnOff.getAttribute(\"value\").split(\",\");\r\n            let rptAllUsersIdSelector =\r\n                getCheckBoxId(\"chkAllUsers\", attributeValues[0])\r\n            if (chkRoleOnOff.checked) {\r\n                $(rptAllUsersIdSelector).prop(\"checked\", false);\r\n            }\r\n        }\r\n\r\n        function appOnOffClicked(chkAppOnOff) {\r\n            if (chkAppOnOff === undefined) return; // Some apps are showing up here that are no longer used\r\n            // as they are showing in the blocked list.\r\n            let $ = $telerik.$\r\n            let attributeValue = chkAppOnOff.getAttribute(\"value\");\r\n            let rptAdmIdSelector =\r\n                getCheckBoxId(\"chkAdm\", attributeValue)\r\n            $(rptAdmIdSelector).prop(\"checked\", chkAppOnOff.checked)\r\n            let rptAllUsersIdSelector =\r\n                getCheckBoxId(\"chkAllUsers\", attributeValue)\r\n            let rptRoleidSelector =\r\n                \'input[type=\"checkbox\"][id*=\"_chkRoleOnOff\"][value ^= \"\' + attributeValue + \',\"]\'\r\n            if (!chkAppOnOff.checked) {\r\n                $(rptAllUsersIdSelector).prop(\"disabled\", true)\r\n                $(rptAllUsersIdSelector).prop(\"checked\", false)\r\n                $(rptRoleidSelector).prop(\"checked\", false)\r\n            }\r\n            else {\r\n                $(rptAllUsersIdSelector).prop(\"checked\", true)\r\n                $(rptAllUsersIdSelector).prop(\"disabled\", false)\r\n            }\r\n            $(rptRoleidSelector).prop(\"disabled\", true)\r\n\r\n        }\r\n\r\n        function allUserClicked(chkAllUsers) {\r\n            let $ = $telerik.$\r\n            let attributeValue = chkAllUsers.getAttribute(\"value\");\r\n            let rptRoleidSelector =\r\n                \'input[type=\"checkbox\"][id $= \"_chkRoleOnOff\"][value ^= \"\' + attributeValue + \',\"]\'\r\n            if (chkAllUsers.checked) {\r\n                $(rptRoleidSelector).prop(\"disabled\", true)\r\n                $(rptRoleidSelector).prop(\"checked\", false)\r\n            } else {\r\n                $(rptRoleidSelector).prop(\"disabled\", false)\r\n            }\r\n        }\r\n\r\n        function headerClicked(spnRoleId) {\r\n            let roleId = spnRoleId.getAttribute(\"value\");\r\n            openRadWindow(\"privilegeusers.aspx?roleid=\" + roleId, \"Users in this Role\");\r\n        }\r\n\r\n        function openRadWindow(url, title) {\r\n            var oWnd = $find(\'");
            // The radWindow ClientID is written into the $find call, so openRadWindow reaches the
            // server's RadWindow even when the master page changes the client id.
            __w.Write(this.radWindow.ClientID);
            // RadWindowClose sets window.location to itself, which reloads the current URL. This
            // applies to every close of the popup, including one with no changes.
            @__w.Write("\');\r\n            oWnd.SetTitle(title);\r\n            oWnd.set_visibleStatusbar(false);\r\n            oWnd.setUrl(url);\r\n            oWnd.show();\r\n            oWnd.center(1, 1);\r\n            return false;\r\n        }\r\n\r\n        function RadWindowClose(sender, args) {\r\n            window.location = window.location;\r\n        }\r\n    </script>\r\n\r\n    ");
            // radWindow renders last, after the script, at index 9, the highest position cont has.
            parameterContainer.Controls[9].RenderControl(__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// __BuildControlTree 方法是使用在 applmanage.aspx 类中的控件的生成
        /// 的 Build 方法。
        /// </summary>
        private void @__BuildControlTree(global::ASP.setup_organization_applmanage_aspx @__ctrl) {
            // The master page file is set before content templates are registered, so the page's
            // content fills the Setting master.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // InitializeCulture runs before any content is built, so culture-dependent formatting,
            // such as the ToString in the role header binding, uses the request's culture.
            this.InitializeCulture();
            // The content of cont goes into the master's detailContent placeholder. The name has
            // to match a ContentPlaceHolder ID in Setting.master for this content to appear.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own markup outside the Content block is a line break, added as a literal
            // so the page keeps the markup's exact whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法生成
        /// 页面控件层次结构。
        /// </summary>
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built on this page
            // instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list, so a change to the page, its master or any of
            // the three user controls invalidates the compiled page.
            this.AddWrappedFileDependencies(global::ASP.setup_organization_applmanage_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// applmanage.aspx 的 GetTypeHashCode 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成函数。
        /// </remarks>
        public override int GetTypeHashCode() {
            // Returns a fixed value. The page framework folds the type hash into view state
            // checking, so it has to stay the same between a render and its postback.
            return -959536739;
        }
        
        /// <summary>
        /// setup_organization_applmanage_aspx 的 BeginProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成函数。
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.IAsyncResult BeginProcessRequest(System.Web.HttpContext context, System.AsyncCallback cb, object data) {
            // Because AsyncMode is set, the runtime takes this path. AsyncPageBeginProcessRequest
            // runs the page lifecycle and lets asynchronous work finish before EndProcessRequest.
            return this.AsyncPageBeginProcessRequest(context, cb, data);
        }
        
        /// <summary>
        /// setup_organization_applmanage_aspx 的 EndProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成函数。
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void EndProcessRequest(System.IAsyncResult ar) {
            // Ends the asynchronous request begun in BeginProcessRequest. Any exception raised
            // during the lifecycle surfaces from this call.
            this.AsyncPageEndProcessRequest(ar);
        }
        
        /// <summary>
        /// setup_organization_applmanage_aspx 的 ProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成函数。
        /// </remarks>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The synchronous entry point. It forwards to the base Page implementation unchanged.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
