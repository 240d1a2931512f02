/*
 * Builds the full control tree of the contacts welcome page on every request and serves it as an
 * HTTP handler with session state, on top of the WelcomeScreen base class. The constructor records
 * the virtual path and, once per application domain, the wrapped list of files the page depends
 * on. FrameworkInitialize then points the page at its string resource, calls __BuildControlTree
 * and registers those dependencies. Each __BuildControl method creates one control, sets its
 * properties, stores it in a page field where there is one, adds its children in markup order
 * through IParserAccessor.AddParsedSubObject, and returns it to its caller. The resulting page is
 * a head, then a body holding a form with a resource control, a script manager, a menu user
 * control, a table around a clickable image map, and a modal window whose template holds a label.
 */
namespace ASP {
    
    
    /// <summary>
    /// crm_contacts_welcomescreen_aspx
    /// </summary>
    public class crm_contacts_welcomescreen_aspx : LorriLia.CRM.Contacts.WelcomeScreen, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// One-time setup guard that every instance of this page type shares. It starts false when
        /// the type loads, and the constructor sets it true only after the dependency list is
        /// stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared handle to the page's string resource block. FrameworkInitialize passes it to
        /// SetStringResourcePointer on every request, and the head's resource literal reads its 747
        /// characters through that pointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once by GetWrappedFileDependencies and reused by every
        /// later request. FrameworkInitialize attaches it to each page instance through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// crm_contacts_welcomescreen_aspx
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_contacts_welcomescreen_aspx() {
            // Local only to the one-time block below. Once that block stops running, this array is
            // never allocated again.
            string[] dependencies;
            // Set on every instance, not once, because each request builds a new page object. The
            // value matches the first dependency entry, so the page and its own markup file refer
            // to the same path.
            this.AppRelativeVirtualPath = "~/CRM/Contacts/WelcomeScreen.aspx";
            // The static fields are filled once per application domain, by the first instance
            // built. There is no lock, so two first requests at once may both run this block. Both
            // store equal values, so the duplicate work does no harm.
            if ((global::ASP.crm_contacts_welcomescreen_aspx.@__initialized == false)) {
                // The array length must equal the number of entries filled below. Adding a fourth
                // dependency means raising this 3 to 4, or the new index throws
                // IndexOutOfRangeException.
                dependencies = new string[3];
                // The page's own markup comes first. Editing WelcomeScreen.aspx therefore
                // invalidates the page, just as editing an included control does.
                dependencies[0] = "~/CRM/Contacts/WelcomeScreen.aspx";
                // This entry pairs with the crm_contacts_menus_ascx instance that
                // __BuildControlmenuup creates for the menu at the top of the form.
                dependencies[1] = "~/crm/contacts/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // Any change to these three files invalidates the page. The list must name every
                // file the markup pulls in, or edits to a missing one go unnoticed.
                global::ASP.crm_contacts_welcomescreen_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last. If GetWrappedFileDependencies throws, the flag stays false
                // and the next instance runs the whole block again instead of leaving the
                // dependency field empty.
                global::ASP.crm_contacts_welcomescreen_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// __BuildControl__control3
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // Creates the title control for the head with no text, ID or field.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // Nothing else keeps a reference to this title. Its caller attaches it under the head,
            // and from then on it is reachable only through the head's Controls.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // Builds the head: an empty title followed by one block of literal markup taken from
            // the string resource.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument fixes the tag name that this HtmlHead renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            // The title is built and attached before the resource literal, so it renders first
            // inside the head, ahead of the 747 characters of resource text.
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor makes the head the title's parent,
            // which gives the title its place in rendering and lifecycle.
            __parser.AddParsedSubObject(__ctrl1);
            // Emits 747 characters from the page's string resource, starting at offset 0. It
            // depends on SetStringResourcePointer having run first in FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 747, true));
            // Returned to __BuildControlTree, which places it between the html opening literal and
            // the body.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            // Builds the resource control that opens the form and exposes it to the base class
            // through the ZenreNoResource1 field.
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before any property is set, so the page holds the same object
            // that is added to the form.
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is set after the skin is applied, and IsWelcomeScreen follows it, so these
            // explicit values take precedence over anything the skin sets.
            @__ctrl.ID = "ZenreNoResource1";
            // Flags this resource control as serving the welcome screen.
            @__ctrl.IsWelcomeScreen = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptReference __BuildControl__control5() {
            // Describes one script embedded in an assembly. This reference is the first of the two
            // that __BuildControl__control4 registers.
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            // Core.js is added before jQuery.js, and scripts load in the order they are added.
            @__ctrl.Assembly = "Telerik.Web.UI";
            // The resource name is looked up inside the assembly named on the line above. Both
            // strings must match exactly, or the script reference cannot be resolved when the page
            // renders.
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptReference __BuildControl__control6() {
            // Builds the second script reference. It is added after the first one, so it is also
            // requested after it.
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            // Same assembly as the first reference. Only the resource name below differs between
            // the two builders.
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.ScriptReferenceCollection __ctrl) {
            // Fills the collection it is given instead of returning a new one. Scripts is a
            // get-only collection owned by the script manager, so the references must be added
            // into it in place.
            System.Web.UI.ScriptReference __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            // The first reference added, ahead of the one built by __BuildControl__control6.
            __ctrl.Add(__ctrl1);
            System.Web.UI.ScriptReference __ctrl2;
            __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlScriptManager1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            // Builds the page's script manager and exposes it to the base class through the
            // ScriptManager1 field.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigned to the page field before configuration, so the base class sees the very
            // object placed in the form.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // Page methods allow client script to call static web methods on the page, which the
            // ScriptManager must expose.
            @__ctrl.EnablePageMethods = true;
            // The script references are added straight into the manager's own Scripts collection.
            // __BuildControl__control4 therefore returns nothing.
            this.__BuildControl__control4(@__ctrl.Scripts);
            // Returned to the form builder, which places it second in the form, after the resource
            // control and before the menu and the table.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlmenuup
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private crm_contacts_menus_ascx __BuildControlmenuup() {
            // Creates the menu user control by its class, crm_contacts_menus_ascx, instead of
            // loading it from a path. The menus.ascx dependency entry covers this control.
            crm_contacts_menus_ascx @__ctrl;
            @__ctrl = new crm_contacts_menus_ascx();
            // The menuup field is the page's only handle on the menu. It is set before the control
            // joins the page.
            this.menuup = @__ctrl;
            // The user control is initialized against this page before its ID is set, so that it
            // joins the page's lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            // An ID assigned after page initialization still applies, because the control has not
            // yet been added to any parent.
            @__ctrl.ID = "menuup";
            // The form builder places this control inside the div that the form's literals open,
            // ahead of the table.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypList1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypList1() {
            // Builds the first "Continue to Contact List" link and keeps it in the hypList1 field.
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypList1 = @__ctrl;
            // The stylesheet skin is applied before the explicit property sets, so the values set
            // below override the theme's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This method sets no NavigateUrl and no Text. The link's visible content comes
            // entirely from the child literal below.
            @__ctrl.ID = "hypList1";
            // Two space-separated CSS classes, both of which are written to the rendered class
            // attribute.
            @__ctrl.CssClass = "continueToList rfdLoginControl";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The image path is resolved against the page URL. From
            // ~/CRM/Contacts/WelcomeScreen.aspx, "../../" climbs two folders to the application
            // root, so the request goes to /images/icons/Medium/arrow-right-24.png there.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <img src=\"../../images/icons/Medium/arrow-right-24.png\" /><span>Co" +
                        "ntinue to Contact List</span>\r\n                    "));
            // Returned to __BuildControl__control10, which puts it in the first table row ahead of
            // the checkbox.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkDontShow1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDontShow1() {
            // Builds the checkbox in the first row and keeps it in the chkDontShow1 field, so
            // server code can read its Checked state after the postback.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDontShow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID must stay distinct from "chkDontShow" in the third row, because both sit
            // under the same naming container.
            @__ctrl.ID = "chkDontShow1";
            // The apostrophe is escaped only inside the C# literal. The rendered label reads
            // "Don't show next time".
            @__ctrl.Text = "Don\'t show next time";
            // AutoPostBack sends the form back as soon as the box is ticked or cleared. The choice
            // therefore reaches the server without any button being pressed.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left:395px");
            // Returned to the cell builder, which adds it after the link and a whitespace literal.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            // Builds the single cell of the first row: the list link, then the checkbox, separated
            // by whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" argument sets the tag that this cell renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0 5px 5px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals keep the markup's line breaks and indentation between the
            // controls. They render as text nodes, not as layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypList1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkDontShow1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the cell to the row's Cells collection. A row built this way always gets
            // exactly one cell.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control8
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            // Builds the first table row. It creates the row, then hands its Cells collection to
            // __BuildControl__control9 to fill.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypAdd
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypAdd() {
            // Builds the first area of the image map. Its title becomes the tooltip for that
            // region of the picture.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Each area is kept in a page field with a fixed ID, so code-behind can set its href
            // or hide it. Area IDs must stay unique within the map.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Add Contacts to the Contact Manager.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "37,83,157,135");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            // No page field is assigned here. Code that needs this area must reach it through the
            // cell's Controls or by the ID "hypAdd".
            @__ctrl.ID = "hypAdd";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypImport
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypImport() {
            // Builds the import area, which sits in the same left column as hypAdd.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Import Contacts from csv or xml file.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "37,187,158,239");
            @__ctrl.ID = "hypImport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypWebLogs
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypWebLogs() {
            // Builds the first area of the middle column. Its title describes filters and views.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Create Filters and Views.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "326,28,446,80");
            @__ctrl.ID = "hypWebLogs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypTags
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypTags() {
            // Builds the area for tags in the middle column.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Add hierarchical tags to each Contact.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "339,138,459,189");
            @__ctrl.ID = "hypTags";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypReports
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypReports() {
            // Builds the reports area at the bottom of the middle column.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Create, Edit and Share Report.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "339,225,460,277");
            @__ctrl.ID = "hypReports";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCallList
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypCallList() {
            // Builds the first area of the right column.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Use Daily Call List to keeps track of calls.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "640,83,762,135");
            @__ctrl.ID = "hypCallList";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypExport
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypExport() {
            // Builds the export area under the call-list area in the right column.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Export Contacts to csv or xml file.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "641,169,761,221");
            @__ctrl.ID = "hypExport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypOutlook
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypOutlook() {
            // Builds the first of the smaller areas at the lower left.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Microsoft Outlook bi-directional Synchronization.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "52,288,141,348");
            @__ctrl.ID = "hypOutlook";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypWord
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypWord() {
            // Builds the area directly below the previous small area.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Microsoft Word Mail Merge for Campaigns.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "50,364,142,424");
            @__ctrl.ID = "hypWord";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCampaigns
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypCampaigns() {
            // Builds the first of the five areas in the bottom row of the image.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Design, Manage and Send Html and Word Campaigns.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "35,530,156,580");
            @__ctrl.ID = "hypCampaigns";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypAccounts
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypAccounts() {
            // Builds the second area of the bottom row.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Manage Accounts and Customers.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "187,530,307,581");
            @__ctrl.ID = "hypAccounts";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypOpportunities
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypOpportunities() {
            // Builds the third area of the bottom row.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Manage Opportunities and Deals.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "339,529,460,581");
            @__ctrl.ID = "hypOpportunities";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypInvoices
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypInvoices() {
            // Builds the fourth area of the bottom row.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Create and Send Invoices and get paid online.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "490,529,611,581");
            @__ctrl.ID = "hypInvoices";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCompetitors
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypCompetitors() {
            // Builds the last area of the bottom row, at the right edge of the layout.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Keeps track of Competitors.");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "641,529,761,580");
            @__ctrl.ID = "hypCompetitors";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypContactIntroVideo
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypContactIntroVideo() {
            // Builds the first of the four areas in the lowest band of the image.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Web Contact Manager Introduction Video");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "35,652,163,731");
            @__ctrl.ID = "hypContactIntroVideo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCustomizingContact
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypCustomizingContact() {
            // Builds one of the lowest-band areas. In the map it comes before hypUsingContact,
            // even though it lies to that area's right.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "How to Customize Contact Manager");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "431,652,559,732");
            @__ctrl.ID = "hypCustomizingContact";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypUsingContact
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypUsingContact() {
            // Builds the lowest-band area that lies between the first and second boxes from the
            // left.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "How to use the LorriLia Contact Manager");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "232,653,361,732");
            @__ctrl.ID = "hypUsingContact";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypLorriLiaIntroVideo
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypLorriLiaIntroVideo() {
            // Builds the rightmost area of the lowest band.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Entire LorriLia product suite introductory video");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "628,652,758,732");
            @__ctrl.ID = "hypLorriLiaIntroVideo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypGoogleSync
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlhypGoogleSync() {
            // Builds the area beside hypWord, added last in the map.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("area");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Bi-directional Synchronization with your google account");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "158,364,250,424");
            @__ctrl.ID = "hypGoogleSync";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            // Builds the cell that holds the image map. It opens the map element, adds the areas,
            // then writes the image and closes the map.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A single parser accessor receives every child, so the markup follows the order of
            // the AddParsedSubObject calls exactly.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The map's name is opened here, and the image's usemap attribute refers back to it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <map id=\"CMWelcome\" name=\"CMWelcome\">\r\n                        " +
                        ""));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            // Areas are added in markup order. None of the nineteen rectangles overlap, so this
            // order does not change which area a click lands on.
            __ctrl1 = this.__BuildControlhypAdd();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlhypImport();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlhypWebLogs();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlhypTags();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControlhypReports();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControlhypCallList();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl7;
            __ctrl7 = this.__BuildControlhypExport();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlhypOutlook();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControlhypWord();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControlhypCampaigns();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            __ctrl11 = this.__BuildControlhypAccounts();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            __ctrl12 = this.__BuildControlhypOpportunities();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl13;
            __ctrl13 = this.__BuildControlhypInvoices();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.__BuildControlhypCompetitors();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15;
            __ctrl15 = this.__BuildControlhypContactIntroVideo();
            // The lowest-band areas are added in the x order 35, 431, 232, 628. This order does
            // not match their left-to-right positions, but since the boxes don't overlap it has no
            // effect on clicks.
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControlhypCustomizingContact();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl17;
            __ctrl17 = this.__BuildControlhypUsingContact();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            __ctrl18 = this.__BuildControlhypLorriLiaIntroVideo();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl19;
            __ctrl19 = this.__BuildControlhypGoogleSync();
            __parser.AddParsedSubObject(__ctrl19);
            // usemap "#CMWelcome" must match the map name written at the start of this cell, or
            // none of the areas respond to clicks. Every area's coords are measured against this
            // image at 800 wide.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <img class=\"map\" src=\"../../images/WelcomeScreen/" +
                        "CMEdited.png\" width=\"800\" height=\"764px\" border=\"0\"\r\n                   " +
                        "         usemap=\"#CMWelcome\" />\r\n                    </map>        \r\n        " +
                        "        "));
            // Returned to __BuildControl__control12 as the only cell of the second table row.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the map cell as the second row's only cell.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control11
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            // Builds the second table row, which holds the image map between the two
            // link-and-checkbox rows.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypList2
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypList2() {
            // Builds the second "Continue to Contact List" link for the third row. No page field
            // receives this instance, so it is reachable only through the row's cell or by the ID
            // "hypList2".
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypList2";
            // Carries the same two classes as hypList1, so both links look the same.
            @__ctrl.CssClass = "continueToList rfdLoginControl";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The same relative image path and label as the first link. Both resolve to the same
            // icon at the application root.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <img src=\"../../images/icons/Medium/arrow-right-24.png" +
                        "\" /><span>Continue to Contact List</span>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkDontShow
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDontShow() {
            // Builds the checkbox in the third row. Like hypList2, it is returned without being
            // stored in a page field.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDontShow";
            @__ctrl.Text = "Don\'t show next time";
            // This box posts back on its own, independently of chkDontShow1. Either one can
            // trigger a postback.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left:395px");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            // Builds the third row's cell with the same padding and child order as
            // __BuildControl__control10, using the second link and the second checkbox.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0 5px 5px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            // The link is attached first and the checkbox second, so they render in that order
            // inside the cell.
            __ctrl1 = this.__BuildControlhypList2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkDontShow();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the third row's cell as that row's only cell.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control14
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control14() {
            // Builds the third table row from the cell made by __BuildControl__control16.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            // Builds the spacer cell of the last row. Its only content is a non-breaking space.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The &nbsp; gives the cell content, so browsers do not collapse the row the way they
            // can collapse a fully empty cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the spacer cell to the last row.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control17
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            // Builds the fourth and last table row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Row order sets the page layout. It goes: a list link with a checkbox, then the image
            // map, then a second list link with a checkbox, then a spacer row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            // Each helper returns a complete row, whose cells were filled through that row's own
            // Cells collection before it comes back here.
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// __BuildControltblCallList
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblCallList() {
            // Builds the layout table, keeps it in the tblCallList field, and fills its four rows.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCallList = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            @__ctrl.ID = "tblCallList";
            // The rows are added after the ID is set. Passing the Rows collection lets
            // __BuildControl__control7 fill it in place.
            this.__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            // Builds the red message label that goes inside the window's template.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Assigned each time the template runs, so lblMsg refers to the label created by the
            // most recent instantiation.
            this.lblMsg = @__ctrl;
            // TemplateControl points at the page, since the label is created inside the window's
            // template and not directly under the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // The text is fixed here. Code that wants a different message must replace Text after
            // the template has been instantiated.
            @__ctrl.Text = "This application is disabled by Admin, please contact your site administrator to" +
                " enable";
            // ForeColor is written as an inline color style on the rendered label.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            // Acts as the template's build method: the framework calls it with the container
            // control to fill with the label and its surrounding whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblMsg();
            // The label is placed between two whitespace literals, which keep the indentation of
            // the markup inside the window.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// __BuildControlRadWindowManager1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCWindow __BuildControlRadWindowManager1() {
            // Builds the window control, keeps it in the RadWindowManager1 field, and gives it a
            // template whose content is the message label.
            LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCWindow();
            // The field is set before the template and the size, so the page holds the configured
            // instance.
            this.RadWindowManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The window content is built from a template at runtime, so lblMsg exists only once
            // the template has been instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "RadWindowManager1";
            // A modal window blocks the page behind it while the notice is shown. The 500 by 160
            // size is meant to fit the one-line message.
            @__ctrl.Modal = true;
            // Hides the window's status bar, which leaves the full 160 px height for the message.
            @__ctrl.VisibleStatusbar = false;
            // Unit.Pixel fixes the height at 160 px. Together with the 500 px width below, it
            // gives the window its fixed 500 by 160 size.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            // Builds the server form. Every interactive control on the page lives inside it, so
            // the checkboxes' postbacks submit this form.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Exposes the form to the base class through the form1 field.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            // The resource control is the form's first child, so it is created and placed before
            // the script manager and the rest of the content.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            // The script manager comes second in the form, ahead of the menu, the table and the
            // window.
            __parser.AddParsedSubObject(__ctrl2);
            // This literal opens a div that the literal at the end of the form closes. The two
            // must stay paired, or the markup becomes unbalanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            crm_contacts_menus_ascx __ctrl3;
            __ctrl3 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl4;
            __ctrl4 = this.__BuildControltblCallList();
            // The table sits after the menu and before the window inside the div.
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCWindow __ctrl5;
            __ctrl5 = this.__BuildControlRadWindowManager1();
            // The window is the last control in the div, so its markup follows the table's.
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlBody
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            // Builds the body element, keeps it in the Body field, and places the form inside it.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // With the Body field, code-behind can change attributes of the body tag on the
            // server.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            // The form is the body's only control; only whitespace literals sit around it.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(crm_contacts_welcomescreen_aspx @__ctrl) {
            // Culture is set before any control is built, so text and formatting produced while
            // building the tree use the request culture.
            this.InitializeCulture();
            // The page itself is the root. The doctype, the html element, the head and the body
            // are all added directly to it.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype literal is added first, so it appears at the very start of the rendered
            // output, before the html tag.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                        "html11/DTD/xhtml11.dtd\">\r\n"));
            // Opens the html element, which the final literal of this method closes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            // The head is attached before the body so that the rendered document follows the usual
            // order.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            // Closes the html element opened two literals earlier.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so everything it sets up is in place before the
            // resource pointer and the control tree are set.
            base.FrameworkInitialize();
            // The string resource pointer must be set before the control tree is built, because
            // the head literal at offset 0 reads its text from that resource.
            this.SetStringResourcePointer(global::ASP.crm_contacts_welcomescreen_aspx.@__stringResource, 0);
            // The tree is built before file dependencies are added. Both steps run on every
            // request, while the static data they use is filled only once.
            this.__BuildControlTree(this);
            // Adds the shared dependency list to this instance. Reusing the one built in the
            // constructor avoids rebuilding it on each request.
            this.AddWrappedFileDependencies(global::ASP.crm_contacts_welcomescreen_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Profile
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Reads Context.Profile on every access and casts it. A profile of any other type
            // makes the cast throw InvalidCastException.
            get {
                // Casts the profile to DefaultProfile. This only works with the default profile
                // type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Automatic event wiring is off, so methods like Page_Load are not bound by name.
                // Handlers in the base class must be attached explicitly or they never run.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // Returns the request's application object cast to global_asax. If the application
                // is not of that type, the cast throws InvalidCastException.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// GetTypeHashCode
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // This fixed hash identifies the page type, and ASP.NET uses it when checking view
            // state. If it changes, view state posted by pages rendered earlier no longer matches.
            return 86953355;
        }
        
        /// <summary>
        /// ProcessRequest
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page handler, which runs the page lifecycle, including
            // FrameworkInitialize and the tree build above.
            base.ProcessRequest(context);
        }
    }
}
