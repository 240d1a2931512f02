/*
 * Builds the server-side control tree for a calendar publishing admin panel. It lays out tooltips,
 * two checkboxes, a group-member drop-down, a description box, an event-duration list and a
 * multi-select time-range combo box, with literal table markup between them. FrameworkInitialize
 * sets the shared string resource pointer and then calls __BuildControlTree, which calls one
 * builder method per control and appends each result, with the HTML around it, to this control in
 * page order. Each builder also stores its control in a member inherited from the base class, so
 * that class can read and change it later. A render delegate writes a client script that embeds a
 * label's client ID, and a small factory in the second namespace creates new instances of the
 * control.
 */
namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;

    /// <summary>
    /// Concrete control type for the CalendarPublishAdminItem markup. It derives from the
    /// code-behind class, so the behaviour lives there while this class only creates the controls
    /// and lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_admin_control_calendarpublishadminitem_ascx : LorriLia.Extranet.Admin.Control.CalendarPublishAdminItem
    {
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it and later
        /// calls find it already true.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Shared string resource handed to SetStringResourcePointer in FrameworkInitialize; the
        /// resource-based literals and the script writer take their text from it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Sets the app-relative path of the markup file, on which this control's resolution of
        /// relative paths is based. The flag check runs on every construction, but only the first
        /// one changes the flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_control_calendarpublishadminitem_ascx()
        {
            this.AppRelativeVirtualPath = "~/Extranet/Admin/Control/CalendarPublishAdminItem.ascx";
            if ((global::ASP.extranet_admin_control_calendarpublishadminitem_ascx.@__initialized == false))
            {
                global::ASP.extranet_admin_control_calendarpublishadminitem_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off wiring of handlers by method name, such as Page_Load, so any
        /// such handlers in the base class must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the running application object; the cast throws InvalidCastException
        /// if the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates a code-block control that renders nothing of its own but calls
        /// __Render__control2 when it renders, so the script can include values that are only final
        /// at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2()
        {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the client script in three pieces: the opening text declaring OnClientBlur, then
        /// the label's ClientID as the argument to getElementById, then the resource slice at
        /// offset 0 with length 631. ClientID is read here, during render, because it depends on
        /// the naming containers above this control. The combo box's OnClientBlur setting names the
        /// function declared by this script.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function OnClientBlur(sender, args) {\r\n" +
                    "            var labelObj = document.getElementById(\"");
            @__w.Write(lblSelectedTimeRange.ClientID);
            // The resource slices used in this class run back to back: 0 + 631 gives 631, where
            // the first tooltip's slice starts, and each later offset equals the previous offset
            // plus its length, up to 3046 + 351 = 3397. Each offset therefore depends on the
            // lengths of all slices before it.
            this.WriteUTF8ResourceString(@__w, 0, 631, true);
        }
        
        /// <summary>
        /// Builds the click-triggered tooltip for the help icon imgDetails. TargetControlID must
        /// keep matching the ID set in __BuildControlimgDetails, or the tooltip and its icon are no
        /// longer paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlRadToolTip1()
        {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.RadToolTip1 = @__ctrl;
            // The skin is applied first and the explicit properties after it, so the values set
            // below override anything the page's stylesheet theme supplies; the other skinned
            // builders keep the same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadToolTip1";
            // Names a client-side function the tooltip calls before it shows; all four tooltips
            // use the same name.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetails";
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.CssClass = "OcToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The tooltip's body is added as its only parsed child, taken from the resource slice
            // at offset 631 with length 357.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(631, 357, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the first tooltip, bound to imgDetails2, with its body taken from the
        /// slice at offset 988 (631 + 357) and length 407.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlOCToolTip1()
        {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCToolTip1";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetails2";
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.CssClass = "OcToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(988, 407, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip bound to imgDetails3, with its body taken from the slice at offset 1395 (988 +
        /// 407) and length 257.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlocttDescription()
        {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.octtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "octtDescription";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetails3";
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.CssClass = "OcToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1395, 257, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip bound to imgDetails4, with its body taken from the slice at offset 1652 and
        /// length 419; that slice ends at 2071, where the next resource literal in the tree begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlocToolTipAvailableTimes()
        {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.ocToolTipAvailableTimes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocToolTipAvailableTimes";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetails4";
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.CssClass = "OcToolTip";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1652, 419, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that starts checked. On a postback its state comes from the posted form, so
        /// this default mostly shows on the first request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkShowEventDescription()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowEventDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkShowEventDescription";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption next to the first checkbox; a Localize control renders its Text without a
        /// wrapping element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Show Event Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Help icon that is the click target for RadToolTip1, so its ID must stay equal to that
        /// tooltip's TargetControlID. The style and class are set through IAttributeAccessor, so
        /// they go straight onto the rendered img tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgDetails()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDetails = @__ctrl;
            @__ctrl.ID = "imgDetails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpImage dimIcon");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second checkbox that starts checked; it sits on its own table row, followed by loc7 and
        /// ddlGroupMembers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkEnableRequestFeature()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEnableRequestFeature = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnableRequestFeature";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption placed between chkEnableRequestFeature and ddlGroupMembers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Enable request feature and send email to";
            return @__ctrl;
        }
        
        /// <summary>
        /// Group-member list created with no items; this class adds none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlGroupMembers()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupMembers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGroupMembers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click target for OCToolTip1, whose TargetControlID is imgDetails2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgDetails2()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDetails2 = @__ctrl;
            @__ctrl.ID = "imgDetails2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpImage dimIcon");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the description row, followed by the imgDetails3 help icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Appointment Information:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click target for octtDescription, whose TargetControlID is imgDetails3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgDetails3()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDetails3 = @__ctrl;
            @__ctrl.ID = "imgDetails3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpImage dimIcon");
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line description box fixed at 350 by 60 pixels; because Width and Height are set
        /// after the skin, these sizes hold even if the theme sets others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDescription()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell text for the duration row, placed in front of ddlEventDuration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEventDuration()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEventDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventDuration";
            @__ctrl.Text = "Event Duration : ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of these builders returns one duration option whose Text is for display and whose
        /// Value is the length in minutes. For example, "1.5 hour" gives 1.5 × 60 = 90 and "12
        /// hour" gives 12 × 60 = 720.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "15 min";
            @__ctrl.Value = "15";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "30 min";
            @__ctrl.Value = "30";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1 hour";
            @__ctrl.Value = "60";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1.5 hour";
            @__ctrl.Value = "90";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2 hour";
            @__ctrl.Value = "120";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3 hour";
            @__ctrl.Value = "180";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "4 hour";
            @__ctrl.Value = "240";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5 hour";
            @__ctrl.Value = "300";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "6 hour";
            @__ctrl.Value = "360";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "8 hour";
            @__ctrl.Value = "480";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "12 hour";
            @__ctrl.Value = "720";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the given item collection in a fixed order from 15 up to 720 minutes. A
        /// DropDownList selects its first item when no other is chosen, so "15 min" is the default.
        /// Adding, removing or reordering calls here changes the item indexes as well as the
        /// visible order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Duration drop-down whose items come from __BuildControl__control3; they are added to
        /// this list's own Items collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEventDuration()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEventDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEventDuration";
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Click target for ocToolTipAvailableTimes, whose TargetControlID is imgDetails4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgDetails4()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgDetails4 = @__ctrl;
            @__ctrl.ID = "imgDetails4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpImage dimIcon");
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select combo box that gives each item a checkbox and adds a check-all box, 250
        /// pixels wide with a height of 300 pixels. On blur it calls the OnClientBlur function
        /// written by __Render__control2, which finds lblSelectedTimeRange by its client ID. This
        /// class adds no items to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox @__BuildControlrcbTimeRange()
        {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.rcbTimeRange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcbTimeRange";
            @__ctrl.CheckBoxes = true;
            @__ctrl.EnableCheckAllItemsCheckBox = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientBlur = "OnClientBlur";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that the client blur handler finds through the ClientID written into the script;
        /// it starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelectedTimeRange()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelectedTimeRange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSelectedTimeRange";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends children to the control in page order, alternating builder results with literal
        /// markup for the nested tables; the order of the AddParsedSubObject calls is the render
        /// order. The script block comes first, then the four tooltips, then the table rows with
        /// their checkboxes, captions, help icons and inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.extranet_admin_control_calendarpublishadminitem_ascx @__ctrl)
        {
            // The script block goes first, so its text is output ahead of every control that
            // refers to its function.
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n" +
                        "    <tr>\r\n        <td style=\"height: 10px\"></td>\r\n        <td>\r\n            "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl2 = this.@__BuildControlRadToolTip1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl3 = this.@__BuildControlOCToolTip1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl4 = this.@__BuildControlocttDescription();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl5 = this.@__BuildControlocToolTipAvailableTimes();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Markup between the tooltips and the first checkbox comes from the resource slice at
            // offset 2071 with length 429, which ends at 2500, where the next slice starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2071, 429, true));
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControlchkShowEventDescription();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl8 = this.@__BuildControlimgDetails();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the first checkbox's row and opens the row that holds
            // chkEnableRequestFeature.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr>\r\n                                <td colspan=\"2\">\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControlchkEnableRequestFeature();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlGroupMembers();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl12 = this.@__BuildControlimgDetails2();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Resource slice at offset 2500 with length 266 holds the markup between imgDetails2
            // and the description caption.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2500, 266, true));
            System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl14 = this.@__BuildControlimgDetails3();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Moves from the caption cell to the padded cell that holds the description box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\" padding-top: 10px;\">\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltxtDescription();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Starts the duration row, whose caption cell is padded 33 pixels on the left.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr>\r\n                                <td style=\"padding-left: 33px; padding-top: 10px;\">\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblEventDuration();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\" padding-top: 10px;\">\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl17 = this.@__BuildControlddlEventDuration();
            @__parser.AddParsedSubObject(@__ctrl17);
            // Resource slice at offset 2766 with length 280 separates the duration list from
            // imgDetails4.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2766, 280, true));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl18 = this.@__BuildControlimgDetails4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\" padding-top: 10px;\">\r\n" +
                        "                                    "));
            Telerik.Web.UI.RadComboBox @__ctrl19 = this.@__BuildControlrcbTimeRange();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Resource slice at offset 3046 with length 351 sits between the combo box and the
            // label; it is the last slice and ends at 3397.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3046, 351, true));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblSelectedTimeRange();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closes the inner table with its cell and row, then the outer table that the first
            // literal opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                        </table>\r\n                    </td>\r\n                </tr>\r\n" +
                        "            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Runs base initialization, then points the control at the shared string resource, then
        /// builds the tree. The pointer must be set before __BuildControlTree, because the
        /// resource-based literals read from it as the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_admin_control_calendarpublishadminitem_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    /// <summary>
    /// Holds a static creation method for the control; its private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class @FastObjectFactory_app_web_calendarpublishadminitem_ascx_81efc96b
    {
        
        private @FastObjectFactory_app_web_calendarpublishadminitem_ascx_81efc96b()
        {
        }
        
        /// <summary>
        /// Returns a new control on every call, and the control's constructor sets its virtual
        /// path; nothing is cached between calls.
        /// </summary>
        private static object @Create_ASP_extranet_admin_control_calendarpublishadminitem_ascx()
        {
            return new ASP.extranet_admin_control_calendarpublishadminitem_ascx();
        }
    }
}
