/*
 * Builds the server control tree for a personal settings page where a user picks which
 * applications' activity to be told about and how: by email at a chosen frequency, on screen, to a
 * Slack channel, or to a Slack-compatible webhook URL. FrameworkInitialize calls
 * __BuildControlTree, which binds the page to the Setting master and registers __BuildControlcont
 * as the template for the master's detailContent region. That template calls one builder per
 * control; each builder creates its control, stores it in the matching field and applies the
 * markup's property values. __Rendercont then writes the surrounding HTML, CSS and client script
 * around those children and embeds their client IDs so the script can find them. The
 * per-application check boxes repeat through the dlApps item template, whose DataBinding handlers
 * fill each one from the current item's OTApplication and OTID values.
 */
namespace ASP {
    using System;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Configuration;
    using System.Resources;
    using System.Drawing;
    using System.Globalization;
    using LorriLia.Setup.Personal;
    using Telerik.Web.UI;
    
    ///<summary>
    
    /// setup_personal_activitystreamnotification_aspx
    
    ///</summary>
    
    public class setup_personal_activitystreamnotification_aspx : LorriLia.Setup.Personal.ActivityStreamNotification, IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on every read, so it reflects whatever
        /// profile object the current HttpContext holds.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers named by convention (Page_Load and similar) are not wired
        /// automatically; any handler this page needs must be attached explicitly, as chkAppsHeader
        /// and the data-bound template controls are.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws InvalidCastException if
        /// the application instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master with a typed one; the cast matches because __BuildControlTree sets
        /// MasterPageFile to the Setting master.
        /// </summary>
        public setup_master_setting_master Master
        {
            get
            {
                return ((setup_master_setting_master)(base.Master));
            }
        }
        
