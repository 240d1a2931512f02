namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    public class desktop_member_grouplist_aspx : global::LorriLia.Desktop.Member.GroupList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {

        private static bool @__initialized;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_member_grouplist_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/Member/groupList.aspx";
            if ((global::ASP.desktop_member_grouplist_aspx.@__initialized == false))
            {
                dependencies = new string[8];
                dependencies[0] = "~/Desktop/Member/groupList.aspx";
                dependencies[1] = "~/desktop/member/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/usercontrol/alphabetgrid.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/general/ActivitiesStream.ascx";
                dependencies[6] = "~/general/NewImportButton.ascx";
                dependencies[7] = "~/general/UserFilter.ascx";
                global::ASP.desktop_member_grouplist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_member_grouplist_aspx.@__initialized = true;
            }
        }

        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected new global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function openRadWindow(navigationUrl, title) {\r" +
                    "\n            var oWnd = $find(\'GeneralWindow\');\r\n            oWnd.SetTitle(title);\r\n            oWnd.setUrl(navigationUrl);" +
                    "\r\n            oWnd.show();\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .RadMenu_Context {\r" +
                    "\n            overflow: auto !important;\r\n            height: 400px !important;\r\n        }\r\n\r\n        #filterBox div {\r" +
                    "\n            display: inline-block;\r\n        }\r\n\r\n        .label {\r\n            font-size: smaller;\r\n            fo" +
                    "nt-weight: bold;\r\n            opacity: 0.6;\r\n            display: block !important;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control3()
        {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            ((global::LorriLia.CustomControl.ZenreNoResource)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::LorriLia.CustomControl.ZenreNoResource)(@__ctrl)).IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1()
        {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((global::LorriLia.CustomControl.ZenreNoResource)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            ((global::LorriLia.CustomControl.ZenreNoResource)(@__ctrl)).IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            ((global::LorriLia.Component.Web.UI.OCScriptManager)(@__ctrl)).EnablePageMethods = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control4()
        {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            return @__ctrl;
        }

        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n            <script\r\n                type=\"text/javascript\"\r\n                src=\'");
            @__w.Write(global::LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            @__w.Write("\'></script>\r\n            <script type=\"text/javascript\">\r\n                $ = $telerik.$;\r\n           " +
                    "     var stickyBar = new StickyBar(window);\r\n            </script>\r\n        ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCFormDecorator @__BuildControl__control5()
        {
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCFormDecorator();
            ((global::LorriLia.Component.Web.UI.OCFormDecorator)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadFormDecorator)(@__ctrl)).DecoratedControls = ((global::Telerik.Web.UI.FormDecoratorDecoratedControls)(65535));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_member_menus_ascx @__BuildControlmenuup()
        {
            global::ASP.desktop_member_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_member_menus_ascx();
            this.menuup = @__ctrl;
            ((global::ASP.desktop_member_menus_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_userfilter_ascx @__BuildControlUserFilter()
        {
            global::ASP.general_userfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.general_userfilter_ascx();
            this.UserFilter = @__ctrl;
            ((global::ASP.general_userfilter_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserFilter";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfilterBox()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.filterBox = @__ctrl;
            @__ctrl.ID = "filterBox";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "d-inline-block");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div>\r\n                         "));
            global::ASP.general_userfilter_ascx @__ctrl1 = this.@__BuildControlUserFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_newimportbutton_ascx @__BuildControlbtnList()
        {
            global::ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new global::ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            ((global::ASP.general_newimportbutton_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_activitiesstream_ascx @__BuildControlActivityStream()
        {
            global::ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new global::ASP.general_activitiesstream_ascx();
            this.ActivityStream = @__ctrl;
            ((global::ASP.general_activitiesstream_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ActivityStream";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlNotifyMessage()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.NotifyMessage = @__ctrl;
            ((global::ASP.usercontrol_notify_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NotifyMessage";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_alphabetgrid_ascx @__BuildControlalphaGridUp()
        {
            global::ASP.usercontrol_alphabetgrid_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_alphabetgrid_ascx();
            this.alphaGridUp = @__ctrl;
            ((global::ASP.usercontrol_alphabetgrid_ascx)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "alphaGridUp";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.GridClientSettings @__ctrl)
        {
            @__ctrl.EnableRowHoverStyle = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control11()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pl";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            ((global::Telerik.Web.UI.GridTemplateColumn)(@__ctrl)).AllowFiltering = false;
            this.@__BuildControl__control12(((global::Telerik.Web.UI.GridTemplateColumn)(@__ctrl)).ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridHyperLinkColumn @__BuildControl__control13()
        {
            global::Telerik.Web.UI.GridHyperLinkColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridHyperLinkColumn();
            @__ctrl.HeaderText = "Name (Last, First)";
            @__ctrl.SortExpression = "FullName";
            @__ctrl.DataTextField = "FullName";
            @__ctrl.UniqueName = "FullName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control14()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "EmailAddress";
            @__ctrl.HeaderText = "Email Address";
            @__ctrl.UniqueName = "EmailAddress";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control15()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Location";
            @__ctrl.HeaderText = "Location";
            @__ctrl.UniqueName = "Location";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control16()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "WorkTitle";
            @__ctrl.HeaderText = "Title";
            @__ctrl.UniqueName = "Title";
            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).AllowFiltering = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control17()
        {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "PreferredPhoneValue";
            @__ctrl.HeaderText = "Phone Number";
            @__ctrl.UniqueName = "PreferredPhoneValue";
            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).AllowFiltering = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control21()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveNoNotification";
            @__ctrl.ToolTip = "Delete this user without any notification";
            @__ctrl.Text = "<i class=\'icon-oc-deletenonotify link-button-icon\'></i>";
            @__ctrl.OnClientClick = "return confirm(\'Delete this user without sending notification?\');";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control22()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.ToolTip = "Delete this user";
            @__ctrl.Text = "<i class=\'icon-oc-delete link-button-icon\'></i>";
            @__ctrl.OnClientClick = "return confirm(\'Delete this user?\');";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control23()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEditUser";
            @__ctrl.ToolTip = "Edit this user information";
            @__ctrl.Text = "<i class=\'icon-oc-edit HyperLinkIcon\'></i>";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control24()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPermission";
            @__ctrl.ToolTip = "Show permission for the user";
            @__ctrl.Text = "<i class=\'icon-oc-lock HyperLinkIcon\'></i>";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "javascript:void();");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control25()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypChangePassword";
            @__ctrl.ToolTip = "Change password for the user";
            @__ctrl.Text = "<i class=\'icon-oc-permission HyperLinkIcon\'></i>";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "javascript:void();");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control20()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.Panel)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            ((global::System.Web.UI.WebControls.Panel)(@__ctrl)).CssClass = "nowrap";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-cancel buttonIcon\"></i>Clear" +
                        " Filter&nbsp;\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control27()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28));
            @__ctrl.ID = "btnShowAll";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Click -= new System.EventHandler(this.btnShowAll_Click);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Click += new System.EventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control18()
        {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            ((global::LorriLia.Component.Web.UI.OCGridTemplateColumn)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            ((global::LorriLia.Component.Web.UI.OCGridTemplateColumn)(@__ctrl)).FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.GridColumnCollection @__ctrl)
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridHyperLinkColumn @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl7 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl7);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.GridTableView @__ctrl)
        {
            global::Telerik.Web.UI.GridTableView @__tmp1 = @__ctrl;
            string[] dataKeyNames1 = new string[1];
            dataKeyNames1[0] = "userId";
            @__tmp1.DataKeyNames = dataKeyNames1;
            this.@__BuildControl__control8(@__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::Telerik.Web.UI.GridGroupingSettings @__ctrl)
        {
            @__ctrl.CaseSensitive = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdUsers()
        {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdUsers = @__ctrl;
            ((global::LorriLia.Component.Web.UI.OCGrid)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdUsers";
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).AllowFilteringByColumn = true;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).EnableLinqExpressions = false;
            this.@__BuildControl__control6(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ClientSettings);
            this.@__BuildControl__control7(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            this.@__BuildControl__control29(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).GroupingSettings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc1()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "screen-description");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Legends: ** - Group Administrator"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlGeneralWindow()
        {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.GeneralWindow = @__ctrl;
            ((global::LorriLia.Component.Web.UI.OCWindow)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralWindow";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(525D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::Telerik.Web.UI.WindowCollection @__ctrl)
        {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl1 = this.@__BuildControlGeneralWindow();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindowManager @__BuildControl__control30()
        {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            ((global::LorriLia.Component.Web.UI.OCWindowManager)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).RestrictionZoneID = "NavigateUrlZone";
            this.@__BuildControl__control31(((global::Telerik.Web.UI.RadWindowManager)(@__ctrl)).Windows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_member_menus_ascx @__ctrl5 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div>\r\n      " +
                        "          <div id=\"searchFilter\" class=\"d-inline-block p-l-24\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlfilterBox();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                </div>\r\n                    </div>\r\n            " +
                        "    <div id=\"rightButtons\" class=\"d-inline-block f-right\">\r\n                    "));
            global::ASP.general_newimportbutton_ascx @__ctrl7 = this.@__BuildControlbtnList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block\">\r\n                        "));
            global::ASP.general_activitiesstream_ascx @__ctrl8 = this.@__BuildControlActivityStream();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n     " +
                        "   </fieldset>\r\n        "));
            global::ASP.usercontrol_notify_ascx @__ctrl9 = this.@__BuildControlNotifyMessage();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            <div>\r\n                "));
            global::ASP.usercontrol_alphabetgrid_ascx @__ctrl10 = this.@__BuildControlalphaGridUp();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl11 = this.@__BuildControlgrdUsers();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        "));
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl13 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_member_grouplist_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_member_grouplist_aspx.@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1053783964;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
