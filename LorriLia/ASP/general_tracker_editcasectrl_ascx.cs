namespace ASP {
    
    
    /// <summary>
    /// general_tracker_editcasectrl_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_tracker_editcasectrl_ascx : global::LorriLia.General.Tracker.EditCaseCtrl {
        protected global::LorriLia.Component.Web.UI.OCSpell Spellcheck1;
        protected global::LorriLia.Component.Web.UI.OCSpell Spellcheck2;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnDelete2;
        protected global::System.Web.UI.WebControls.LinkButton btnHistoryShowMore;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow cmRow;
        protected global::ASP.general_note_note_ascx ctrlNotes;
        protected global::System.Web.UI.WebControls.DropDownList ddlAssigned;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
        protected global::System.Web.UI.WebControls.DropDownList ddlCriticality;
        protected global::System.Web.UI.WebControls.DropDownList ddlKind;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel1;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel2;
        protected global::System.Web.UI.WebControls.Literal lblCategory;
        protected global::System.Web.UI.WebControls.Literal lblCreatedByVal;
        protected global::System.Web.UI.WebControls.Literal lblCreatedDateVal;
        protected global::System.Web.UI.WebControls.Literal lblCriticality;
        protected global::System.Web.UI.WebControls.Literal lblKind;
        protected global::System.Web.UI.WebControls.Literal lblModifiedByVal;
        protected global::System.Web.UI.WebControls.Literal lblModifiedDateVal;
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.Literal lit41;
        protected global::System.Web.UI.WebControls.Literal lit42;
        protected global::System.Web.UI.WebControls.Literal lit43;
        protected global::System.Web.UI.WebControls.Literal lit44;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::ASP.usercontrol_notify_ascx notifyMsg;
        protected global::System.Web.UI.WebControls.Repeater rptHistory;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rwHistory;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rwNotes;
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        protected global::ASP.usercontrol_octracktimelink_ascx tracktimeDown;
        protected global::ASP.usercontrol_octracktimelink_ascx tracktimeUp;
        protected global::System.Web.UI.WebControls.TextBox txtEmailCaseTo;

        private static bool __initialized;
        
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracker_editcasectrl_ascx() {
            this.AppRelativeVirtualPath = "~/general/tracker/editCaseCtrl.ascx";
            if ((global::ASP.general_tracker_editcasectrl_ascx.__initialized == false)) {
                global::ASP.general_tracker_editcasectrl_ascx.__initialized = true;
            }
        }
        
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProjName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProjName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProjName";
            @__ctrl.Font.Bold = true;
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblCaseNum() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblCaseNum = @__ctrl;
            @__ctrl.ID = "lblCaseNum";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSubmit1() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save and Submit");
            @__ctrl.CommandName = "Submit";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnDelete1() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnDelete1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete1";
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Delete.gif";
            @__ctrl.Text = "Delete";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_octracktimelink_ascx __BuildControltracktimeUp() {
            global::ASP.usercontrol_octracktimelink_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_octracktimelink_ascx();
            this.tracktimeUp = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tracktimeUp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel1() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel1";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblTitle() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblTitle = @__ctrl;
            @__ctrl.ID = "lblTitle";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTitle";
            @__ctrl.Columns = 75;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblDescription() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblDescription = @__ctrl;
            @__ctrl.ID = "lblDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "(upto 4000 characters)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell __BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "speller";
            @__ctrl.ControlToCheck = "txtDescArea";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCEditor __BuildControltxtDescArea() {
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCEditor();
            this.txtDescArea = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescArea";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvaltxtDescAreaCust() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valtxtDescAreaCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valtxtDescAreaCust";
            @__ctrl.ErrorMessage = "*<br />Field can have up to 4000 characters";
            @__ctrl.ControlToValidate = "txtDescArea";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCategory = @__ctrl;
            @__ctrl.ID = "lblCategory";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCategory() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCategory";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblStatus() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblStatus = @__ctrl;
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlStatus() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCriticality() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCriticality = @__ctrl;
            @__ctrl.ID = "lblCriticality";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlCriticality() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlCriticality = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCriticality";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblKind() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblKind = @__ctrl;
            @__ctrl.ID = "lblKind";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlKind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblAssigned() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssigned";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlradAssignedTo() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.radAssignedTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radAssignedTo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlradCreatedByUser() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.radCreatedByUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radCreatedByUser";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssigned() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssigned";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Archived:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDeactivate() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDeactivate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDeactivate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplUdf() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.plUdf = @__ctrl;
            @__ctrl.ID = "plUdf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblRegarding() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblRegarding = @__ctrl;
            @__ctrl.ID = "lblRegarding";
            @__ctrl.InnerHtml = "Regarding";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_relation_ocregarding_ascx __BuildControlregarding() {
            global::ASP.general_relation_ocregarding_ascx @__ctrl;
            @__ctrl = new global::ASP.general_relation_ocregarding_ascx();
            this.regarding = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regarding";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit41() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit41 = @__ctrl;
            @__ctrl.ID = "lit41";
            @__ctrl.Text = "Created:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 17%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit41();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCreatedByVal() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCreatedByVal = @__ctrl;
            @__ctrl.ID = "lblCreatedByVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit42() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit42 = @__ctrl;
            @__ctrl.ID = "lit42";
            @__ctrl.Text = "on";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCreatedDateVal() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCreatedDateVal = @__ctrl;
            @__ctrl.ID = "lblCreatedDateVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 33%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblCreatedByVal();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.__BuildControlradCreatedByUser());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllit42();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllblCreatedDateVal();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit43() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit43 = @__ctrl;
            @__ctrl.ID = "lit43";
            @__ctrl.Text = "Modified:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 17%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit43();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblModifiedByVal() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblModifiedByVal = @__ctrl;
            @__ctrl.ID = "lblModifiedByVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit44() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit44 = @__ctrl;
            @__ctrl.ID = "lit44";
            @__ctrl.Text = "on";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblModifiedDateVal() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblModifiedDateVal = @__ctrl;
            @__ctrl.ID = "lblModifiedDateVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 33%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblModifiedByVal();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllit44();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllblModifiedDateVal();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlcmRow() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.cmRow = @__ctrl;
            @__ctrl.ID = "cmRow";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblResolution() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblResolution = @__ctrl;
            @__ctrl.ID = "lblResolution";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "(upto 4000 characters)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell __BuildControlSpellcheck1() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.Spellcheck1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Spellcheck1";
            @__ctrl.ControlToCheck = "txtResolution";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCEditor __BuildControltxtResolution() {
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCEditor();
            this.txtResolution = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtResolution";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalTxtResolutionCust() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valTxtResolutionCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valTxtResolutionCust";
            @__ctrl.ErrorMessage = "*<br />Field can have up to 4000 characters";
            @__ctrl.ControlToValidate = "txtResolution";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblComments() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblComments = @__ctrl;
            @__ctrl.SkinID = "nowrap";
            @__ctrl.ID = "lblComments";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "(upto 4000 characters)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell __BuildControlSpellcheck2() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.Spellcheck2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Spellcheck2";
            @__ctrl.ControlToCheck = "txtComments";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCEditor __BuildControltxtComments() {
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCEditor();
            this.txtComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComments";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlcv3() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.cv3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cv3";
            @__ctrl.ErrorMessage = "*<br />Field can have up to 4000 characters";
            @__ctrl.ControlToValidate = "txtComments";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Attachments:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 17%; white-space: nowrap; vertical-align: top");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_document_documentattach_ascx __BuildControldocatch() {
            global::ASP.general_document_documentattach_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_documentattach_ascx();
            this.Docatch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Docatch";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            @__ctrl.ColSpan = 3;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 83%");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.general_document_documentattach_ascx __ctrl1;
            __ctrl1 = this.__BuildControldocatch();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowDocument() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowDocument = @__ctrl;
            @__ctrl.ID = "rowDocument";
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Send Email:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmailCaseTo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmailCaseTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailCaseTo";
            @__ctrl.MaxLength = 200;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmailErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmailErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailErrorMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc7() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.InnerHtml = "\r\n                        eg:name@company.com. Separate multiple email addresses with comma" +
                "\r\n                        ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSubmit2() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save and Submit");
            @__ctrl.CommandName = "Submit";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnDelete2() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnDelete2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete2";
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Delete.gif";
            @__ctrl.Text = "Delete";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_octracktimelink_ascx __BuildControltracktimeDown() {
            global::ASP.usercontrol_octracktimelink_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_octracktimelink_ascx();
            this.tracktimeDown = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tracktimeDown";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel2() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel2";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_note_note_ascx __BuildControlctrlNotes() {
            global::ASP.general_note_note_ascx @__ctrl;
            @__ctrl = new global::ASP.general_note_note_ascx();
            this.ctrlNotes = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrlNotes";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 20px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.general_note_note_ascx __ctrl1;
            __ctrl1 = this.__BuildControlctrlNotes();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrwNotes() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rwNotes = @__ctrl;
            @__ctrl.ID = "rwNotes";
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            @__ctrl.Text = "History";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnHistoryShowMore() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnHistoryShowMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHistoryShowMore";
            @__ctrl.Text = "Show More";
            @__ctrl.CommandName = "HistoryShowMore";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control15() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            <div style=\"white-space: nowrap\">\r\n                                ");
            @__ctrl.SetStaticString(1, "\r\n                            </div>\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control15);
            return @__ctrl;
        }
        
        public void __DataBind__control15(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetHistoryLine(this.Eval("columnName"), this.Eval("finalValue"), this.Eval("name"), this.Eval("chDate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptHistory() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptHistory = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ID = "rptHistory";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div style=\"margin: 0 0 20px 0; \" class=\"boxBorder\">\r\n                <div class=\"theme1-m1\">\r\n                    <div style=\"float: left; padding: 0px\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n                    <div style=\"float: right; padding: 0 5px 0 0\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnHistoryShowMore();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div style=\"margin:5px;\">\r\n                    "));
            global::System.Web.UI.WebControls.Repeater __ctrl3;
            __ctrl3 = this.__BuildControlrptHistory();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrwHistory() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rwHistory = @__ctrl;
            @__ctrl.ID = "rwHistory";
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_tracker_editcasectrl_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 95%; border: 0;\">\r\n    <tr>\r\n        <td class=\"heading\" nowrap=\"nowrap\" colspan=\"2\">\r\n            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblProjName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"2\" class=\"bold\">\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControllblCaseNum();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"4\">\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnSubmit1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnDelete1();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.usercontrol_octracktimelink_ascx __ctrl6;
            __ctrl6 = this.__BuildControltracktimeUp();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl7;
            __ctrl7 = this.__BuildControlhypCancel1();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 492, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControllblTitle();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan=\"3\">\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtTitle();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\" style=\"white-space: nowrap\">\r\n   " +
                    "                     "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControllblDescription();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                        <br />\r\n                        <span class=\"clear-s3\">\r\n         " +
                    "                   "));
            global::System.Web.UI.WebControls.Localize __ctrl11;
            __ctrl11 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <br />\r\n                        "));
            global::LorriLia.Component.Web.UI.OCSpell __ctrl12;
            __ctrl12 = this.__BuildControlspeller();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        \r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan=\"3\" valign=\"top\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OCEditor __ctrl13;
            __ctrl13 = this.__BuildControltxtDescArea();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl14;
            __ctrl14 = this.__BuildControlvaltxtDescAreaCust();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                    "                 <td class=\"gray11\" style=\"white-space: nowrap; width: 1" +
                    "7%\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl15;
            __ctrl15 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" styl" +
                    "e=\"width: 33%\">\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl16;
            __ctrl16 = this.__BuildControlddlCategory();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"gray11\" style=\"" +
                    "white-space: nowrap; width: 17%\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl17;
            __ctrl17 = this.__BuildControllblStatus();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" styl" +
                    "e=\"width: 33%\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl18;
            __ctrl18 = this.__BuildControlddlStatus();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                    "                 <td class=\"gray11\" style=\"white-space: nowrap; width: 1" +
                    "7%\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl19;
            __ctrl19 = this.__BuildControllblCriticality();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" styl" +
                    "e=\"width: 33%\">\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl20;
            __ctrl20 = this.__BuildControlddlCriticality();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"gray11\" style=\"" +
                    "white-space: nowrap; width: 17%\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl21;
            __ctrl21 = this.__BuildControllblKind();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" styl" +
                    "e=\"width: 33%\">\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl22;
            __ctrl22 = this.__BuildControlddlKind();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                    "                 <td class=\"gray11\" style=\"white-space: nowrap; width: 1" +
                    "7%\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl23;
            __ctrl23 = this.__BuildControllblAssigned();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                        <div class=\"clear-s1\">\r\n                          " +
                    "  # - Extranet User</div>\r\n                    </td>\r\n                 " +
                    "   <td class=\"light1-m1\" valign=\"top\" style=\"width: 33%\">\r\n            " +
                    "            "));
            global::Telerik.Web.UI.RadComboBox __ctrl24;
            __ctrl24 = this.__BuildControlradAssignedTo();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"gray11\" style=\"" +
                    "white-space: nowrap; width: 17%\">\r\n                        "));
            global::System.Web.UI.WebControls.Localize __ctrl25;
            __ctrl25 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"light1-m1\" styl" +
                    "e=\"width: 33%\">\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl26;
            __ctrl26 = this.__BuildControlchkDeactivate();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Yes\r\n                    </td>\r\n                </tr>\r\n                "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl27;
            __ctrl27 = this.__BuildControlplUdf();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"gray11\" style=\"" +
                    "white-space: nowrap;\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl28;
            __ctrl28 = this.__BuildControllblRegarding();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td colspan=\"3\" class=\"" +
                    "light1-m1\">\r\n                        "));
            global::ASP.general_relation_ocregarding_ascx __ctrl29;
            __ctrl29 = this.__BuildControlregarding();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl30;
            __ctrl30 = this.__BuildControlcmRow();
            @__parser.AddParsedSubObject(__ctrl30);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(492, 459, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl31;
            __ctrl31 = this.__BuildControllblResolution();
            @__parser.AddParsedSubObject(__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                        <br />\r\n                        <span class=\"clear-s3\">\r\n         " +
                    "                   "));
            global::System.Web.UI.WebControls.Localize __ctrl32;
            __ctrl32 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl32);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <br />\r\n                        "));
            global::LorriLia.Component.Web.UI.OCSpell __ctrl33;
            __ctrl33 = this.__BuildControlSpellcheck1();
            @__parser.AddParsedSubObject(__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        \r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan=\"3\" style=\"width: 83%\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OCEditor __ctrl34;
            __ctrl34 = this.__BuildControltxtResolution();
            @__parser.AddParsedSubObject(__ctrl34);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl35;
            __ctrl35 = this.__BuildControlvalTxtResolutionCust();
            @__parser.AddParsedSubObject(__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                    "                 <td class=\"gray11\" style=\"width: 17%\">\r\n                   " +
                    "     "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl36;
            __ctrl36 = this.__BuildControllblComments();
            @__parser.AddParsedSubObject(__ctrl36);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                        <br />\r\n                        <span class=\"clear-s3\">" +
                    "\r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl37;
            __ctrl37 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl37);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <br />\r\n                 " +
                    "       "));
            global::LorriLia.Component.Web.UI.OCSpell __ctrl38;
            __ctrl38 = this.__BuildControlSpellcheck2();
            @__parser.AddParsedSubObject(__ctrl38);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        \r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan=\"3\" style=\"width: 83%\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OCEditor __ctrl39;
            __ctrl39 = this.__BuildControltxtComments();
            @__parser.AddParsedSubObject(__ctrl39);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl40;
            __ctrl40 = this.__BuildControlcv3();
            @__parser.AddParsedSubObject(__ctrl40);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(951, 417, true));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl41;
            __ctrl41 = this.__BuildControlrowDocument();
            @__parser.AddParsedSubObject(__ctrl41);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"gray11\" style=\"" +
                    "width: 17%; white-space: nowrap; vertical-align: top\">\r\n                     " +
                    "   "));
            global::System.Web.UI.WebControls.Localize __ctrl42;
            __ctrl42 = this.__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl42);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan=\"3\" st" +
                    "yle=\"width: 83%\">\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl43;
            __ctrl43 = this.__BuildControltxtEmailCaseTo();
            @__parser.AddParsedSubObject(__ctrl43);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControllblEmailErrorMsg();
            @__parser.AddParsedSubObject(__ctrl44);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <span class=\"clear-s3\">(" +
                    ""));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl45;
            __ctrl45 = this.__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl45);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(") </span>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        " +
                    "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl46;
            __ctrl46 = this.__BuildControlbtnSubmit2();
            @__parser.AddParsedSubObject(__ctrl46);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl47;
            __ctrl47 = this.__BuildControlbtnDelete2();
            @__parser.AddParsedSubObject(__ctrl47);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.usercontrol_octracktimelink_ascx __ctrl48;
            __ctrl48 = this.__BuildControltracktimeDown();
            @__parser.AddParsedSubObject(__ctrl48);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl49;
            __ctrl49 = this.__BuildControlhypCancel2();
            @__parser.AddParsedSubObject(__ctrl49);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl50;
            __ctrl50 = this.__BuildControlrwNotes();
            @__parser.AddParsedSubObject(__ctrl50);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl51;
            __ctrl51 = this.__BuildControlrwHistory();
            @__parser.AddParsedSubObject(__ctrl51);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_tracker_editcasectrl_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