        /// <summary>
        /// Shared by every instance in the application domain, so the dependency list is built only
        /// by the first instance constructed.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths; FrameworkInitialize hands it to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_personal_activitystreamnotification_aspx() {
            string[] dependencies;
            // The app-relative path must be set before FrameworkInitialize runs, since the
            // framework resolves relative URLs and the master page path from it.
            this.AppRelativeVirtualPath = "~/Setup/Personal/ActivityStreamNotification.aspx";
            // Once the flag is set, later constructions skip this block and reuse the stored
            // dependencies.
            if ((setup_personal_activitystreamnotification_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Personal/ActivityStreamNotification.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // The list covers the page, its master and the two user controls it pulls in; a
                // change to any of these four files marks the page as out of date.
                setup_personal_activitystreamnotification_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                setup_personal_activitystreamnotification_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Builds the first child of the content area (index 0 in __Rendercont); it is not stored
        /// in a field, so only its position identifies it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.TemplateControl = this;
            // Applies the skin the active page theme defines for this control type, if any, before
            // the explicit property values below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Notify user control and stores it in notifyMsg so the page can reach it
        /// directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();

            this.notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // InitializeAsUserControl runs first because it attaches the page and builds the user
            // control's own child controls; the ID is assigned only afterward.
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnId hidden field; it carries a value through postbacks but has no visible
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label shown beside the header check box in the "What to Notify?" fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSelect() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblSelect = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSelect";
            @__ctrl.CssClass = "v-align-middle";
            @__ctrl.Text = "Label";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Label turns a lone literal child into its Text, so "Select All" replaces the "Label"
            // value set a few lines above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Select All"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header check box that posts back as soon as it is ticked or cleared, so
        /// CheckAll can change the per-application boxes on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAppsHeader() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkAppsHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAppsHeader";
            // Without AutoPostBack the CheckedChanged event would only fire on the next submit,
            // not when the box is clicked.
            @__ctrl.AutoPostBack = true;
            // Removing before adding keeps CheckAll attached exactly once even if this builder
            // runs again for the same control.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.CheckAll);
            @__ctrl.CheckedChanged += new System.EventHandler(this.CheckAll);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when each chkApps box in a dlApps item data-binds; Eval reads OTApplication from
        /// the item currently being bound, so every box is labeled with its own application.
        /// </summary>
        public void __DataBinding__control4(object sender, EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));

            System.Web.UI.WebControls.DataListItem BindingContainer = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));

            // Convert.ToString yields an empty string for a null value, so an item without
            // OTApplication gets a box with no label rather than an exception.
            @__ctrl.Text = System.Convert.ToString(Eval("OTApplication"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one chkApps box per DataList item; the item template calls this once for every
        /// bound row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control4() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The same ID repeats in every item, but each DataListItem is a naming container, so
            // the rendered client IDs stay distinct.
            @__ctrl.ID = "chkApps";

            // Attaching the handler here means the text is filled only when the DataList is
            // data-bound; a box created without binding keeps empty text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills each item's hidden input with that item's OTID, pairing the identifier with the
        /// visible check box in the same table cell.
        /// </summary>
        public void __DataBinding__control5(object sender, EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));

            System.Web.UI.WebControls.DataListItem BindingContainer = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));

            // A null OTID becomes an empty value, so the posted value for that row is empty.
            @__ctrl.Value = System.Convert.ToString(Eval("OTID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-item hidden input that carries OTID next to each chkApps box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            // Like chkApps, the repeated ID is made unique per row by the enclosing DataListItem.
            @__ctrl.ID = "hdn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");

            // The value is set only during data binding; before that the input renders with no
            // value.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for dlApps: wraps one chkApps box and its hidden OTID input in a
        /// single-cell table, in that order, for every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            // Each call builds new controls, so every DataList item gets its own box and hidden
            // input rather than sharing one.
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }
        
        /// <summary>
        /// Builds the DataList that lists the selectable applications in the "What to Notify?"
        /// fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldlApps() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();

            this.dlApps = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The compiled template delegates to __BuildControl__control3, which runs once per
            // data item when the list is bound.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dlApps";
            // Items are laid out in three columns; seven applications, for example, need ceil(7 /
            // 3) = 3 rows, with the last row holding one item.
            @__ctrl.RepeatColumns = 3;
            // Fixes the list at 606 pixels wide, so each of the three columns gets about 202
            // pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(606D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Email check box, which works on the client only: clicking it shows or hides
        /// divEmail without a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailNotify() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkEmailNotify = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The onclick attribute calls HideShowEmailDiv, which __Rendercont writes into the
            // page script with this box's client ID.
            @__ctrl.ID = "chkEmailNotify";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:HideShowEmailDiv();");
            @__ctrl.Text = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that shows the destination address after "To:"; nothing here sets its
        /// text, so it renders empty unless given a value later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitEmail() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();

            this.litEmail = @__ctrl;
            @__ctrl.ID = "litEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Hourly choice for email frequency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradioBtnHourly() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();

            this.radioBtnHourly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radioBtnHourly";
            // All three frequency buttons share this group name, so the browser lets at most one
            // be selected; none starts selected here.
            @__ctrl.GroupName = "ActivityTypeWhenNotify";
            @__ctrl.Text = "Hourly";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Daily choice in the same ActivityTypeWhenNotify group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradioBtnDaily() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();

            this.radioBtnDaily = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radioBtnDaily";
            @__ctrl.GroupName = "ActivityTypeWhenNotify";
            @__ctrl.Text = "Daily";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the choice labeled Weekly, also in the ActivityTypeWhenNotify group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradioBtnOnceInWeek() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();

            this.radioBtnOnceInWeek = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radioBtnOnceInWeek";
            @__ctrl.GroupName = "ActivityTypeWhenNotify";
            @__ctrl.Text = "Weekly";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the email details block: the destination address followed by the three frequency
        /// buttons, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivEmail() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Its style starts as display: none, so the block is hidden at first render until
            // HideShowEmailDiv sees the Email box checked.
            @__ctrl.ID = "divEmail";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-l-48 ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Literal markup and child controls alternate in the order they appear in the page, so
            // the address sits above the frequency row.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"p-t-8\">\r\n                        To:\r\n                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControllitEmail();
            @__parser1.AddParsedSubObject(@__ctrl5);

            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    \r\n                    \r\n                    \r\n                    \r\n                    \r\n                    <div class=\"p-t-4\">\r\n                        Frequency:                            \r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlradioBtnHourly();
            @__parser1.AddParsedSubObject(@__ctrl7);

            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl17 = this.@__BuildControlradioBtnDaily();
            @__parser1.AddParsedSubObject(@__ctrl17);

            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl23 = this.@__BuildControlradioBtnOnceInWeek();
            @__parser1.AddParsedSubObject(@__ctrl23);

            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the On Screen check box; it has no client script or postback, so its state only
        /// matters when the form is submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkInstantNotify() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkInstantNotify = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInstantNotify";
            @__ctrl.Text = "On Screen";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Slack channel check box, which toggles divSlackChannel on the client through
        /// ShowHideSlackChannelDiv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSlackChannel() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkSlackChannel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSlackChannel";
            @__ctrl.Text = "Slack alert channels";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ShowHideSlackChannelDiv();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Slack icon; the relative image path resolves from the page's folder, so from
        /// /Setup/Personal/ two levels up lands on /images/icons/Small/Slack.png.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgSlack() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();

            this.imgSlack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSlack";
            @__ctrl.ImageUrl = "../../images/icons/Small/Slack.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "connect a channel +" link; setPopupValues hides it once a channel is chosen
        /// and clearChannel shows it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypSlackChannel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            this.hypSlackChannel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "anchorCss";
            @__ctrl.ID = "hypSlackChannel";
            @__ctrl.Text = "connect a channel +";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that receives the Slack team name from setPopupValues on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTeamName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblTeamName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTeamName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that receives the Slack channel name from setPopupValues on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChannelName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblChannelName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChannelName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the inline element that shows "team &gt;&gt; channel" with a delete icon; it
        /// starts hidden and only setPopupValues makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChannelInfo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The element is a span, so it stays inline beside the connect link inside the
            // fieldset.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");

            this.divChannelInfo = @__ctrl;
            @__ctrl.ID = "divChannelInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblTeamName();
            @__parser2.AddParsedSubObject(@__ctrl12);

            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;>>&nbsp;\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblChannelName();
            @__parser2.AddParsedSubObject(@__ctrl13);

            // The delete icon calls clearChannel, which blanks both labels and the hidden webhook
            // value and brings back the connect link.
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <a class=\"anchorCss\" onclick=\"javascript:clearChannel();\">\r\n                                <i class=\"icon-oc-delete cornerButton\"></i>\r\n                            </a>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field that carries the chosen channel back to the server on submit;
        /// setPopupValues stores the whole JSON text in it, not only the URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnWebhookUrl() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdnWebhookUrl = @__ctrl;
            @__ctrl.ID = "hdnWebhookUrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Slack channel block: icon, connect link, channel info span and hidden webhook
        /// field inside a colored fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSlackChannel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divSlackChannel = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Its inline style sets position: relative, which is what the absolutely placed
            // .cornerButton delete icon in divChannelInfo is positioned against.
            @__ctrl.ID = "divSlackChannel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: relative; padding-left: 45px; width: 450px;");
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <fieldset class=\"fieldsetCss\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl9 = this.@__BuildControlimgSlack();
            @__parser3.AddParsedSubObject(@__ctrl9);

            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                            <strong>slack</strong>&nbsp;/&nbsp;\r\n                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl10 = this.@__BuildControlhypSlackChannel();
            @__parser3.AddParsedSubObject(@__ctrl10);

            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControldivChannelInfo();
            @__parser3.AddParsedSubObject(@__ctrl14);

            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlhdnWebhookUrl();
            @__parser3.AddParsedSubObject(@__ctrl15);

            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    </fieldset>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check box for Slack-compatible webhooks, which toggles divSlackUrl on the
        /// client through ShowHideSlackUrlDiv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSlackUrl() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkSlackUrl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSlackUrl";
            @__ctrl.Text = "Slack compatible webhooks";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ShowHideSlackUrlDiv();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption placed in front of the webhook URL text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUrl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUrl";
            @__ctrl.Text = "Slack Webhook Url:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the webhook URL text box, 400 pixels wide, from the OCTextBox type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtSlackUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSlackUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSlackUrl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // Single-line mode keeps the URL on one line and lets Enter submit the form instead of
            // adding a line break.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.SingleLine;
            // Focusing the box selects all of its text, so a pasted URL replaces the old one
            // instead of being appended to it.
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the help link that opens Slack's incoming-webhook instructions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllbSetupSlackUrl() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            this.lbSetupSlackUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSetupSlackUrl";
            @__ctrl.Text = "How to setup this url?";
            @__ctrl.NavigateUrl = "https://slack.com/help/articles/115005265063-Incoming-Webhooks-for-Slack";
            // The _blank target opens the help in a new window, so the user keeps what they have
            // typed on this page.
            @__ctrl.Target = "_blank";
            @__ctrl.CssClass = "d-inline-block";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the webhook block: caption, URL text box and help link, indented 45 pixels to sit
        /// under its check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSlackUrl() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divSlackUrl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divSlackUrl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 45px;");
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblUrl();
            @__parser4.AddParsedSubObject(@__ctrl16);

            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl18 = this.@__BuildControltxtSlackUrl();
            @__parser4.AddParsedSubObject(@__ctrl18);

            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl19 = this.@__BuildControllbSetupSlackUrl();
            @__parser4.AddParsedSubObject(@__ctrl19);

            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check box that asks to leave out changes the user made themselves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDontInclude() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            this.chkDontInclude = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDontInclude";
            @__ctrl.Text = "Do not include changes made by me";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnUpdate: writes a save icon and the word "Save" as the button
        /// body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds the primary Save button; its body comes from __BuildControl__control6 rather than
        /// a Text value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Primary = true;
            // With view state off, the button's properties are rebuilt from these assignments on
            // every request instead of restored from the posted page.
            @__ctrl.EnableViewState = false;
            // A standard button type means a click submits the form as a normal postback.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel link shown beside Save; nothing here sets where it goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the master's detailContent region; it adds exactly sixteen children
        /// and then hands rendering to __Rendercont.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            // This control is built before the parser is fetched, but it is still the first child
            // added, which keeps it at index 0.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdnId();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblSelect();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.CheckBox @__ctrl8 = this.@__BuildControlchkAppsHeader();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.DataList @__ctrl11 = this.@__BuildControldlApps();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.CheckBox @__ctrl20 = this.@__BuildControlchkEmailNotify();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl43 = this.@__BuildControldivEmail();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.CheckBox @__ctrl44 = this.@__BuildControlchkInstantNotify();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.WebControls.CheckBox @__ctrl45 = this.@__BuildControlchkSlackChannel();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl46 = this.@__BuildControldivSlackChannel();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.CheckBox @__ctrl47 = this.@__BuildControlchkSlackUrl();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl48 = this.@__BuildControldivSlackUrl();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.CheckBox @__ctrl49 = this.@__BuildControlchkDontInclude();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl50 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.WebControls.HyperLink @__ctrl51 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl51);
            // Once this delegate is set, the container renders only through __Rendercont, which is
            // why all the static HTML lives there and the child list holds controls only, with no
            // literals between them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// Renders the content area by position, not by name. Each Controls[n] here must match the
        /// order in which __BuildControlcont added children: 0 ZenreNoResource, 1 notifyMsg, 2 hdnId,
        /// 3 lblSelect, 4 chkAppsHeader, 5 dlApps, 6 chkEmailNotify, 7 divEmail, 8
        /// chkInstantNotify, 9 chkSlackChannel, 10 divSlackChannel, 11 chkSlackUrl, 12 divSlackUrl,
        /// 13 chkDontInclude, 14 btnUpdate, 15 hypCancel. Adding, removing or reordering a child
        /// without shifting these indexes renders the wrong control in each slot, or throws when an
        /// index runs past the end.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The CSS and script are written inside the content area, so they reach the browser
            // only when this region renders.
            @__w.Write("\r\n    <style type=\"text/css\">\r\n        .multipleRowsColumns .rcbItem,\r\n        .multipleRowsColumns .rcbHovered {\r\n            float: left;\r\n            margin: 0 1px;\r\n            min-height: 13px;\r\n            overflow: hidden;\r\n            padding: 2px 19px 2px 6px;\r\n            width: 193px;\r\n        }\r\n\r\n        .cornerButton {\r\n            position: absolute;\r\n            right: 10px;\r\n            top: 13px;\r\n        }\r\n\r\n        .fieldsetCss {\r\n            background-color: #81D4FA !important;\r\n            color: #121212 !important;\r\n        }\r\n\r\n        .anchorCss {\r\n            color: #1976D2;\r\n            cursor: pointer;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n        function HideShowEmailDiv() {\r\n            var checkboxObject = document.getElementById(\"");
            // Server-side client IDs are written straight into the script, so getElementById finds
            // the controls even after naming containers prefix their IDs.
            @__w.Write(this.chkEmailNotify.ClientID);
            @__w.Write("\")\r\n            var divObject = document.getElementById(\"");
            @__w.Write(this.divEmail.ClientID);
            @__w.Write("\")\r\n            HideShow(checkboxObject, divObject);\r\n        }\r\n\r\n        function ShowHideSlackUrlDiv() {\r\n            var checkboxObject = document.getElementById(\"");
            @__w.Write(this.chkSlackUrl.ClientID);
            @__w.Write("\")\r\n            var divObject = document.getElementById(\"");
            @__w.Write(this.divSlackUrl.ClientID);
            @__w.Write("\")\r\n            HideShow(checkboxObject, divObject);\r\n        }\r\n\r\n        function ShowHideSlackChannelDiv() {\r\n            var checkboxObject = document.getElementById(\"");
            @__w.Write(this.chkSlackChannel.ClientID);
            @__w.Write("\")\r\n            var divObject = document.getElementById(\"");
            @__w.Write(this.divSlackChannel.ClientID);
            // setPopupValues takes a JSON string with teamName, channelName and webhookUrl, shows
            // the two names, hides the connect link and keeps the full JSON in hdnWebhookUrl.
            @__w.Write("\")\r\n            HideShow(checkboxObject, divObject);\r\n        }\r\n\r\n        function HideShow(checkboxObject, divObject) {\r\n            divObject.style.display =\r\n                checkboxObject.checked\r\n                    ? \'\'\r\n                    : \'none\';\r\n        }\r\n\r\n        function openRadWindow(navUrl) {\r\n            winPop = windowOpen(navUrl, \"Slack Authorization\", \'width=1400, height=800\');\r\n            return false;\r\n        }\r\n\r\n        function setPopupValues(jsonStr) {\r\n            var obj = JSON.parse(jsonStr);\r\n            var teamName = obj.teamName;\r\n            var channelName = obj.channelName;\r\n            var webhookUrl = obj.webhookUrl;\r\n\r\n            var teamNameLabel = document.getElementById(\"");
            @__w.Write(this.lblTeamName.ClientID);
            @__w.Write("\")\r\n            var channelNameLabel = document.getElementById(\"");
            @__w.Write(this.lblChannelName.ClientID);
            @__w.Write("\")\r\n            var hdnWebhookUrl = document.getElementById(\"");
            @__w.Write(this.hdnWebhookUrl.ClientID);
            @__w.Write("\")\r\n            var hypSlackChannel = document.getElementById(\"");
            @__w.Write(this.hypSlackChannel.ClientID);
            @__w.Write("\")\r\n            var channelInfoDiv = document.getElementById(\"");
            @__w.Write(this.divChannelInfo.ClientID);
            // clearChannel reverses setPopupValues using the same five client IDs, leaving the
            // hidden field empty so a submit carries no channel.
            @__w.Write("\")\r\n\r\n            channelInfoDiv.style.display = \'\';\r\n            hypSlackChannel.style.display = \'none\';\r\n            teamNameLabel.innerText = teamName;\r\n            channelNameLabel.innerText = channelName;\r\n            hdnWebhookUrl.value = jsonStr;\r\n        }\r\n\r\n        function clearChannel() {\r\n            var teamNameLabel = document.getElementById(\"");
            @__w.Write(this.lblTeamName.ClientID);
            @__w.Write("\")\r\n            var channelNameLabel = document.getElementById(\"");
            @__w.Write(this.lblChannelName.ClientID);
            @__w.Write("\")\r\n            var hdnWebhookUrl = document.getElementById(\"");
            @__w.Write(this.hdnWebhookUrl.ClientID);
            @__w.Write("\")\r\n            var hypSlackChannel = document.getElementById(\"");
            @__w.Write(this.hypSlackChannel.ClientID);
            @__w.Write("\")\r\n            var channelInfoDiv = document.getElementById(\"");
            @__w.Write(this.divChannelInfo.ClientID);
            @__w.Write("\")\r\n\r\n            channelInfoDiv.style.display = \'none\';\r\n            hypSlackChannel.style.display = \'\';\r\n            teamNameLabel.innerText = \'\';\r\n            channelNameLabel.innerText = \'\';\r\n            hdnWebhookUrl.value = \'\';\r\n        }\r\n    </script>\r\n    <div class=\"topgap\">\r\n        <div>\r\n            ");
            // From here the children are rendered into their fieldsets by position, in the same
            // order as the listing in the summary above.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n        <fieldset class=\"w-50 p-b-16\">\r\n            <legend\r\n                style=\"padding: 0 5px; border: 1px solid #777; border-radius: 4px\">What to Notify?\r\n            </legend>\r\n            <div>\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        </fieldset>\r\n        <fieldset class=\"w-60\">\r\n            <legend\r\n                style=\"padding: 0 5px; border: 1px solid #777; border-radius: 4px\">How to Notify?\r\n            </legend>\r\n            <div>\r\n                ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n            <div class=\"p-t-12\">\r\n                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n            <div class=\"p-t-12\">\r\n                <div>\r\n                    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                </div>\r\n                ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n            <div style=\"margin: 12px 0\">\r\n                <div>\r\n                    ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                </div>\r\n                ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n            <div class=\"p-t-12\">\r\n                ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        </fieldset>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }
        
        /// <summary>
        /// Sets up the page itself: chooses the master, applies culture, and registers the content
        /// template that fills the master's detailContent region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(setup_personal_activitystreamnotification_aspx @__ctrl) {
            // The master file must be set here, during tree building, because the master page is
            // created from it before the page's content is attached.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Culture is set before any content is built, so text and number formats used while
            // building and rendering follow the request's culture.
            this.InitializeCulture();
            // The name detailContent must match a content placeholder in the Setting master; the
            // template runs when the master instantiates that placeholder.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Only a line break is parsed onto the page itself; with a master page, all visible
            // content comes through the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the control tree when the page starts its life cycle, before any events run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the page is ready to receive the parsed children and the
            // master page setting.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the stored dependency list on every request, so an edit to any of the four
            // files marks the page as out of date.
            this.AddWrappedFileDependencies(setup_personal_activitystreamnotification_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type; the page's view state handling uses it, so
        /// changing it can make view state posted from an earlier rendering fail to load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1945378774;
        }
        
        /// <summary>
        /// Handles the request as an IHttpHandler by passing it straight to the base page's life
        /// cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
