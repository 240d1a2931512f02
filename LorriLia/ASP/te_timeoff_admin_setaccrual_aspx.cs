using System.Web;
using System.Security;
using System.Security.Permissions;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.TE;
using LorriLia.General;
using LorriLia.TE.TimeOff.Admin;
using LorriLia.Component;

namespace ASP {
public class te_timeoff_admin_setaccrual_aspx : LorriLia.TE.TimeOff.Admin.SetAccrual, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    
    private static bool __initialized;

    private static object __fileDependencies;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public te_timeoff_admin_setaccrual_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/SetAccrual.aspx";
    if ((te_timeoff_admin_setaccrual_aspx.__initialized == false)) {
        dependencies = new string[6];
        dependencies[0] = "~/TE/TimeOff/Admin/SetAccrual.aspx";
        dependencies[1] = "~/General/Payroll/SetAccrual.ascx";
        dependencies[2] = "~/UserControl/Notify.ascx";
        dependencies[3] = "~/te/timeoff/Admin/menus.ascx";
        dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
        dependencies[5] = "~/te/timesheet/admin/menus.ascx";
        te_timeoff_admin_setaccrual_aspx.__fileDependencies = (object)this.GetWrappedFileDependencies(dependencies);
        te_timeoff_admin_setaccrual_aspx.__initialized = true;
    }}

    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected override bool SupportAutoEvents {
        get {
            return false;
        }
    }

    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
        System.Web.UI.HtmlControls.HtmlTitle __ctrl;
        #line 1 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
        #line default
        #line hidden
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
        System.Web.UI.HtmlControls.HtmlHead __ctrl;
        #line 1 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
        #line default
        #line hidden
        System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
        __ctrl1 = this.__BuildControl__control3();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        #line 1 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(__ctrl1);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
        System.Web.UI.Control @__parser = this;
        LorriLia.CustomControl.ZenreNoResource @__ctrl;
        @__ctrl = new LorriLia.CustomControl.ZenreNoResource();

        base.ZenreNoResource1 = @__ctrl;

        #line 34 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ApplyStyleSheetSkin(@__parser.Page);

        #line default
        #line hidden

        #line 34 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "ZenreNoResource1";

        #line default
        #line hidden

        #line 34 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.IsBasicFunctions = true;

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
        System.Web.UI.Control @__parser = this;
        LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

        base.ScriptManager1 = @__ctrl;

        #line 36 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "ScriptManager1";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private te_timeoff_admin_menus_ascx __BuildControlmenuup() {
        System.Web.UI.Control @__parser = this;
        te_timeoff_admin_menus_ascx @__ctrl;
        @__ctrl = new te_timeoff_admin_menus_ascx();

        base.menuup = @__ctrl;

        #line 39 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(@__parser.Page);

        #line default
        #line hidden

        #line 39 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "menuup";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private te_timesheet_admin_menus_ascx __BuildControlmenuTimesheet() {
        System.Web.UI.Control @__parser = this;
        te_timesheet_admin_menus_ascx @__ctrl;
        @__ctrl = new te_timesheet_admin_menus_ascx();

        base.menuTimesheet = @__ctrl;

        #line 40 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(@__parser.Page);

        #line default
        #line hidden

        #line 40 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "menuTimesheet";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private usercontrol_notify_ascx __BuildControlnotifyMsg() {
        System.Web.UI.Control @__parser = this;
        usercontrol_notify_ascx @__ctrl;
        @__ctrl = new usercontrol_notify_ascx();

        base.notifyMsg = @__ctrl;

        #line 45 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(@__parser.Page);

        #line default
        #line hidden

        #line 45 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "notifyMsg";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private general_payroll_setaccrual_ascx __BuildControlAccrual() {
        System.Web.UI.Control @__parser = this;
        general_payroll_setaccrual_ascx @__ctrl;
        @__ctrl = new general_payroll_setaccrual_ascx();

        base.Accrual = @__ctrl;

        #line 46 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(@__parser.Page);

        #line default
        #line hidden

        #line 46 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "Accrual";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnAddAccrualPolicy() {
        System.Web.UI.Control @__parser = this;
        LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();

        base.btnAddAccrualPolicy = @__ctrl;

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ApplyStyleSheetSkin(@__parser.Page);

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "btnAddAccrualPolicy";

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.EnableViewState = false;

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/AddAccrualPolicy.gif";

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Text = "Add Accrual Policy";

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Add Accrual Policy");

        #line default
        #line hidden

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Visible = false;

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnEditAccrualPolicy() {
        System.Web.UI.Control @__parser = this;
        LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();

        base.btnEditAccrualPolicy = @__ctrl;

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ApplyStyleSheetSkin(@__parser.Page);

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "btnEditAccrualPolicy";

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.EnableViewState = false;

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/EditAccrualPolicy.gif";

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Text = "Edit Accrual Policy";

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Edit Accrual Policy");

        #line default
        #line hidden

        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Visible = false;

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
        System.Web.UI.Control @__parser = this;
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();

        base.btnSave = @__ctrl;

        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ApplyStyleSheetSkin(@__parser.Page);

        #line default
        #line hidden

        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "btnSave";

        #line default
        #line hidden

        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.EnableViewState = false;

        #line default
        #line hidden

        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";

        #line default
        #line hidden

        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Text = "Save";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
        System.Web.UI.Control @__parser = this;
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();

        base.btnCancel = @__ctrl;

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ApplyStyleSheetSkin(@__parser.Page);

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "btnCancel";

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.EnableViewState = false;

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.AutoPostBack = false;

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.OnClientClicking = "transferWindow";

        #line default
        #line hidden

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.Text = "Cancel";

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

        base.form1 = @__ctrl;

        #line 32 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "form1";

        #line default
        #line hidden

        #line 33 "~/TE/TimeOff/Admin/SetAccrual.aspx"

        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    "));
        LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        ZenreNoResource1 = this.__BuildControlZenreNoResource1();

        #line 34 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(ZenreNoResource1);

        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        ScriptManager1 = this.__BuildControlScriptManager1();
        #line 36 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(ScriptManager1);


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                    "));
        te_timeoff_admin_menus_ascx menuup;
        menuup = this.__BuildControlmenuup();

        #line 39 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(menuup);

        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        te_timesheet_admin_menus_ascx menuTimesheet;
        menuTimesheet = this.__BuildControlmenuTimesheet();

        #line 40 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(menuTimesheet);

        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                    "));
        usercontrol_notify_ascx notifyMsg;
        notifyMsg = this.__BuildControlnotifyMsg();

        #line 45 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(notifyMsg);

        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             \r\n                    "));
        general_payroll_setaccrual_ascx Accrual;
        Accrual = this.__BuildControlAccrual();

        #line 46 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(Accrual);

        #line default
        #line hidden

        #line 46 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                "));

        #line default
        #line hidden
        LorriLia.Component.Web.UI.OcMediumButton btnAddAccrualPolicy;
        btnAddAccrualPolicy = this.__BuildControlbtnAddAccrualPolicy();

        #line 51 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(btnAddAccrualPolicy);

        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        LorriLia.Component.Web.UI.OcMediumButton btnEditAccrualPolicy;
        btnEditAccrualPolicy = this.__BuildControlbtnEditAccrualPolicy();
        #line 52 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(btnEditAccrualPolicy);
        


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        LorriLia.Component.Web.UI.OcSmallButton btnSave;
        btnSave = this.__BuildControlbtnSave();
        #line 55 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(btnSave);


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        btnCancel = this.__BuildControlbtnCancel();

        #line 58 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(btnCancel);

        #line default
        #line hidden

        #line 60 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n            \r\n    </div>\r\n    "));

        #line default
        #line hidden
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

        base.Body = @__ctrl;

        #line 30 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        @__ctrl.ID = "Body";

        #line default
        #line hidden

        #line 31 "~/TE/TimeOff/Admin/SetAccrual.aspx"

        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.HtmlControls.HtmlForm form1;
        form1 = this.__BuildControlform1();

        #line 32 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(form1);



        #line default
        #line hidden

        #line 62 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(te_timeoff_admin_setaccrual_aspx __ctrl) {
    #line 2 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        this.InitializeCulture();
    #line default
    #line hidden

        #line 1 "~/TE/TimeOff/Admin/SetAccrual.aspx"

        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        #line default
        #line hidden
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        System.Web.UI.HtmlControls.HtmlHead __control2;
        __control2 = this.__BuildControl__control2();
        #line 2 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(__control2);

        #line default
        #line hidden

        #line 30 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.HtmlControls.HtmlGenericControl Body;
        Body = this.__BuildControlBody();
        #line 30 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(Body);


        #line default
        #line hidden

        #line 62 "~/TE/TimeOff/Admin/SetAccrual.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
        this.AddWrappedFileDependencies(__fileDependencies);
        this.Request.ValidateInput();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return 1992341514;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}

namespace __ASP {
    using ASP;
    
    
    internal class FastObjectFactory_app_web_setaccrual_aspx_1cd0a1ec {
        
        private FastObjectFactory_app_web_setaccrual_aspx_1cd0a1ec() {
        }
        
        private static object Create_ASP_te_timeoff_admin_setaccrual_aspx() {
            return new ASP.te_timeoff_admin_setaccrual_aspx();
        }
    }
}
