/*
 * Builds the fixed child controls of a rule-action form on top of the CreateTask base class. The
 * form collects a task subject, a due offset in days and a user to assign the task to. The
 * constructor sets the control's app-relative path. FrameworkInitialize then calls
 * __BuildControlTree, which calls one builder per child control in page order and appends each
 * result, with literal text between them, to this control's children. The label, text-box and
 * dropdown builders also store each new control in an inherited field of the same name; the three
 * validators have no ID and live only in the control tree. The __ASP namespace adds a factory
 * whose static method constructs this class directly.
 */
namespace ASP {
    #line 1 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    using LorriLia.General.Rules.Actions;
    
    #line 1 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
    using LorriLia.General.Rules.Actions.ContactManager;
    
    #line default
    #line hidden
    
    #line 43 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"


/// <summary>
/// Derives from CreateTask and adds only construction of the child controls and two typed accessors
/// over the current HttpContext.
/// </summary>
public class general_rules_actions_contactmanager_createtask_ascx : LorriLia.General.Rules.Actions.ContactManager.CreateTask {
    
    /// <summary>
    /// Static, so it is shared by every instance in the application domain; the first constructor
    /// call sets it and it stays true afterwards.
    /// </summary>
    private static bool @__initialized;
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public general_rules_actions_contactmanager_createtask_ascx() {
        // ASP.NET uses this path as the base for resolving relative URLs inside the control, so it
        // is set before any child control exists.
        base.AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/CreateTask.ascx";
        if ((general_rules_actions_contactmanager_createtask_ascx.@__initialized == false)) {
            general_rules_actions_contactmanager_createtask_ascx.@__initialized = true;
        }
    }
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // The cast returns null when Context.Profile is null and throws InvalidCastException
            // when the configured profile object is not a DefaultProfile.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global_asax ApplicationInstance {
        get {
            // As with Profile, the cast throws InvalidCastException if the running application
            // instance is not a global_asax.
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc22() {
        System.Web.UI.WebControls.Localize @__ctrl;

        #line default
        #line hidden
        @__ctrl = new System.Web.UI.WebControls.Localize();
        // The field is assigned before the other properties, so the inherited loc22 field refers
        // to the same instance that __BuildControlTree later adds to the tree.
        this.loc22 = @__ctrl;
        @__ctrl.ID = "loc22";

#line 70 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        // Static caption rendered directly before the subject text box.
        @__ctrl.Text = "Create Task with Subject:";

        #line default
        #line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtTitle() {
        System.Web.UI.WebControls.TextBox @__ctrl;

        #line default
        #line hidden
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtTitle = @__ctrl;
        // The page's stylesheet skin is applied first, so the ID, Columns and Text set afterwards
        // override any values the skin supplies.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtTitle";

#line 71 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__ctrl.Columns = 65;

#line default
#line hidden

#line 71 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        // The default subject keeps the {{FullName}} token literally as box text; the user may
        // edit it, but clearing it fails the required-field check built in
        // __BuildControl__control3.
        @__ctrl.Text = "Task for {{FullName}}";

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtDays() {
        System.Web.UI.WebControls.TextBox @__ctrl;

#line default
#line hidden
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtDays = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtDays";

#line 72 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__ctrl.Columns = 3;

#line default
#line hidden

#line 72 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        // The default of 7 lies inside the 0 to 999 range checked by __BuildControl__control2, so
        // an untouched form passes. The inline width style set next is rendered alongside Columns
        // = 3.
        @__ctrl.Text = "7";

#line default
#line hidden
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 48px;");
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControlddlUsers() {
        System.Web.UI.WebControls.DropDownList @__ctrl;

#line default
#line hidden
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
        this.ddlUsers = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "ddlUsers";

#line 74 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        // Changing the selection does not post the page back; the chosen value is only submitted
        // with the next postback. No list items are added here.
        @__ctrl.AutoPostBack = false;

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RangeValidator @__BuildControl__control2() {
        System.Web.UI.WebControls.RangeValidator @__ctrl;

        #line default
        #line hidden
        // This validator gets no ID and no field, so it can only be reached through the control
        // tree.
        @__ctrl = new System.Web.UI.WebControls.RangeValidator();
        @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         // Validation runs in the browser before submit and is still performed on the server.
         @__ctrl.EnableClientScript = true; 

#line default
#line hidden

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.ControlToValidate = "txtDays"; 

#line default
#line hidden

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic; 

#line default
#line hidden

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         // With Integer comparison, "7" and "0" pass, while "1000", "-1", "2.5" and "abc" fail. An
         // empty box passes this check, which is why __BuildControl__control4 also requires
         // txtDays.
         @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
         @__ctrl.MinimumValue = "0"; 

#line default
#line hidden

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.MaximumValue = "999"; 

#line default
#line hidden

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         // The leading <br/> puts the message on its own line. With Dynamic display, no space is
         // reserved until the message is shown.
         @__ctrl.Text = "<br/>Error: Days must be between 0 and 999"; 

#line default
#line hidden
        #line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
@__ctrl.ForeColor = global::System.Drawing.Color.Red;
        
        #line default
        #line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control3() {
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

        #line default
        #line hidden
        // Fails when txtTitle is left empty. The range validator above does not cover the title,
        // so this is its only check.
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.EnableClientScript = true; 

#line default
#line hidden

#line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic; 

#line default
#line hidden

#line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.ControlToValidate = "txtTitle"; 

#line default
#line hidden

#line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.Text = "<br/>Error: Subject should not be empty."; 

#line default
#line hidden
        #line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
@__ctrl.ForeColor = global::System.Drawing.Color.Red;
        
        #line default
        #line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control4() {
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

        #line default
        #line hidden
        // A second validator on txtDays, needed because the range check accepts an empty value.
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.EnableClientScript = true; 

#line default
#line hidden

#line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic; 

#line default
#line hidden

#line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.ControlToValidate = "txtDays"; 

#line default
#line hidden

#line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
         @__ctrl.Text = "<br/>Error: Days must be entered"; 

#line default
#line hidden
        #line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
@__ctrl.ForeColor = global::System.Drawing.Color.Red;
        
        #line default
        #line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(general_rules_actions_contactmanager_createtask_ascx @__ctrl) {

#line default
#line hidden
        System.Web.UI.WebControls.Localize @__ctrl1;
        System.Web.UI.IParserAccessor @__parser;
        System.Web.UI.WebControls.TextBox @__ctrl2;
        System.Web.UI.WebControls.TextBox @__ctrl3;
        System.Web.UI.WebControls.DropDownList @__ctrl4;
        System.Web.UI.WebControls.RangeValidator @__ctrl5;
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
        @__ctrl1 = this.@__BuildControlloc22();
        // AddParsedSubObject appends to this control's Controls collection in call order, so the
        // sequence of calls below is the rendered order.
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 69 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden
        // The literal controls carry the plain text between inputs. Rendered, the form reads:
        // caption, subject box, "and due date", days box, "days later and assign to", user list.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__ctrl2 = this.@__BuildControltxtTitle();

#line 71 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\r\nand due date "));
        @__ctrl3 = this.@__BuildControltxtDays();

#line 72 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" days later and\r\nassign to "));
        @__ctrl4 = this.@__BuildControlddlUsers();

#line 74 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        // The three validators follow the dropdown, each after a line-break literal, so their
        // messages appear below the inputs rather than beside the fields they check.
        @__ctrl5 = this.@__BuildControl__control2();

#line 77 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__ctrl6 = this.@__BuildControl__control3();

#line 79 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
        @__ctrl7 = this.@__BuildControl__control4();

#line 81 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
        @__parser.AddParsedSubObject(@__ctrl7);

#line default
#line hidden
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        // The base initialization runs first. The tree is built immediately afterwards, so the
        // inherited fields and child controls exist before the later lifecycle stages.
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
    }
}
}

namespace __ASP {
    
    #line 43 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
    using LorriLia.General.Rules.Actions.ContactManager;
    
    #line default
    #line hidden
    
    
    
    #line 43 "F:\source\EXSolution9.0\General\Rules\Actions\ContactManager\CreateTask.ascx.cs"
    /// <summary>
    /// Holds a single static method that creates the control with a direct constructor call.
    /// </summary>
    internal class FastObjectFactory_app_web_createtask_ascx_361eaf47 {
        
        /// <summary>
        /// The private constructor stops instances of the factory itself; only its static member is
        /// meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_createtask_ascx_361eaf47() {
        }
        
        /// <summary>
        /// Returns a new instance on each call, and each call runs the constructor that sets
        /// AppRelativeVirtualPath.
        /// </summary>
        private static object Create_ASP_general_rules_actions_contactmanager_createtask_ascx() {
            return new ASP.general_rules_actions_contactmanager_createtask_ascx();
        }
    }
}
