/*
 * Builds the task edit page's whole control tree in code rather than from markup.
 * FrameworkInitialize calls BuildControlTree, which nests the html, head, body and form. Each
 * Build method creates its controls, stores them in the protected fields of the EditTask partial
 * class, and adds them with their surrounding HTML text through AddParsed. The base class's
 * handlers later read those fields, for example hdnTaskId. Client behaviour is attached by naming
 * JavaScript functions as strings. At render time, three script tags are written at the end of the
 * form, with URLs produced by TimeProtectedUrl.
 */
namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using Telerik.Web.UI;
    using Telerik.Web.UI.Calendar;

    using LorriLia.Component.Web.UI;

    using Label = System.Web.UI.WebControls.Label;

    /// <summary>
    /// The task edit page and its control tree.
    /// </summary>
    public class desktop_task_edittask_aspx : LorriLia.Desktop.Task.EditTask, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Scripts rendered at the end of the form.
        /// </summary>
        private static readonly string[] ScriptPaths = new string[]
        {
            "~/Javascript/timer.jquery.js",
            "~/Javascript/ClockCode.js",
            "~/Javascript/TasksfieldUpdation.js"
        };

        /// <summary>
        /// Records the page's app-relative path. ASP.NET resolves "~" URLs and relative paths for
        /// this page and its child controls against this path.
        /// </summary>
        public desktop_task_edittask_aspx()
        {
            this.AppRelativeVirtualPath = "~/Desktop/Task/EditTask.aspx";
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. Only handlers
        /// that are attached explicitly, like the Click handlers below, receive events.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// This runs while the page object is being set up, before the Init stage. The base setup
        /// happens first. The tree is then built, so every control exists before view state,
        /// postback data and lifecycle events reach it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.BuildControlTree();
        }

        /// <summary>
        /// Adds children in argument order, which is also their render order. A string becomes a
        /// LiteralControl; any other object is passed unchanged to the parent's AddParsedSubObject,
        /// so the parent decides how to take it. For example, AddParsed(div, "a", label) gives div
        /// a LiteralControl "a" followed by label.
        /// </summary>
        private static void AddParsed(Control parent, params object[] children)
        {
            IParserAccessor accessor = parent;
            foreach (object child in children)
            {
                string text = child as string;
                accessor.AddParsedSubObject(text != null ? (object)new LiteralControl(text) : child);
            }
        }

        /// <summary>
        /// Each time the template is instantiated, the lambda runs again and adds a new
        /// LiteralControl holding the same HTML. Instantiating it for more than one container
        /// therefore never shares a control between them.
        /// </summary>
        private static ITemplate LiteralTemplate(string html)
        {
            return new CompiledTemplateBuilder(container => AddParsed(container, html));
        }

        /// <summary>
        /// Builds an HTML element with the given ID. A null cssClass leaves out the class attribute
        /// altogether, so callers can set it themselves afterwards, as divOuterTaskType does.
        /// </summary>
        private static HtmlGenericControl Element(string tagName, string id, string cssClass)
        {
            var element = new HtmlGenericControl(tagName);
            element.ID = id;
            if (cssClass != null)
            {
                element.Attributes["class"] = cssClass;
            }

            return element;
        }

        /// <summary>
        /// Repeatable set to Today makes the rcSelected style follow the current date, not a fixed
        /// date. Each call returns a new instance, so each date picker gets its own special-day
        /// entry.
        /// </summary>
        private static RadCalendarDay TodayHighlight()
        {
            var day = new RadCalendarDay();
            day.Repeatable = RecurringEvents.Today;
            day.ItemStyle.CssClass = "rcSelected";
            return day;
        }

        /// <summary>
        /// Pairs one trigger control with one control to refresh. When controlId starts an AJAX
        /// request, updatedControl is re-rendered, with its loading panel if one is named.
        /// </summary>
        private static OCAjaxSetting AjaxSetting(string controlId, AjaxUpdatedControl updatedControl)
        {
            var setting = new OCAjaxSetting();
            setting.AjaxControlID = controlId;
            setting.UpdatedControls.Add(updatedControl);
            return setting;
        }

        /// <summary>
        /// The stylesheet theme is applied before the caller sets any properties. Values the
        /// builder assigns afterwards therefore override the skin's values. Reversing the order
        /// would let the skin overwrite them.
        /// </summary>
        private T Skin<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Controls created with new instead of LoadControl do not go through the normal
        /// user-control setup. InitializeAsUserControl binds the control to this page and runs its
        /// own initialisation before it joins the tree.
        /// </summary>
        private T InitUserControl<T>(T control, string id) where T : UserControl
        {
            control.InitializeAsUserControl(this.Page);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// A null cssClass keeps whatever the skin or the default gives. Visible is only touched
        /// when false, so passing true leaves the default visible state.
        /// </summary>
        private Label NewLabel(string id, string cssClass, bool visible)
        {
            Label label = this.Skin(new Label(), id);
            if (cssClass != null)
            {
                label.CssClass = cssClass;
            }

            if (!visible)
            {
                label.Visible = false;
            }

            return label;
        }

        /// <summary>
        /// InitializeCulture runs first so the culture is in place before any control is created.
        /// All arguments, including BuildHead and BuildBody, are evaluated before AddParsed runs.
        /// Every field is therefore assigned before the page receives its first child.
        /// </summary>
        private void BuildControlTree()
        {
            this.InitializeCulture();
            AddParsed(
                this,
                "\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                this.BuildHead(),
                "\r\n",
                this.BuildBody(),
                "\r\n</html>\r\n\r\n");
        }

        /// <summary>
        /// The inline script looks up the enclosing RadWindow, either from window.radWindow or from
        /// the hosting frame element. onTaskWindowClose reads the element with the literal id
        /// 'hdnTaskId' and sends the parent browser window to its value. That hidden field's
        /// rendered client id must stay equal to its server ID for the lookup to work.
        /// </summary>
        private HtmlHead BuildHead()
        {
            var head = new HtmlHead("head");
            AddParsed(
                head,
                new HtmlTitle(),
                "\r\n    <style type=\"text/css\">\r\n        .RadAutoCompleteBox .racRemoveTokenLink {\r\n            top: auto !important;\r\n        }\r\n\r\n        .RadWindow .rwWindowContent {\r\n            padding-top: 5px;\r\n        }\r\n\r\n        .content-cell {\r\n            display: flex;\r\n            align-items: center;\r\n            gap: 16px;\r\n        }\r\n    </style>\r\n    <script language=\"javascript\">\r\n        function GetRadWindow() {\r\n            var oWindow = null;\r\n            if (window.radWindow)\r\n                oWindow = window.radWindow;\r\n            else if (window.frameElement && window.frameElement.radWindow)\r\n                oWindow = window.frameElement.radWindow;\r\n            return oWindow;\r\n        }\r\n\r\n        function onTaskWindowClose(sender, args) {\r\n            var redirectUrl = document.getElementById('hdnTaskId').value;//  \"66718&__S__=SESSION_TOKEN\";\r\n            GetRadWindow().BrowserWindow.location.href = redirectUrl;\r\n            GetRadWindow().close();\r\n        }\r\n\r\n        function CloseRadWindow() {\r\n            GetRadWindow().close();\r\n        }\r\n    </script>\r\n");
            return head;
        }

        /// <summary>
        /// Besides adding the body to the tree, the element is also stored in the page's Body
        /// member and given the ID "Body".
        /// </summary>
        private HtmlGenericControl BuildBody()
        {
            var body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            AddParsed(body, "\r\n    ", this.BuildForm(), "\r\n");
            return body;
        }

        /// <summary>
        /// Control order matters here. The script manager comes before the menu, the AJAX manager,
        /// the decorator and the other script-dependent controls that follow it. ASP.NET requires
        /// the ScriptManager to appear before controls that need it.
        /// </summary>
        private HtmlForm BuildForm()
        {
            this.ocform = new HtmlForm();
            this.ocform.ID = "ocform";

            this.ZenreNoResource1 = this.Skin(new LorriLia.CustomControl.ZenreNoResource(), "ZenreNoResource1");
            this.ZenreNoResource1.IsBasicFunctions = true;

            this.radScriptManager = new OCScriptManager();
            this.radScriptManager.ID = "radScriptManager";

            this.menuup = this.InitUserControl(new desktop_task_menus_ascx(), "menuup");

            this.RadScriptBlock1 = new RadScriptBlock();
            this.RadScriptBlock1.ID = "RadScriptBlock1";
            // The script assigns Telerik's bundled jQuery to $, so page scripts that use $ get
            // that copy.
            AddParsed(this.RadScriptBlock1, "\r\n            <script type=\"text/javascript\">          \r\n                $ = $telerik.$;\r\n            </script>\r\n        ");

            this.FormDecorator1 = this.Skin(new RadFormDecorator(), "FormDecorator1");
            // Decorates every kind of supported control, but only inside the element whose id is
            // "decorationZone". That element is the literal div written in BuildTaskDetails, so
            // renaming it stops the decoration.
            this.FormDecorator1.DecoratedControls = FormDecoratorDecoratedControls.All;
            this.FormDecorator1.DecorationZoneID = "decorationZone";

            this.RadAjaxManager1 = this.Skin(new OCAjaxManager(), "RadAjaxManager1");
            // Each of the five settings makes a control refresh itself on its own AJAX request.
            // The subtasks, trackTimecrtl and racTags refreshes show RadAjaxLoadingPanel1. The
            // regardingCtrl and reminderSelection refreshes show no loading panel.
            var subtasksUpdated = new OCAjaxUpdatedControl();
            subtasksUpdated.ControlID = "subtasks";
            subtasksUpdated.LoadingPanelID = "RadAjaxLoadingPanel1";
            this.RadAjaxManager1.AjaxSettings.Add(AjaxSetting("subtasks", subtasksUpdated));
            this.RadAjaxManager1.AjaxSettings.Add(AjaxSetting("regardingCtrl", new AjaxUpdatedControl { ControlID = "regardingCtrl" }));
            this.RadAjaxManager1.AjaxSettings.Add(AjaxSetting("trackTimecrtl", new AjaxUpdatedControl { ControlID = "trackTimecrtl", LoadingPanelID = "RadAjaxLoadingPanel1" }));
            this.RadAjaxManager1.AjaxSettings.Add(AjaxSetting("racTags", new AjaxUpdatedControl { ControlID = "racTags", LoadingPanelID = "RadAjaxLoadingPanel1" }));
            this.RadAjaxManager1.AjaxSettings.Add(AjaxSetting("reminderSelection", new AjaxUpdatedControl { ControlID = "reminderSelection" }));

            // This ID is referenced as a string by the LoadingPanelID values above, so those
            // strings must change together with it.
            this.RadAjaxLoadingPanel1 = this.Skin(new OCAjaxLoadingPanel(), "RadAjaxLoadingPanel1");

            this.toast = this.Skin(new OCNotification(), "toast");
            this.toast.EnableRoundedCorners = true;
            this.toast.EnableShadow = true;
            this.toast.Title = "Notification";
            this.toast.CssClass = "toast";
            // The value is in milliseconds, so the notification closes itself after 3 seconds.
            this.toast.AutoCloseDelay = 3000;

            this.notifyMsg = this.InitUserControl(new usercontrol_notify_ascx(), "notifyMsg");

            var scripts = new OCCodeBlock();
            // The code block has no children of its own. When it renders, RenderScripts writes its
            // output instead, so the script tags appear at this point near the end of the form.
            scripts.SetRenderMethodDelegate(this.RenderScripts);

            // The arguments run the Build methods from left to right, and each one assigns its
            // fields before AddParsed places the results. The literal text around them opens and
            // closes the container, row and column divs, so the strings must stay balanced if
            // controls are moved.
            AddParsed(
                this.ocform,
                "\r\n        ",
                this.ZenreNoResource1,
                "\r\n        ",
                this.radScriptManager,
                "\r\n        ",
                this.menuup,
                "\r\n        ",
                this.RadScriptBlock1,
                "\r\n        ",
                this.FormDecorator1,
                "\r\n        ",
                this.RadAjaxManager1,
                "\r\n        ",
                this.RadAjaxLoadingPanel1,
                "\r\n        ",
                this.toast,
                "\r\n        <div class=\"container-fluid topgap w-80\">\r\n            <div class=\"row\">\r\n                <div class=\"col-12\">\r\n                    ",
                this.notifyMsg,
                "\r\n                </div>\r\n            </div>\r\n            ",
                this.BuildDetailLink(),
                "\r\n            ",
                this.BuildTitle(),
                "\r\n\r\n            ",
                this.BuildLinks(),
                "\r\n            ",
                this.BuildActionButtons(),
                "\r\n            <div class=\"row\">\r\n                <div class=\"col-md-9\">\r\n\r\n                    ",
                this.BuildTaskDetails(),
                "\r\n                    ",
                this.BuildChildren(),
                "\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n\r\n        ",
                this.BuildTrackTimeWindow(),
                "\r\n        ",
                scripts,
                "\r\n    ");
            return this.ocform;
        }

        /// <summary>
        /// Writes one script element per entry in ScriptPaths, in array order, so there are three
        /// tags. Each src comes from TimeProtectedUrl, called with the page and the app-relative
        /// path.
        /// </summary>
        private void RenderScripts(HtmlTextWriter writer, Control container)
        {
            foreach (string path in ScriptPaths)
            {
                writer.Write("\r\n            <script type=\"text/javascript\" src='");
                writer.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, path));
                writer.Write("'></script>");
            }

            writer.Write("\r\n        ");
        }

        private HtmlGenericControl BuildDetailLink()
        {
            this.lnkBtnDetail = this.Skin(new LinkButton(), "lnkBtnDetail");
            AddParsed(this.lnkBtnDetail, "Go to Details");
            // itemClicked in the base class redirects to the relation navigation page only when
            // the sender is lnkBtnDetail or lnkBtnDetail1. The lower link is wired to the same
            // handler.
            this.lnkBtnDetail.Click += this.itemClicked;

            this.divDetailLnkBtn = Element("div", "divDetailLnkBtn", "p-r-4 p-b-16");
            AddParsed(this.divDetailLnkBtn, "\r\n                ", this.lnkBtnDetail, "\r\n            ");
            return this.divDetailLnkBtn;
        }

        private HtmlGenericControl BuildTitle()
        {
            this.btnBack = this.Skin(new RadButton(), "btnBack");
            // The button's content is the arrow icon supplied by the template, not text. The
            // tooltip carries the label.
            this.btnBack.ContentTemplate = LiteralTemplate("\r\n                                    <i class=\"icon-oc-arrow-back\"></i>\r\n                                ");
            this.btnBack.ButtonType = RadButtonType.LinkButton;
            this.btnBack.ToolTip = "Back to List";
            this.btnBack.CssClass = "ocTransparentButton m-0";

            this.starForDetails = this.InitUserControl(new general_starfavourite_ascx(), "starForDetails");
            this.starForDetails.Attributes["class"] = "p-l-12";

            this.spnStar = Element("span", "spnStar", null);
            AddParsed(this.spnStar, "\r\n                                ", this.starForDetails, "\r\n                            ");

            // Holds the task ID as text across requests. The base OnLoad fills it from the TaskID
            // query string on the first request. Reset, delete and the detail links read its
            // Value, delete converting it with Convert.ToInt32, and the close script in the head
            // reads it by id.
            this.hdnTaskId = new HiddenField();
            this.hdnTaskId.ID = "hdnTaskId";

            // The number label is visible, while lblTxtTitle is created hidden next to the
            // editable title box.
            this.lblnumber = this.NewLabel("lblnumber", "f-large v-align-super", true);

            this.txtTitle = this.Skin(new RadTextBox(), "txtTitle");
            this.txtTitle.Width = Unit.Pixel(600);
            this.txtTitle.CssClass = "f-large";
            this.txtTitle.Attributes["Style"] = "border: 1px solid rgba(192, 192, 192, 0.2); background-clip: padding-box;";
            this.txtTitle.Attributes["data-lpignore"] = "true";
            // These client event names are plain strings. Functions with these names must exist on
            // the page when the text box loads and when its value changes.
            this.txtTitle.ClientEvents.OnValueChanged = "updateTitle";
            this.txtTitle.ClientEvents.OnLoad = "borderOnLoad";

            this.lblTxtTitle = this.NewLabel("lblTxtTitle", "f-large v-align-super", false);

            this.activityStream = this.InitUserControl(new general_activitiesstream_ascx(), "activityStream");

            this.divTitle = Element("div", "divTitle", null);
            AddParsed(
                this.divTitle,
                "\r\n                <table width=\"100%\">\r\n                    <tr class=\"p-l-8 p-r-8 oc-header\">\r\n                        <td>\r\n                            ",
                this.btnBack,
                "\r\n                        </td>\r\n                        <td class=\"content-cell\">\r\n                            ",
                this.spnStar,
                "\r\n                            ",
                this.hdnTaskId,
                "\r\n                            ",
                this.lblnumber,
                "\r\n                            ",
                this.txtTitle,
                "\r\n                            ",
                this.lblTxtTitle,
                "\r\n                        </td>\r\n                        <td>\r\n                            <div id=\"rightButtons\" class=\"f-right\">\r\n                                ",
                this.activityStream,
                "\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            return this.divTitle;
        }

        private HtmlGenericControl BuildLinks()
        {
            this.tagLinks = this.InitUserControl(new usercontrol_choicebar_ascx(), "tagLinks");

            this.divLinks = Element("div", "divLinks", "row align-items-center p-t-24");
            AddParsed(
                this.divLinks,
                "\r\n                <div class=\"col-md-9\">\r\n                    ",
                this.tagLinks,
                "\r\n                </div>\r\n            ");
            return this.divLinks;
        }

        private HtmlGenericControl BuildActionButtons()
        {
            this.btnReset = this.Skin(new OcButton(), "btnReset");
            // The icon and the Refresh text come from the template. View state is off for this
            // button.
            this.btnReset.ContentTemplate = LiteralTemplate("\r\n                        <i class=\"icon-oc-reset buttonIcon\"></i>Refresh&nbsp;\r\n                    ");
            this.btnReset.EnableViewState = false;
            this.btnReset.ButtonType = RadButtonType.StandardButton;

            this.btnDelete = this.Skin(new OcButton(), "btnDelete");
            this.btnDelete.ContentTemplate = LiteralTemplate("\r\n                        <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                    ");
            this.btnDelete.Text = "Delete";
            this.btnDelete.CssClass = "important";
            // CheckClockRunning runs in the browser before the click posts back. A RadButton's
            // OnClientClicking handler can cancel the click through its event arguments.
            this.btnDelete.OnClientClicking = "CheckClockRunning";

            this.divActionButtons = Element("div", "divActionButtons", "viewActionButtons p-b-8");
            AddParsed(
                this.divActionButtons,
                "\r\n                <div style=\"font-size: larger; display: inline-block\">\r\n                </div>\r\n                <div id=\"divSync\" class=\"d-inline-block m-l-24 p-t-24\" style=\"padding: 5px\">\r\n                </div>\r\n                ",
                this.btnReset,
                "\r\n                ",
                this.btnDelete,
                "\r\n            ");
            return this.divActionButtons;
        }

        /// <summary>
        /// The field builders only assign fields, and none of them reads another's results, so
        /// their order among themselves does not matter. All of them must run before the AddParsed
        /// below, because that call reads the fields. It would receive nulls if it ran first.
        /// </summary>
        private HtmlGenericControl BuildTaskDetails()
        {
            this.BuildStatusFields();
            this.BuildDateFields();
            this.BuildDescription();
            this.BuildAssigneeFields();
            this.BuildTaskType();
            this.BuildPriority();
            this.BuildReminders();
            this.BuildTags();
            this.BuildRegarding();
            this.BuildOwnerFields();
            this.BuildFooterLinks();
            this.BuildSubtasks();

            this.divTaskDetails = Element("div", "divTaskDetails", null);
            // The literal layout lays out the fields and places divSubtasks in a table cell beside
            // them. It also defines the "decorationZone" div that FormDecorator1 targets by ID.
            AddParsed(
                this.divTaskDetails,
                "\r\n                        <div id=\"decorationZone\"\r\n                            style=\"display: table-row;\">\r\n                            <div style=\"display: table-cell; width: 500px\">\r\n                                <div>\r\n                                    <fieldset class=\"w-90 m-t-0\">\r\n                                        <legend>Task details</legend>\r\n                                        <div id=\"divOuterTaskStatus\" class=\"m-t-8 nowrap\">\r\n                                            <div\r\n                                                class=\"f-left\"\r\n                                                style=\"padding-right: 200px\">\r\n                                                ",
                this.divStatus,
                "\r\n                                                <div>\r\n                                                    ",
                this.rcbStatus,
                "\r\n                                                    ",
                this.lblRcbStatus,
                "\r\n                                                    ",
                this.lblErrorStatusText,
                "\r\n                                                </div>\r\n                                            </div>\r\n                                            <div>\r\n                                                <div>\r\n                                                    ",
                this.divTaskPrivate,
                "\r\n                                                    ",
                this.Localize2,
                "\r\n                                                    ",
                this.chkPrivate,
                "\r\n                                                    ",
                this.lblChkPrivate,
                "\r\n                                                </div>\r\n                                            </div>\r\n                                            <div style=\"clear: both\"></div>\r\n                                        </div>\r\n                                        <div id=\"divDates\" class=\"m-t-8 nowrap\">\r\n                                            <!-- Start Date -->\r\n                                            ",
                this.startDateDiv,
                "\r\n                                            <div>\r\n                                                <div class=\"p-b-4 f-small o-90\">\r\n                                                    ",
                this.divRepeatIcon,
                "\r\n                                                    <span class=\"required\">*Due Date</span>\r\n                                                </div>\r\n                                                ",
                this.rcbDue,
                "\r\n                                                ",
                this.lblRcbDue,
                "\r\n                                                ",
                this.OCToolTip1,
                "\r\n                                            </div>\r\n                                            <div style=\"clear: both\"></div>\r\n                                        </div>\r\n                                        ",
                this.divDescription,
                "\r\n                                        <div id=\"divOuterAssignee\" class=\"p-t-24\">\r\n                                            ",
                this.divAssignee,
                "\r\n                                            ",
                this.racbAssignee,
                "\r\n                                            ",
                this.lblRacbAssignee,
                "\r\n                                        </div>\r\n                                        ",
                this.divOuterTaskType,
                "\r\n                                        ",
                this.divOuterPriority,
                "\r\n                                    </fieldset>\r\n                                </div>\r\n                                <div>\r\n                                    <fieldset class=\"w-95 m-t-24\">\r\n                                        <legend>More Fields...</legend>\r\n                                        <div id=\"divFields\" class=\"p-24\">\r\n                                            <div class=\"m-r-16 f-left\">\r\n                                                ",
                this.trReminders,
                "\r\n                                            </div>\r\n                                            <div class=\"clear\" />\r\n                                        </div>\r\n                                        <div id=\"divTags\" class=\"p-t-24\">\r\n                                            <div class=\"d-inline-block\">\r\n                                                <div class=\"p-b-4 f-small o-90\">Tags</div>\r\n                                                ",
                this.racTags,
                "\r\n                                                ",
                this.lblRacTags,
                "\r\n                                            </div>\r\n                                        </div>\r\n                                        ",
                this.divRegarding,
                "\r\n                                        <div id=\"divOwner\" class=\"p-t-24\">\r\n                                            <div class=\"f-small o-90\">Task Owner</div>\r\n                                            ",
                this.hdnOwnerId,
                "\r\n                                            ",
                this.cmbOwner,
                "\r\n                                            ",
                this.lblCmbOwner,
                "\r\n                                            <div class=\"d-inline-block\">\r\n                                                &nbsp;\r\n                                    ",
                this.hypPermission,
                "\r\n                                            </div>\r\n                                        </div>\r\n                                    </fieldset>\r\n                                </div>\r\n                                <div class=\"p-r-4 p-t-12\">\r\n                                    ",
                this.divSync1,
                "\r\n                                    ",
                this.lnkBtnDetail1,
                "\r\n                                    ",
                this.lnkCancel,
                "\r\n                                    ",
                this.hypCancel,
                "\r\n                                </div>\r\n                            </div>\r\n\r\n                            <div style=\"width: 48px; display: table-cell\"></div>\r\n\r\n                            ",
                this.divSubtasks,
                "\r\n\r\n                        </div>\r\n                    ");
            return this.divTaskDetails;
        }

        private void BuildStatusFields()
        {
            this.lblStatusText = this.NewLabel("lblStatusText", null, true);

            this.divStatus = Element("div", "divStatus", "p-b-4 f-small o-90");
            // The literal ":" after lblStatusText turns its text into a caption such as "Status:".
            AddParsed(
                this.divStatus,
                "\r\n                                                    ",
                this.lblStatusText,
                ":\r\n                                                ");

            this.rcbStatus = this.Skin(new RadComboBox(), "rcbStatus");
            // With the Contains filter, typed text matches items that contain it anywhere.
            // MarkFirstMatch highlights the first match. The status, type, priority and owner
            // combos all call the same UpdateMandatoryFields function when their selection
            // changes.
            this.rcbStatus.Filter = RadComboBoxFilter.Contains;
            this.rcbStatus.HighlightTemplatedItems = true;
            this.rcbStatus.MarkFirstMatch = true;
            this.rcbStatus.OnClientSelectedIndexChanged = "UpdateMandatoryFields";

            this.lblRcbStatus = this.NewLabel("lblRcbStatus", "d-inline-block m-t-4", false);
            // This label is visible from the start, like the other error labels marked "required".
            this.lblErrorStatusText = this.NewLabel("lblErrorStatusText", "required", true);

            this.divTaskPrivate = Element("div", "divTaskPrivate", "p-b-4 f-small o-90");
            // divTaskPrivate receives only whitespace. The "Private Task:" caption comes from
            // Localize2, which is placed next to it in the layout.
            AddParsed(this.divTaskPrivate, "\r\n                                                    ");

            this.Localize2 = new Localize();
            this.Localize2.ID = "Localize2";
            this.Localize2.Text = "Private Task:";

            this.chkPrivate = this.Skin(new RadCheckBox(), "chkPrivate");
            // With AutoPostBack off, ticking the box causes no server round trip. The change is
            // handled in the browser by UpdatePrivateTask.
            this.chkPrivate.AutoPostBack = false;
            this.chkPrivate.CssClass = "m-t-0 m-l-0 p-t-0";
            this.chkPrivate.OnClientCheckedChanged = "UpdatePrivateTask";

            this.lblChkPrivate = this.NewLabel("lblChkPrivate", "d-inline-block m-t-4", false);
        }

        private void BuildDateFields()
        {
            this.lblStartDate = this.NewLabel("lblStartDate", "required", true);

            this.divStartDate = Element("div", "divStartDate", "f-small o-90");
            AddParsed(
                this.divStartDate,
                "\r\n                                                    ",
                this.lblStartDate,
                "\r\n                                                ");

            this.rcbStart = this.Skin(new RadDatePicker(), "rcbStart");
            this.rcbStart.Width = Unit.Pixel(125);
            this.rcbStart.ClientEvents.OnDateSelected = "updateStartDate";
            // The blur handler fires when focus leaves the typed date input. OnDateSelected covers
            // dates picked from the calendar.
            this.rcbStart.DateInput.ClientEvents.OnBlur = "CheckStartDate";
            // With view state off, a date set on the server is not carried in view state to the
            // next postback. The start and due pickers behave the same way.
            this.rcbStart.EnableViewState = false;
            this.rcbStart.Calendar.SpecialDays.Add(TodayHighlight());

            this.lblRcbStart = this.NewLabel("lblRcbStart", null, false);

            this.startDateDiv = Element("div", "startDateDiv", "f-left");
            // The inline 200px right padding matches the status column above, so the start and due
            // dates line up with the status and private-task fields.
            this.startDateDiv.Attributes["style"] = "padding-right: 200px";
            AddParsed(
                this.startDateDiv,
                "\r\n                                                ",
                this.divStartDate,
                "\r\n                                                ",
                this.rcbStart,
                "\r\n                                                ",
                this.lblRcbStart,
                "\r\n                                            ");

            this.divRepeatIcon = this.Skin(new HyperLink(), "divRepeatIcon");
            this.divRepeatIcon.Attributes["AutoPostBack"] = "false";
            // The hyperlink holds only the recurring icon. Its ID is the target that OCToolTip1
            // names.
            AddParsed(this.divRepeatIcon, "\r\n                                                <i class=\"icon-oc-recurring\"></i>\r\n                                                    ");

            this.rcbDue = this.Skin(new RadDatePicker(), "rcbDue");
            this.rcbDue.Width = Unit.Pixel(125);
            this.rcbDue.ClientEvents.OnDateSelected = "updateDueDate";
            this.rcbDue.EnableViewState = false;
            this.rcbDue.Calendar.SpecialDays.Add(TodayHighlight());

            this.lblRcbDue = this.NewLabel("lblRcbDue", null, false);

            // The tooltip is bound to its target by the string "divRepeatIcon", so renaming that
            // hyperlink's ID breaks the binding. It opens on click, and ShowToolTip runs in the
            // browser before it is shown.
            this.OCToolTip1 = this.Skin(new OCToolTip(), "OCToolTip1");
            this.OCToolTip1.OnClientBeforeShow = "ShowToolTip";
            this.OCToolTip1.TargetControlID = "divRepeatIcon";
            this.OCToolTip1.ShowEvent = ToolTipShowEvent.OnClick;
            AddParsed(this.OCToolTip1, "\r\n                                                ");
        }

        private void BuildDescription()
        {
            this.lbldesc = this.NewLabel("lbldesc", null, true);

            this.divDesc = Element("div", "divDesc", "p-b-4 f-small o-90");
            AddParsed(
                this.divDesc,
                "\r\n                                                ",
                this.lbldesc,
                "\r\n                                            ");

            this.tbDescription = this.Skin(new RadTextBox(), "tbDescription");
            this.tbDescription.Attributes["data-lpignore"] = "true";
            // A multi-line box of 450 by 90 pixels. updateDescription runs in the browser whenever
            // its value changes.
            this.tbDescription.TextMode = InputMode.MultiLine;
            this.tbDescription.Width = Unit.Pixel(450);
            this.tbDescription.Height = Unit.Pixel(90);
            this.tbDescription.ClientEvents.OnValueChanged = "updateDescription";

            // This label is built directly instead of with NewLabel because it needs an inline
            // width of 450px. It starts hidden.
            this.lblTbDescription = this.Skin(new Label(), "lblTbDescription");
            this.lblTbDescription.Attributes["Style"] = "width: 450px";
            this.lblTbDescription.Visible = false;

            this.divDescription = Element("div", "divDescription", "p-t-24");
            AddParsed(
                this.divDescription,
                "\r\n                                            ",
                this.divDesc,
                "\r\n                                            <div>\r\n                                                ",
                this.tbDescription,
                "\r\n                                                ",
                this.lblTbDescription,
                "\r\n                                            </div>\r\n                                        ");
        }

        private void BuildAssigneeFields()
        {
            this.lblAssignee = this.NewLabel("lblAssignee", "required", true);

            this.divAssignee = Element("div", "divAssignee", "p-b-4 f-small o-90");
            AddParsed(
                this.divAssignee,
                "\r\n                                                ",
                this.lblAssignee,
                "\r\n                                            ");

            // Items bound to this box must expose FullName and UserId, which supply each entry's
            // text and value. View state is off for the box.
            this.racbAssignee = this.Skin(new RadAutoCompleteBox(), "racbAssignee");
            this.racbAssignee.Width = Unit.Pixel(450);
            this.racbAssignee.EnableViewState = false;
            this.racbAssignee.EmptyMessage = "Click to select assignee(s)";
            this.racbAssignee.OnClientLoad = "OnAutoCompleteClientLoad";
            this.racbAssignee.OnClientEntryAdded = "updateAssignee";
            // There are three entry hooks: updateAssignee runs after an entry is added,
            // chkBfrRemoveAssignee runs before a removal and can cancel it, and removeAssignee
            // runs after an entry is removed.
            this.racbAssignee.OnClientEntryRemoving = "chkBfrRemoveAssignee";
            this.racbAssignee.OnClientEntryRemoved = "removeAssignee";
            this.racbAssignee.DataTextField = "FullName";
            this.racbAssignee.DataValueField = "UserId";

            // Unlike the other read-only labels, this one keeps its default visibility, so it
            // renders unless something hides it later.
            this.lblRacbAssignee = this.Skin(new Label(), "lblRacbAssignee");
            this.lblRacbAssignee.Attributes["Style"] = "width: 510px;";
        }

        private void BuildTaskType()
        {
            this.divTaskType = Element("div", "divTaskType", "p-b-4 f-small o-90");
            AddParsed(this.divTaskType, "\r\n                                                ");

            this.lblErrorTaskType = this.NewLabel("lblErrorTaskType", "required", true);

            this.rcbType = this.Skin(new RadComboBox(), "rcbType");
            this.rcbType.Width = Unit.Pixel(155);
            this.rcbType.EnableViewState = false;
            this.rcbType.OnClientSelectedIndexChanged = "UpdateMandatoryFields";

            this.lblRcbType = this.NewLabel("lblRcbType", null, false);

            this.divOuterTaskType = Element("div", "divOuterTaskType", null);
            this.divOuterTaskType.Attributes["style"] = "padding-right: 140px";
            // The class is set here instead of through Element's cssClass argument. The result is
            // the same as passing "p-t-24 f-left" to Element.
            this.divOuterTaskType.Attributes["class"] = "p-t-24 f-left";
            AddParsed(
                this.divOuterTaskType,
                "\r\n                                            <div>\r\n                                                ",
                this.divTaskType,
                "\r\n                                                ",
                this.lblErrorTaskType,
                "\r\n                                            </div>\r\n                                            <div>\r\n                                                ",
                this.rcbType,
                "\r\n                                                ",
                this.lblRcbType,
                "\r\n                                            </div>\r\n                                        ");
        }

        private void BuildPriority()
        {
            this.divPriority = Element("div", "divPriority", "p-b-4 f-small o-90");
            AddParsed(this.divPriority, "\r\n                                                ");

            this.lblErrorPriority = this.NewLabel("lblErrorPriority", "required", true);

            this.rcbPriority = this.Skin(new RadComboBox(), "rcbPriority");
            this.rcbPriority.Width = Unit.Pixel(155);
            this.rcbPriority.EnableViewState = false;
            this.rcbPriority.OnClientSelectedIndexChanged = "UpdateMandatoryFields";

            this.lblRcbPriority = this.NewLabel("lblRcbPriority", null, false);

            this.divOuterPriority = Element("div", "divOuterPriority", "p-t-24 f-left");
            AddParsed(
                this.divOuterPriority,
                "\r\n                                            <div>\r\n                                                ",
                this.divPriority,
                "\r\n                                                ",
                this.lblErrorPriority,
                "\r\n                                            </div>\r\n                                            <div>\r\n                                                ",
                this.rcbPriority,
                "\r\n                                                ",
                this.lblRcbPriority,
                "\r\n                                            </div>\r\n                                        ");
        }

        private void BuildReminders()
        {
            // The reminders user control is set visible explicitly. It refreshes itself through
            // its AJAX setting in BuildForm.
            this.reminderSelection = this.InitUserControl(new reminders(), "reminderSelection");
            this.reminderSelection.Visible = true;

            this.trReminders = Element("div", "trReminders", null);
            AddParsed(
                this.trReminders,
                "\r\n                                                    <div class=\"nowrap f-left f-small o-90\">\r\n                                                        Reminder\r\n                                                    </div>\r\n                                                    <br />\r\n                                                    <div class=\"nowrap\">\r\n                                                        ",
                this.reminderSelection,
                "\r\n                                                    </div>\r\n                                                ");
        }

        private void BuildTags()
        {
            this.racTags = this.Skin(new RadAutoCompleteBox(), "racTags");
            this.racTags.Width = Unit.Pixel(450);
            this.racTags.EmptyMessage = "Start typing existing tag name";
            this.racTags.OnClientLoad = "OnAutoCompleteClientLoad";
            // AllowCustomEntry lets the user keep typed tags that are not among the offered items.
            // The box shares its OnClientLoad function with the assignee box.
            this.racTags.AllowCustomEntry = true;

            this.lblRacTags = this.NewLabel("lblRacTags", null, false);
        }

        private void BuildRegarding()
        {
            this.regardingCtrl = this.InitUserControl(new general_relation_ocregarding_ascx(), "regardingCtrl");
            // No target is set on this tooltip here.
            this.tooltip = this.Skin(new RadToolTip(), "tooltip");

            this.divRegarding = Element("div", "divRegarding", "p-t-24");
            AddParsed(
                this.divRegarding,
                "\r\n                                            <div class=\"d-inline-block\">\r\n                                                <div class=\"p-b-4 f-small o-90\">Regarding</div>\r\n                                                ",
                this.regardingCtrl,
                "\r\n                                            </div>\r\n\r\n                                            <div class=\"d-inline-block\">\r\n                                                ",
                this.tooltip,
                "\r\n                                            </div>\r\n                                        ");
        }

        private void BuildOwnerFields()
        {
            this.hdnOwnerId = new HiddenField();
            this.hdnOwnerId.ID = "hdnOwnerId";

            this.cmbOwner = this.Skin(new RadComboBox(), "cmbOwner");
            this.cmbOwner.Width = Unit.Pixel(325);
            this.cmbOwner.OnClientSelectedIndexChanged = "UpdateMandatoryFields";

            this.lblCmbOwner = this.NewLabel("lblCmbOwner", null, false);

            // This hyperlink gets styling only, bold with the cancel-link class. No URL or text is
            // set here.
            this.hypPermission = this.Skin(new HyperLink(), "hypPermission");
            this.hypPermission.CssClass = "cancel-link";
            this.hypPermission.Font.Bold = true;
        }

        private void BuildFooterLinks()
        {
            this.divSync1 = Element("div", "divSync1", "d-inline-block");
            this.divSync1.Attributes["style"] = "padding: 5px";
            AddParsed(this.divSync1, "\r\n                                    ");

            this.lnkBtnDetail1 = this.Skin(new LinkButton(), "lnkBtnDetail1");
            // A second detail link that starts hidden. It shares itemClicked with lnkBtnDetail,
            // which tells the two apart by sender.
            this.lnkBtnDetail1.Visible = false;
            this.lnkBtnDetail1.CssClass = "p-r-24";
            AddParsed(this.lnkBtnDetail1, "Go to Details");
            this.lnkBtnDetail1.Click += this.itemClicked;

            this.lnkCancel = this.Skin(new LinkButton(), "lnkCancel");
            this.lnkCancel.Visible = false;
            AddParsed(this.lnkCancel, "Cancel");
            // BtnCancel_Click redirects to the Tasks list page under ~/Desktop/Task. The hypCancel
            // link below only has its text set here.
            this.lnkCancel.Click += this.BtnCancel_Click;

            this.hypCancel = this.Skin(new HyperLink(), "hypCancel");
            this.hypCancel.CssClass = "m-l-16";
            this.hypCancel.Text = "Cancel";
        }

        private void BuildSubtasks()
        {
            this.subtasks = this.InitUserControl(new general_task_subtasks_ascx(), "subtasks");

            this.divSubtasks = Element("div", "divSubtasks", null);
            // Renders as a table cell next to the 500px details cell, separated by a 48px spacer
            // cell. It is top-aligned so the subtasks start level with the first fieldset.
            this.divSubtasks.Attributes["style"] = "display: table-cell; vertical-align: top; width: 500px";
            AddParsed(
                this.divSubtasks,
                "\r\n                                <div class=\"clear\">\r\n                                    ",
                this.subtasks,
                "\r\n                                </div>\r\n                            ");
        }

        private HtmlGenericControl BuildChildren()
        {
            // The children user control sits in a div pulled up by one pixel, directly below the
            // details row.
            this.children = this.InitUserControl(new general_metabase_children_ascx(), "children");

            this.tblChildren = Element("div", "tblChildren", null);
            this.tblChildren.Attributes["style"] = "margin-top: -1px;";
            AddParsed(this.tblChildren, "\r\n                        ", this.children, "\r\n                    ");
            return this.tblChildren;
        }

        private RadWindow BuildTrackTimeWindow()
        {
            this.radTrackTime = this.Skin(new RadWindow(), "radTrackTime");
            // Only the Close and Move behaviors are enabled, so the window cannot be resized,
            // minimized or maximized. Modal blocks the page behind it while it is open, and no URL
            // is set for it here.
            this.radTrackTime.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            this.radTrackTime.Width = Unit.Pixel(700);
            this.radTrackTime.Height = Unit.Pixel(540);
            this.radTrackTime.Modal = true;
            this.radTrackTime.Title = "Track time";
            this.radTrackTime.VisibleStatusbar = false;
            this.radTrackTime.CssClass = "RadWindow_Default";
            return this.radTrackTime;
        }
    }
}
