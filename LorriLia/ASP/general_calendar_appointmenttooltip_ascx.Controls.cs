namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class general_calendar_appointmenttooltip_ascx {
        
        /// <summary>
        /// __BuildControlTree Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_calendar_appointmenttooltip_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<div style=""margin: 5px 5px 0 5px; font-size: 12px; padding-bottom: 10px;"">
    <table>
        <tr>
            <td>
                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlimgRed();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblSub();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlhypRsvpLink();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = this.__BuildControlimgMeet();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr style=""height: 20px;"">
            <td>
                &nbsp;
            </td>
        </tr>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblDate();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr style=""height: 20px;"">
            <td>
                <hr />
            </td>
        </tr>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.HyperLink __ctrl9 = this.__BuildControlhypEdit();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"&nbsp;&nbsp;
                        </td>
                        <td>
                        "));
            System.Web.UI.WebControls.LinkButton __ctrl10 = this.__BuildControllnkDelete();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</div>
"));
        }
        
        /// <summary>
        /// __BuildControlimgRed Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgRed() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 12 "\General\Calendar\AppointmentToolTip.ascx"
            this.imgRed = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "imgRed";
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Class", "inlineBlock");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblSub Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSub() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 13 "\General\Calendar\AppointmentToolTip.ascx"
            this.lblSub = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSub";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypRsvpLink Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypRsvpLink() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 14 "\General\Calendar\AppointmentToolTip.ascx"
            this.hypRsvpLink = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRsvpLink";
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Class", "inlineBlock");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlimgMeet Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgMeet() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 15 "\General\Calendar\AppointmentToolTip.ascx"
            this.imgMeet = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "imgMeet";
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Class", "inlineBlock");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblDate Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 17 "\General\Calendar\AppointmentToolTip.ascx"
            this.lblDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypEdit Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypEdit() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 21 "\General\Calendar\AppointmentToolTip.ascx"
            this.hypEdit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.Text = "Edit";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllnkDelete Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkDelete() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 25 "\General\Calendar\AppointmentToolTip.ascx"
            this.lnkDelete = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.OnClientClick = "deleteEvent(); return false;";
            @__ctrl.ID = "lnkDelete";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Delete"));
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        #line hidden
        #line default
    }
}
