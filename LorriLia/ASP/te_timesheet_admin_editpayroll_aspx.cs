/*
 * Builds and renders a payroll-category edit page on top of the inherited EditPayroll page logic.
 * The first instance constructed records the page and user control files the page depends on, in
 * static fields that all later instances reuse. FrameworkInitialize then builds the control tree
 * top-down, from __BuildControlTree through head, body and form, with each builder creating one
 * control, assigning the matching page field and attaching its children. The form renders through
 * __Renderocform, which mixes literal markup, resource text and its 24 child controls picked by
 * index, so the child order in __BuildControlocform and the indexes in the render method must stay
 * in step. Grid rows come from template columns whose DataBinding handlers read fields from each
 * row's data item with Eval.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
/// <summary>
/// Behaviour such as saving and validation handlers comes from the EditPayroll base class.
/// IRequiresSessionState gives each request read and write access to session state, and
/// IHttpHandler lets the class serve requests directly through ProcessRequest.
/// </summary>
public class te_timesheet_admin_editpayroll_aspx : LorriLia.TE.Timesheet.Admin.EditPayroll, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
{
    /// <summary>
    /// Static flag shared by every instance in the application domain, so the dependency list is
    /// built only by the first constructor call.
    /// </summary>
    private static bool @__initialized;

    /// <summary>
    /// Handed to SetStringResourcePointer in FrameworkInitialize; the WriteUTF8ResourceString calls
    /// in __Renderocform read byte ranges from the resource registered there.
    /// </summary>
    private static object @__stringResource;

    /// <summary>
    /// Holds the wrapped dependency list built once in the constructor and added to every
    /// instance's response in FrameworkInitialize.
    /// </summary>
    private static object @__fileDependencies;

    public te_timesheet_admin_editpayroll_aspx()
    {
        // Set on every instance, not just the first, so each page object knows its own
        // app-relative location for resolving relative paths.
        this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/editPayroll.aspx";
        // Later instances skip this block and reuse the static list, so editing the array below
        // only takes effect once the application domain restarts.
        if ((te_timesheet_admin_editpayroll_aspx.@__initialized == false))
        {
            string[] dependencies;
            // Six entries: the page's own file followed by five user control files. Growing the
            // list means changing the array size as well, or the extra assignment throws
            // IndexOutOfRangeException.
            dependencies = new string[6];
            dependencies[0] = "~/TE/Timesheet/Admin/editPayroll.aspx";
            dependencies[1] = "~/UserControl/Notify.ascx";
            dependencies[2] = "~/te/timesheet/admin/menus.ascx";
            dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
            dependencies[4] = "~/te/timeoff/Admin/menus.ascx";
            dependencies[5] = "~/general/titleBar.ascx";
            // The list is stored before the flag is set, so the flag being true always implies the
            // static list has been filled by this block.
            te_timesheet_admin_editpayroll_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            te_timesheet_admin_editpayroll_aspx.@__initialized = true;
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // Direct cast: if the configured profile is not a DefaultProfile, reading this
            // property throws InvalidCastException.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected override bool SupportAutoEvents
    {
        get
        {
            // Returning false stops ASP.NET from wiring methods such as Page_Load by name, so page
            // events fire only for handlers the code attaches explicitly.
            return false;
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            // Direct cast to the application class; it throws if the running application instance
            // is of another type.
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }    
    
    /// <summary>
    /// An empty title element is still created so the page always has a head title that Page.Title
    /// can fill at run time.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
    {
        System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
    {
        System.Web.UI.HtmlControls.HtmlHead @__ctrl;
        // The "head" tag name makes this render as the document head; Page.Title and style
        // registration depend on a server-side head existing.
        @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
        this.head = @__ctrl;
        @__ctrl.ID = "head";
        System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Adding the title through the parser makes it a child of the head, so it renders inside
        // it.
        @__parser.AddParsedSubObject(@__ctrl1);
        return @__ctrl;
    }
    
    private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1()
    {
        LorriLia.CustomControl.ZenreNoResource @__ctrl;
        @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
        this.ZenreNoResource1 = @__ctrl;
        // The stylesheet skin is applied before any property is set here, so the explicit values
        // assigned afterwards override the skin's values.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "ZenreNoResource1";
        @__ctrl.IsBasicFunctions = true;
        return @__ctrl;
    }
    
    private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
    {
        LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.ID = "ScriptManager1";
        return @__ctrl;
    }
    
    private te_timesheet_admin_menus_ascx @__BuildControlmenuup()
    {
        te_timesheet_admin_menus_ascx @__ctrl;
        @__ctrl = new te_timesheet_admin_menus_ascx();
        this.menuup = @__ctrl;
        // InitializeAsUserControl ties the user control to this page and runs its own
        // initialization, so its child controls exist before it is added to the form.
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "menuup";
        return @__ctrl;
    }
    
    private te_timeoff_admin_menus_ascx @__BuildControlmenuTimeOff()
    {
        te_timeoff_admin_menus_ascx @__ctrl;
        @__ctrl = new te_timeoff_admin_menus_ascx();
        this.menuTimeOff = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "menuTimeOff";
        return @__ctrl;
    }
    
    private usercontrol_notify_ascx @__BuildControlnotifyMsg()
    {
        usercontrol_notify_ascx @__ctrl;
        @__ctrl = new usercontrol_notify_ascx();
        this.notifyMsg = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "notifyMsg";
        // Starts hidden, so the notification control renders no markup until page logic sets
        // Visible to true.
        @__ctrl.Visible = false;
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc1()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc1 = @__ctrl;
        @__ctrl.ID = "loc1";
        @__ctrl.Text = "Payroll Category Information";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc20()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc20 = @__ctrl;
        @__ctrl.ID = "loc20";
        @__ctrl.Text = "Type:";
        return @__ctrl;
    }
    
    private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlType()
    {
        LorriLia.Component.Web.UI.OCCombobox @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
        this.ddlType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "ddlType";
        // The onchange attribute calls the changeType script written in __Renderocform. With
        // AutoPostBack false, changing the type never posts back, so switching between the
        // overtime and time-off rows happens only in the browser.
        @__ctrl.Attributes["onchange"] = "javascript:changeType();";
        @__ctrl.AutoPostBack = false;
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Panel @__BuildControlpnlType()
    {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.pnlType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "pnlType";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Literal markup wraps the label and combobox in a two-cell table row with the same cell
        // classes the other form rows use.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           " +
                    "                 <tr>\r\n                                <td class=\"gray11\">" +
                    "\r\n                                    "));
        System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc20();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\"ligh" +
                    "t1-m1\">\r\n                                    "));
        LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.@__BuildControlddlType();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n       " +
                    "                 "));
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc2()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc2 = @__ctrl;
        @__ctrl.ID = "loc2";
        @__ctrl.Text = "Code:";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.TextBox @__BuildControltxtName()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtName";
        // MaxLength renders as a maxlength attribute, which only the browser enforces; the server
        // still receives whatever text is posted.
        @__ctrl.MaxLength = 10;
        // Written through Attributes, so it goes straight into the rendered tag as a raw size
        // attribute.
        @__ctrl.Attributes["Size"] = "10";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalCodeReq()
    {
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        this.valCodeReq = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "valCodeReq";
        // The message contains HTML and is rendered as is. With Dynamic display it takes no space
        // on the page until validation fails.
        @__ctrl.ErrorMessage = "*<br />Name is mandatory";
        // The control is found by ID within the same naming container; if txtName is renamed
        // without updating this value, the validator throws when the page validates.
        @__ctrl.ControlToValidate = "txtName";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        // With client script off, the required check runs only on the server after postback, so
        // the form submits even when the field is blank and the base class must check
        // Page.IsValid.
        @__ctrl.EnableClientScript = false;
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc3()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc3 = @__ctrl;
        @__ctrl.ID = "loc3";
        @__ctrl.Text = "Full Name:";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.TextBox @__BuildControltxtScreenName()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtScreenName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtScreenName";
        @__ctrl.MaxLength = 50;
        @__ctrl.Attributes["Size"] = "30";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalFullNameReq()
    {
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        this.valFullNameReq = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "valFullNameReq";
        @__ctrl.ErrorMessage = "<br />Screen name is mandatory";
        // Same ID lookup rule as for txtName: this string must match the screen-name text box ID
        // exactly.
        @__ctrl.ControlToValidate = "txtScreenName";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        @__ctrl.EnableClientScript = false;
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc4()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc4 = @__ctrl;
        @__ctrl.ID = "loc4";
        @__ctrl.Text = "Notes:";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.TextBox @__BuildControltxtNotes()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtNotes = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtNotes";
        @__ctrl.Columns = 40;
        @__ctrl.Rows = 3;
        // A multi-line box renders as a textarea, and MaxLength does not apply to it, so the
        // length limit is enforced by the custom validator below.
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.CustomValidator @__BuildControlvalNotesCustom()
    {
        System.Web.UI.WebControls.CustomValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CustomValidator();
        this.valNotesCustom = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "valNotesCustom";
        // Only the message lives here; the actual length test is done by the sLenDescription
        // handler attached below.
        @__ctrl.ErrorMessage = "*<br />(Notes is too long! Maximum allowed is 255 characters)";
        // Because ValidateEmptyText keeps its default of false, empty notes skip the server
        // handler altogether and count as valid.
        @__ctrl.ControlToValidate = "txtNotes";
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        // Client script is off, so the notes length is checked only on the server.
        @__ctrl.EnableClientScript = false;
        // Removing the handler before adding it guarantees exactly one subscription of
        // sLenDescription on this validator.
        @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
        @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.CheckBox @__BuildControlchkEnabled()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkEnabled = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkEnabled";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlLocalize1()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.Localize1 = @__ctrl;
        @__ctrl.ID = "Localize1";
        @__ctrl.Text = "Rate Multiplier:";
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        // Label cell styled with the same gray11 class as the other field labels.
        @__ctrl.Attributes["class"] = "gray11";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 " +
                    "               "));
        System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        return @__ctrl;
    }
    
    private LorriLia.Component.Web.UI.OCNumericTextBox @__BuildControltxtRateMultiplier()
    {
        LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCNumericTextBox();
        this.txtRateMultiplier = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtRateMultiplier";
        // MaxLength 50 limits typing in the browser only, the same as for the plain text boxes.
        @__ctrl.MaxLength = 50;
        @__ctrl.Attributes["Size"] = "30";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator1()
    {
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        this.RegularExpressionValidator1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "RegularExpressionValidator1";
        @__ctrl.ControlToValidate = "txtRateMultiplier";
        // The pattern accepts only strings made entirely of digits: "3" and "150" pass, while
        // "1.5", "-2" and " 3" fail. A regular expression validator does not test empty text, so a
        // blank multiplier is not flagged here.
        @__ctrl.ValidationExpression = "^\\d+$";
        // Static display reserves the message's space even while the value is valid, which keeps
        // the row width steady. EnableClientScript stays at its default, so this check also runs
        // in the browser.
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Static;
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        @__ctrl.ErrorMessage = "*Value must be an integer";
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["class"] = "light1-m1";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 " +
                    "               "));
        LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl1 = this.@__BuildControltxtRateMultiplier();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 "));
        System.Web.UI.WebControls.RegularExpressionValidator @__ctrl2 = this.@__BuildControlRegularExpressionValidator1();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the overtime row with two cells in order: the label cell, then the input cell holding
    /// the numeric box and its validator.
    /// </summary>
    private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control4();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control5();
        @__ctrl.Add(@__ctrl2);
    }
    
    private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlpnlOverTime()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.pnlOverTime = @__ctrl;
        @__ctrl.ID = "pnlOverTime";
        // The inline display:none hides the row on first render. The client changeType function
        // finds this row through its ClientID, so the ID set above must stay as it is.
        @__ctrl.Attributes["style"] = "display: none; width: 100%;";
        // Cells go straight into the row's Cells collection rather than through the parser, so the
        // row holds only these two cells and no literal whitespace.
        this.@__BuildControl__control3(@__ctrl.Cells);
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.CheckBox @__BuildControlchkCalendar()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkCalendar = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkCalendar";
        @__ctrl.Text = "Show in Calendar";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.CheckBox @__BuildControlchkTimesheet()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkTimesheet = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkTimesheet";
        @__ctrl.Text = "Show in Timesheet";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.CheckBox @__BuildControlchkApproval()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkApproval = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkApproval";
        @__ctrl.Text = "Requires Approval";
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["class"] = "light1-m1";
        // A column span of 3 lets the single cell holding the three check boxes stretch across the
        // table's width.
        @__ctrl.ColSpan = 3;
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 " +
                    "               "));
        System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkCalendar();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchkTimesheet();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlchkApproval();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        return @__ctrl;
    }
    
    private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control7();
        @__ctrl.Add(@__ctrl1);
    }
    
    private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlpnlTimeOff()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.pnlTimeOff = @__ctrl;
        @__ctrl.ID = "pnlTimeOff";
        // Hidden on first render like the overtime row; the client script looks it up by ClientID
        // as well.
        @__ctrl.Attributes["style"] = "display: none;";
        this.@__BuildControl__control6(@__ctrl.Cells);
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc5()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc5 = @__ctrl;
        @__ctrl.ID = "loc5";
        @__ctrl.Text = "Payroll Tracking Information";
        return @__ctrl;
    }
    
    private void @__BuildControl__control10(Telerik.Web.UI.GridTableItemStyle @__ctrl)
    {
        // Gives the grid header row the same gray11 class the form labels use.
        @__ctrl.CssClass = "gray11";
    }

    /// <summary>
    /// Runs once for each row's hidden label. Eval reads userId from the data item of the row being
    /// bound, the inherited GetIds turns it into the text, and Convert.ToString returns an empty
    /// string when the result is null.
    /// </summary>
    public void __DataBinding__control15(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
        Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.GetIds(this.Eval("userId")), System.Globalization.CultureInfo.CurrentCulture);
    }

    private System.Web.UI.WebControls.Label @__BuildControl__control15()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        // Setting TemplateControl to the page lets Eval and the DataBinding handler resolve
        // against this page while the label lives inside a grid row.
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "userIds";
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
        return @__ctrl;
    }
    
    private void @__BuildControl__control14(System.Web.UI.Control @__ctrl)
    {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control15();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control13()
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
        // The grid calls __BuildControl__control14 once per row to build that row's cell contents.
        // Passing null as the extraction method means the template hands no values back through
        // automatic two-way binding.
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
        // The user-id column is hidden, so its label never shows in the page.
        @__ctrl.Visible = false;
        return @__ctrl;
    }
    
    public void __DataBinding__control18(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
        Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
        // GetName receives the last name first and the first name second; swapping the two Eval
        // calls changes how names are formed.
        @__ctrl.Text = System.Convert.ToString(this.GetName(this.Eval("lastName"), this.Eval("firstName")), System.Globalization.CultureInfo.CurrentCulture);
    }

    private System.Web.UI.WebControls.Label @__BuildControl__control18()
    {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblEmployeeName";
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
        return @__ctrl;
    }
    
    private void @__BuildControl__control17(System.Web.UI.Control @__ctrl)
    {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control18();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control16()
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
        // The sort key "name" is set on its own and is not tied to the lastName and firstName
        // fields bound below, so sorting depends on the data source understanding "name".
        @__ctrl.SortExpression = "name";
        return @__ctrl;
    }
    
    public void __DataBinding__control21(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
        Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
        // The availableTime value fills an editable six-column text box; a null value shows as an
        // empty box.
        @__ctrl.Text = System.Convert.ToString(this.Eval("availableTime"), System.Globalization.CultureInfo.CurrentCulture);
    }

    private System.Web.UI.WebControls.TextBox @__BuildControl__control21()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtTotal";
        @__ctrl.Columns = 6;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
        return @__ctrl;
    }
    
    private void @__BuildControl__control20(System.Web.UI.Control @__ctrl)
    {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control21();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control19()
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
        // The sort key "total" differs from the bound field availableTime, so renaming either one
        // does not change the other.
        @__ctrl.SortExpression = "total";
        return @__ctrl;
    }
    
    public void __DataBinding__control24(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
        Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
        // The usedTime value fills the second editable box, built the same way as the total box.
        @__ctrl.Text = System.Convert.ToString(this.Eval("usedTime"), System.Globalization.CultureInfo.CurrentCulture);
    }

    private System.Web.UI.WebControls.TextBox @__BuildControl__control24()
    {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtUsed";
        @__ctrl.Columns = 6;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
        return @__ctrl;
    }
    
    private void @__BuildControl__control23(System.Web.UI.Control @__ctrl)
    {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control24();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control22()
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
        // The sort key "used" is likewise separate from the bound field usedTime.
        @__ctrl.SortExpression = "used";
        return @__ctrl;
    }
    
    public void __DataBinding__control27(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
        Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
        // CheckBoxChecked turns the raw isActive value into the bool the check box needs; no
        // string conversion is involved here, unlike the other columns.
        @__ctrl.Checked = this.CheckBoxChecked(this.Eval("isActive"));
    }

    private System.Web.UI.WebControls.CheckBox @__BuildControl__control27()
    {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkStatus";
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
        return @__ctrl;
    }
    
    private void @__BuildControl__control26(System.Web.UI.Control @__ctrl)
    {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control27();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control25()
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
        return @__ctrl;
    }
    
    /// <summary>
    /// Columns are added in the order hidden user ids, employee name, total, used and status, which
    /// is also their display order.
    /// </summary>
    private void @__BuildControl__control12(Telerik.Web.UI.GridColumnCollection @__ctrl)
    {
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control13();
        @__ctrl.Add(@__ctrl1);
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control16();
        @__ctrl.Add(@__ctrl2);
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control19();
        @__ctrl.Add(@__ctrl3);
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4;
        @__ctrl4 = this.@__BuildControl__control22();
        @__ctrl.Add(@__ctrl4);
        LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control25();
        @__ctrl.Add(@__ctrl5);
    }
    
    private void @__BuildControl__control11(Telerik.Web.UI.GridTableView @__ctrl)
    {
        // Columns are placed on the grid's MasterTableView, the top-level table, so no nested
        // detail tables are defined here.
        this.@__BuildControl__control12(@__ctrl.Columns);
    }
    
    private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdOverhead()
    {
        LorriLia.Component.Web.UI.OCGrid @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
        this.grdOverhead = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "grdOverhead";
        // Header style is set before the columns are built; the two steps do not depend on each
        // other.
        this.@__BuildControl__control10(@__ctrl.HeaderStyle);
        this.@__BuildControl__control11(@__ctrl.MasterTableView);
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9()
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Literal markup nests the grid inside a bordered table under the tracking heading.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder" +
                    "\">\r\n                        <tr>\r\n                            <td class=" +
                    "\"theme1-m1\">\r\n                                "));
        System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc5();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n  " +
                    "                      <tr>\r\n                            <td>\r\n       " +
                    "                         "));
        LorriLia.Component.Web.UI.OCGrid @__ctrl2 = this.@__BuildControlgrdOverhead();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n        " +
                    "            </table>\r\n                "));
        return @__ctrl;
    }
    
    private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control9();
        @__ctrl.Add(@__ctrl1);
    }
    
    private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlpayrolltracking()
    {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        // Keeping the row in a page field lets the base class reach the whole tracking section by
        // reference.
        this.payrolltracking = @__ctrl;
        @__ctrl.ID = "payrolltracking";
        this.@__BuildControl__control8(@__ctrl.Cells);
        return @__ctrl;
    }
    
    private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave()
    {
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
        this.btnSave = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnSave";
        // View state is off for both buttons, so their properties are rebuilt from these values on
        // every request rather than restored from postback.
        @__ctrl.EnableViewState = false;
        // The app-relative icon path is resolved against the application root when the button
        // renders.
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
        @__ctrl.Text = "Save";
        return @__ctrl;
    }
    
    private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel()
    {
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
        this.btnCancel = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnCancel";
        @__ctrl.EnableViewState = false;
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
        // With AutoPostBack false, Cancel never posts back; clicking only runs the client function
        // named in OnClientClicking.
        @__ctrl.AutoPostBack = false;
        @__ctrl.OnClientClicking = "transferWindow";
        @__ctrl.Text = "Cancel";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc6()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc6 = @__ctrl;
        @__ctrl.ID = "loc6";
        @__ctrl.Text = "* Name Is Abbreviated For Entry Screens";
        return @__ctrl;
    }
    
    private System.Web.UI.WebControls.Localize @__BuildControlloc7()
    {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc7 = @__ctrl;
        @__ctrl.ID = "loc7";
        @__ctrl.Text = "** To disable payroll tracking, enter 0 in total and used column";
        return @__ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
    {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        this.ocform = @__ctrl;
        @__ctrl.ID = "ocform";
        // Children are added in a fixed order, and __Renderocform reads them back by position: 0
        // through 23 in the order of the calls below.
        LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
        @__parser.AddParsedSubObject(@__ctrl2);
        te_timesheet_admin_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
        @__parser.AddParsedSubObject(@__ctrl3);
        te_timeoff_admin_menus_ascx @__ctrl4 = this.@__BuildControlmenuTimeOff();
        @__parser.AddParsedSubObject(@__ctrl4);
        usercontrol_notify_ascx @__ctrl5 = this.@__BuildControlnotifyMsg();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc1();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.WebControls.Panel @__ctrl7 = this.@__BuildControlpnlType();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc2();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtName();
        @__parser.AddParsedSubObject(@__ctrl9);
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.@__BuildControlvalCodeReq();
        @__parser.AddParsedSubObject(@__ctrl10);
        System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc3();
        @__parser.AddParsedSubObject(@__ctrl11);
        System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtScreenName();
        @__parser.AddParsedSubObject(@__ctrl12);
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl13 = this.@__BuildControlvalFullNameReq();
        @__parser.AddParsedSubObject(@__ctrl13);
        System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControlloc4();
        @__parser.AddParsedSubObject(@__ctrl14);
        System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltxtNotes();
        @__parser.AddParsedSubObject(@__ctrl15);
        System.Web.UI.WebControls.CustomValidator @__ctrl16 = this.@__BuildControlvalNotesCustom();
        @__parser.AddParsedSubObject(@__ctrl16);
        System.Web.UI.WebControls.CheckBox @__ctrl17 = this.@__BuildControlchkEnabled();
        @__parser.AddParsedSubObject(@__ctrl17);
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.@__BuildControlpnlOverTime();
        @__parser.AddParsedSubObject(@__ctrl18);
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19 = this.@__BuildControlpnlTimeOff();
        @__parser.AddParsedSubObject(@__ctrl19);
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20 = this.@__BuildControlpayrolltracking();
        @__parser.AddParsedSubObject(@__ctrl20);
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl21 = this.@__BuildControlbtnSave();
        @__parser.AddParsedSubObject(@__ctrl21);
        LorriLia.Component.Web.UI.OcSmallButton @__ctrl22 = this.@__BuildControlbtnCancel();
        @__parser.AddParsedSubObject(@__ctrl22);
        System.Web.UI.WebControls.Localize @__ctrl23 = this.@__BuildControlloc6();
        @__parser.AddParsedSubObject(@__ctrl23);
        System.Web.UI.WebControls.Localize @__ctrl24 = this.@__BuildControlloc7();
        @__parser.AddParsedSubObject(@__ctrl24);
        // The form renders through __Renderocform instead of rendering its children one after
        // another. All the literal HTML between controls lives only in that method, which is why
        // the indexes there must follow the addition order above.
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
        return @__ctrl;
    }
    
    private void __Renderocform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        __w.Write("\r\n ");
        // Index 0 is the ZenreNoResource1 control and index 1 is the script manager.
        parameterContainer.Controls[0].RenderControl(__w);
        __w.Write("\r\n    ");
        parameterContainer.Controls[1].RenderControl(__w);
        // The script calls $get, which the script manager's client library defines, so the script
        // manager has to render before this block.
        __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        functi" +
                "on changeType() {\r\n            var IndexValue = $get(\'");
        // The ClientID is written at render time, so the script uses the same element id the
        // combobox actually receives, including any container prefix.
        __w.Write(this.ddlType.ClientID);
        __w.Write("\').selectedIndex;\r\n            var SelectedVal = $get(\'");
        __w.Write(this.ddlType.ClientID);
        __w.Write("\').options[IndexValue].value;\r\n            var pnlTimeOff = document.getEle" +
                "mentById(\'");
        __w.Write(this.pnlTimeOff.ClientID);
        __w.Write("\')\r\n            var pnlOvertime = document.getElementById(\'");
        __w.Write(this.pnlOverTime.ClientID);
        // Writes the first 367 bytes of the string resource starting at offset 0; the script
        // continues into that text.
        this.WriteUTF8ResourceString(__w, 0, 367, true);
        // Indexes 2, 3 and 4 are the timesheet menu, the time-off menu and the notify control, in
        // that order.
        parameterContainer.Controls[2].RenderControl(__w);
        __w.Write("\r\n    ");
        parameterContainer.Controls[3].RenderControl(__w);
        __w.Write("\r\n    ");
        parameterContainer.Controls[4].RenderControl(__w);
        // The second slice starts at 367, where the first one ended, and runs 290 bytes, ending
        // just before offset 657.
        this.WriteUTF8ResourceString(__w, 367, 290, true);
        // Index 5 is the information heading text.
        parameterContainer.Controls[5].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                "             ");
        // Index 6 is the type panel with its label and combobox row.
        parameterContainer.Controls[6].RenderControl(__w);
        __w.Write("\r\n                        <tr>\r\n                            <td class=\"gray11\">" +
                "\r\n                                <span class=\"required\">*</span>");
        // Index 7 is the code label, placed after a required marker; indexes 8 and 9 are the code
        // box and its required validator.
        parameterContainer.Controls[7].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                            <td class=\"light" +
                "1-m1\">\r\n                                ");
        parameterContainer.Controls[8].RenderControl(__w);
        __w.Write("\r\n                                ");
        parameterContainer.Controls[9].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                        </tr>\r\n            " +
                "            <tr>\r\n                            <td class=\"gray11\">\r\n               " +
                "                 <span class=\"required\">*</span>");
        // Index 10 is the full-name label, and 11 and 12 are the screen-name box and its
        // validator.
        parameterContainer.Controls[10].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                            <td class=\"light" +
                "1-m1\">\r\n                                ");
        parameterContainer.Controls[11].RenderControl(__w);
        __w.Write("\r\n                                ");
        parameterContainer.Controls[12].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                        </tr>\r\n            " +
                "            <tr>\r\n                            <td class=\"gray11\">\r\n               " +
                "                 ");
        // Index 13 is the notes label, and 14 and 15 are the notes box and its length validator.
        parameterContainer.Controls[13].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                            <td class=\"light" +
                "1-m1\">\r\n                                ");
        parameterContainer.Controls[14].RenderControl(__w);
        __w.Write("\r\n                                ");
        parameterContainer.Controls[15].RenderControl(__w);
        // The third slice starts at 657, right after the second ends at 367 + 290, and runs 309
        // bytes, so the three slices together cover bytes 0 through 965 without a gap.
        this.WriteUTF8ResourceString(__w, 657, 309, true);
        // Index 16 is the enabled check box.
        parameterContainer.Controls[16].RenderControl(__w);
        __w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                "             ");
        // Indexes 17 and 18 are the overtime and time-off rows, both rendered hidden and switched
        // by the client script.
        parameterContainer.Controls[17].RenderControl(__w);
        __w.Write("\r\n                        ");
        parameterContainer.Controls[18].RenderControl(__w);
        __w.Write("\r\n                    </table>\r\n                </td>\r\n            </tr>\r" +
                "\n            <tr style=\"height: 10px\">\r\n                <td>\r\n                " +
                "    &nbsp;\r\n                </td>\r\n            </tr>\r\n            ");
        // Index 19 is the payroll tracking row containing the grid.
        parameterContainer.Controls[19].RenderControl(__w);
        __w.Write("\r\n        </table>\r\n    </div>\r\n    <table>\r\n        <tr>\r\n            <td>\r\n    " +
                "            ");
        // Indexes 20 and 21 are the Save and Cancel buttons.
        parameterContainer.Controls[20].RenderControl(__w);
        __w.Write("\r\n                ");
        parameterContainer.Controls[21].RenderControl(__w);
        __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"cl" +
                "ear-s1\" nowrap=\"nowrap\">\r\n                ");
        // Indexes 22 and 23 are the two footnote texts. Index 23 is the last child, so removing
        // any form control without updating these indexes either renders the wrong control or
        // throws ArgumentOutOfRangeException.
        parameterContainer.Controls[22].RenderControl(__w);
        __w.Write("<br />\r\n                ");
        parameterContainer.Controls[23].RenderControl(__w);
        __w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
    }
    
    private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
        // Keeping the body in a page field lets page logic reach the body element by reference.
        this.Body = @__ctrl;
        @__ctrl.ID = "Body";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        // The form is the only server control inside the body; the whitespace literals around it
        // keep the rendered layout unchanged.
        System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        return @__ctrl;
    }

    private void @__BuildControlTree(te_timesheet_admin_editpayroll_aspx @__ctrl)
    {
        // Culture is initialized before any control is created, so culture settings are in place
        // for the whole build.
        this.InitializeCulture();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The doctype and the opening html tag are plain literals ahead of the server-side head.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/" +
                    "TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
    }
    
    protected override void FrameworkInitialize()
    {
        // The base initialization runs first so the page's own setup is complete before the tree
        // is built.
        base.FrameworkInitialize();
        // Registers the resource at offset 0 before anything renders; every later
        // WriteUTF8ResourceString offset is measured from that start.
        this.SetStringResourcePointer(te_timesheet_admin_editpayroll_aspx.@__stringResource, 0);
        // Builds the full control tree onto this page instance, starting from the doctype literal.
        this.@__BuildControlTree(this);
        // Adds the shared dependency list from the constructor to this request's response.
        this.AddWrappedFileDependencies(te_timesheet_admin_editpayroll_aspx.@__fileDependencies);
        // Turns on request validation for form, query string and cookie values, so reading input
        // the framework considers potentially dangerous throws HttpRequestValidationException.
        this.Request.ValidateInput();
    }

    public override int GetTypeHashCode()
    {
        // Returns a fixed value identifying this page type; the framework uses it when checking
        // that posted view state belongs to this page.
        return 1935239584;
    }

    public override void ProcessRequest(System.Web.HttpContext context)
    {
        // Hands the request to the base page, which runs the full page lifecycle, including
        // FrameworkInitialize and rendering.
        base.ProcessRequest(context);
    }
}
}
