/*
 * Builds the task edit form as a user control entirely in code. FrameworkInitialize registers a
 * string resource and calls BuildControlTree, which creates every child control, stores each in a
 * field, appends them to this control in one fixed order, and installs RenderLayout as the render
 * delegate. RenderLayout then writes the page by interleaving those children, fetched by position,
 * with literal HTML and slices of the string resource. The append order in BuildControlTree and
 * the indexes in RenderLayout form one contract: inserting, removing or reordering a child in one
 * without the other shifts every later index.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using OcUI = LorriLia.Component.Web.UI;


namespace ASP
{
    /// <summary>
    /// Fields that BuildControlTree assigns but this class does not declare belong to the base type
    /// LorriLia.General.Task.TaskControl, so base-class code can reach every child through a named
    /// field.
    /// </summary>
    public class TaskControl : LorriLia.General.Task.TaskControl
    {
        /// <summary>
        /// These are the only child fields this class declares. Each is set once in
        /// BuildControlTree and stays null until FrameworkInitialize has run.
        /// </summary>
        protected System.Web.UI.WebControls.Image imgGap;
        protected Label lblActualDuration;
        protected Localize loc18;
        protected Literal lit222;
        protected HtmlTableRow rowAssign2;
        protected Localize loc20;
        protected ListBox lstAssign;

        /// <summary>
        /// Whitespace pieces that reproduce markup indentation. Indent is a line break plus 16
        /// spaces, placed before a cell's content. CellEnd is a line break plus 12 spaces, placed
        /// before the cell's closing tag. For example, CreateCell with Indent, a caption and ":" +
        /// CellEnd writes the caption on its own indented line, followed by a colon.
        /// </summary>
        private const string Indent = "\r\n                ";
        private const string CellEnd = "\r\n            ";

        private static bool initialized;
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The offsets that RenderLayout
        /// passes to WriteUTF8ResourceString are positions in this resource.
        /// </summary>
        private static object stringResource;

        public TaskControl()
        {
            // Gives the control its app-relative path, so relative URLs inside it resolve against
            // the general/task folder.
            AppRelativeVirtualPath = "~/general/task/taskControl.ascx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)Context.Profile;
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load. Only handlers attached explicitly will run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object. The same cast rule applies as for
        /// Profile.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Registers the resource before any rendering can read slices of it, then builds the
        /// children. The fields and RenderLayout's indexes both depend on the children that
        /// BuildControlTree creates here.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        /// <summary>
        /// Appends items to parent through the parser interface, the same path that markup parsing
        /// uses. A string becomes a LiteralControl, so text and controls can be mixed in one call;
        /// any other item is passed on unchanged. Items are appended in call order, so each item's
        /// position in the call is its index among what this call adds.
        /// </summary>
        private static void AddContent(Control parent, params object[] items)
        {
            IParserAccessor parser = parent;
            foreach (object item in items)
            {
                string text = item as string;
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : item);
            }
        }

        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Builds a td cell with a class attribute and the given content. A colSpan of 0 or less
        /// leaves colspan unset. Value cells pass 3, so one label cell plus one value cell fill the
        /// four columns that the layout's colspan-4 heading rows span.
        /// </summary>
        private static HtmlTableCell CreateCell(string cssClass, int colSpan, params object[] content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", cssClass);
            if (colSpan > 0)
            {
                cell.ColSpan = colSpan;
            }
            AddContent(cell, content);
            return cell;
        }

        /// <summary>
        /// Builds a server-side row from one label cell and one value cell. Because the row is a
        /// single control with an ID, setting its Visible to false drops the whole row, cells
        /// included, from the output.
        /// </summary>
        private static HtmlTableRow CreateRow(string id, HtmlTableCell labelCell, HtmlTableCell valueCell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        /// <summary>
        /// Shared setup for toolbar buttons. The skin is applied first, so every value set
        /// afterwards overrides the skin's value for that property. With view state off, any change
        /// made at run time is not restored on the next postback; these settings are rebuilt on
        /// every request instead.
        /// </summary>
        private OcUI.OcSmallButton CreateButton(string id, string text, string iconUrl)
        {
            OcUI.OcSmallButton button = new OcUI.OcSmallButton();
            button.ApplyStyleSheetSkin(Page);
            // The button text is also written as an alternatetext attribute.
            button.ID = id;
            ((IAttributeAccessor)button).SetAttribute("alternatetext", text);
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }

        private OcUI.OcSmallButton CreateSaveButton(string id)
        {
            return CreateButton(id, "Save", "~/images/icons/Small/save.gif");
        }

        /// <summary>
        /// Delete starts hidden. It names StandardConfirm as the client-side function called when
        /// it is clicked.
        /// </summary>
        private OcUI.OcSmallButton CreateDeleteButton(string id)
        {
            OcUI.OcSmallButton button = CreateButton(id, "Delete", "~/images/icons/Small/delete.gif");
            button.Visible = false;
            button.OnClientClicking = "StandardConfirm";
            return button;
        }

        /// <summary>
        /// Cancel does not post back; clicking it only calls the client-side function
        /// transferWindow.
        /// </summary>
        private OcUI.OcSmallButton CreateCancelButton(string id)
        {
            OcUI.OcSmallButton button = CreateButton(id, "Cancel", "~/images/icons/Small/cancel.gif");
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            return button;
        }

        /// <summary>
        /// All date pickers share one fixed minimum and maximum date range.
        /// </summary>
        private OcUI.OCDatePicker CreateDatePicker(string id)
        {
            OcUI.OCDatePicker picker = new OcUI.OCDatePicker();
            picker.ApplyStyleSheetSkin(Page);
            picker.ID = id;
            picker.MinDate = new DateTime(1900, 1, 1);
            picker.MaxDate = new DateTime(2100, 12, 31);
            // A tab index of -1 takes the popup button out of keyboard tab order, so tabbing moves
            // from field to field.
            picker.DatePopupButton.TabIndex = -1;
            return picker;
        }

        private Label CreateLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            return label;
        }

        /// <summary>
        /// Error labels are red and start hidden. A hidden control renders nothing, so RenderLayout
        /// can still call RenderControl on it without leaving text behind.
        /// </summary>
        private Label CreateErrorLabel(string id)
        {
            Label label = CreateLabel(id);
            label.ForeColor = System.Drawing.Color.Red;
            label.Visible = false;
            return label;
        }

        private DropDownList CreateDropDown(string id)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(Page);
            list.ID = id;
            return list;
        }

        private CheckBox CreateCheckBox(string id)
        {
            CheckBox check = new CheckBox();
            check.ApplyStyleSheetSkin(Page);
            check.ID = id;
            return check;
        }

        /// <summary>
        /// Builds a time-tracking cell around a new tracking user control. The control comes back
        /// through the out parameter because the caller stores both it and the cell in separate
        /// fields. noWrap is true for the top toolbar and false for the bottom one.
        /// </summary>
        private HtmlTableCell CreateTrackTimeCell(string cellId, string linkId, bool noWrap, out usercontrol_octracktimelink_ascx trackTimeLink)
        {
            trackTimeLink = new usercontrol_octracktimelink_ascx();
            // User controls created with new rather than loaded from markup need
            // InitializeAsUserControl. Every user control in this class gets it before its ID is
            // set.
            trackTimeLink.InitializeAsUserControl(Page);
            trackTimeLink.ID = linkId;

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ID = cellId;
            if (noWrap)
            {
                cell.NoWrap = true;
            }
            AddContent(cell, Indent, trackTimeLink, CellEnd);
            return cell;
        }

        /// <summary>
        /// Each block creates a child, sets it up and stores it in its field. Rows and cells
        /// receive their own content while they are built, so only top-level items go into the
        /// final AddContent list. Several controls start hidden, so changing a Visible value here
        /// changes what the form first shows.
        /// </summary>
        private void BuildControlTree()
        {
            // Top toolbar
            LorriLia.CustomControl.ZenreNoResource webResource = new LorriLia.CustomControl.ZenreNoResource();
            webResource.ApplyStyleSheetSkin(Page);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            ZenreNoResource1 = webResource;

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            // The error banner carries its fixed message but renders nothing until it is made
            // visible.
            notify.Visible = false;
            notify.Text = "* Error: This page contains errors, please see below for details";
            notifyMsg = notify;

            // Top toolbar buttons use IDs ending in 1. The bottom toolbar repeats them without the
            // suffix, so each pair is two separate controls with two fields.
            OcUI.OcSmallButton saveTop = CreateSaveButton("btnCreate1");
            btnCreate1 = saveTop;
            OcUI.OcSmallButton deleteTop = CreateDeleteButton("btnDelete1");
            btnDelete1 = deleteTop;
            OcUI.OcSmallButton cancelTop = CreateCancelButton("hypCancel1");
            hypCancel1 = cancelTop;

            usercontrol_octracktimelink_ascx trackTimeTop;
            HtmlTableCell trackTimeTopCell = CreateTrackTimeCell("tdTrackTime1", "tracktime1", true, out trackTimeTop);
            tracktime1 = trackTimeTop;
            tdTrackTime1 = trackTimeTopCell;

            // Task details
            HtmlGenericControl required = new HtmlGenericControl("span");
            ((IAttributeAccessor)required).SetAttribute("class", "required");
            // A server-side span holding an asterisk with class "required", written just before
            // the subject caption.
            required.ID = "subjectRequired";
            AddContent(required, "*");
            subjectRequired = required;

            Localize subjectCaption = CreateLocalize("loc3", "Subject");
            loc3 = subjectCaption;

            TextBox subject = new TextBox();
            subject.ApplyStyleSheetSkin(Page);
            subject.ID = "txtSubject";
            // The browser limits input to 255 characters through maxlength.
            subject.MaxLength = 255;
            subject.Width = Unit.Pixel(500);
            txtSubject = subject;

            Label subjectError = CreateErrorLabel("lblSubjectError");
            lblSubjectError = subjectError;

            Localize taskTypeCaption = CreateLocalize("loc5", "Task Type");
            loc5 = taskTypeCaption;
            DropDownList taskType = CreateDropDown("ddlTaskType");
            taskType.Width = Unit.Pixel(185);
            ddlTaskType = taskType;

            Localize priorityCaption = CreateLocalize("loc6", "Priority");
            loc6 = priorityCaption;
            DropDownList priority = CreateDropDown("ddlPriority");
            priority.Width = Unit.Pixel(185);
            ddlPriority = priority;

            // Unlike Subject and Task Type, this caption and the next two carry their own colon,
            // because RenderLayout writes no colon after them.
            Localize statusCaption = CreateLocalize("loc12", "Status:");
            loc12 = statusCaption;
            DropDownList status = CreateDropDown("ddlStatus");
            status.Width = Unit.Pixel(185);
            ddlStatus = status;

            Localize percentCaption = CreateLocalize("loc13", "Percent Complete:");
            loc13 = percentCaption;

            // Percent-complete slider from 0 to 100 in decimal values. SmallChange is 5 and
            // LargeChange is 10, so from 0 one small step gives 5 and one large step gives 10.
            OcUI.OCSlider slider = new OcUI.OCSlider();
            slider.ApplyStyleSheetSkin(Page);
            slider.ID = "percentSlider";
            slider.LargeChange = 10m;
            slider.SmallChange = 5m;
            slider.Value = 0m;
            slider.MinimumValue = 0m;
            slider.MaximumValue = 100m;
            slider.Width = Unit.Pixel(155);
            slider.TrackPosition = Telerik.Web.UI.SliderTrackPosition.BottomRight;
            // This names the HandleValueChanged function that RenderLayout writes in its closing
            // script. That function copies the slider value into the read-only box
            // percentSliderValueChange, so the function name and that element ID must stay in step
            // with the script.
            slider.OnClientValueChanged = "HandleValueChanged";
            percentSlider = slider;

            Localize notesCaption = CreateLocalize("loc14", "Notes:");
            loc14 = notesCaption;

            OcUI.OCSpell spell = new OcUI.OCSpell();
            spell.ApplyStyleSheetSkin(Page);
            spell.ID = "speller";
            // This string must equal the ID given to the description box below, txtDescription.
            // Renaming either one breaks the link.
            spell.ControlToCheck = "txtDescription";
            spell.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            speller = spell;

            TextBox description = new TextBox();
            description.ApplyStyleSheetSkin(Page);
            description.TextMode = TextBoxMode.MultiLine;
            description.Rows = 4;
            description.Width = Unit.Pixel(500);
            description.ID = "txtDescription";
            txtDescription = description;

            Localize regardingCaption = CreateLocalize("loc4", "Regarding");
            loc4 = regardingCaption;

            general_relation_ocrelation_ascx relation = new general_relation_ocrelation_ascx();
            relation.InitializeAsUserControl(Page);
            relation.ID = "regarding";
            regarding = relation;

            // Dates and durations
            Localize dueDateCaption = CreateLocalize("Localize1", "Due Date");
            Localize1 = dueDateCaption;
            OcUI.OCDatePicker dueDate = CreateDatePicker("ocdpDueDate");
            ocdpDueDate = dueDate;
            // Error-style label for the due date: red and hidden at first.
            Label dueDateMark = CreateErrorLabel("markDueDate");
            markDueDate = dueDateMark;

            Localize startCaption = CreateLocalize("loc7", "Start Date");
            loc7 = startCaption;
            OcUI.OCDatePicker startDate = CreateDatePicker("ocdpStart");
            ocdpStart = startDate;

            Localize estimatedCaption = CreateLocalize("loc10", "Estimated Duration");
            loc10 = estimatedCaption;

            TextBox durationLength = new TextBox();
            durationLength.ApplyStyleSheetSkin(Page);
            durationLength.Width = Unit.Pixel(60);
            // MaxLength 4 matches the validator's 0 to 9999 range, so 12345 cannot be typed. Input
            // such as -1 or 1.5 still fits in the box and fails only the range check.
            durationLength.MaxLength = 4;
            durationLength.ID = "txtDurationLength";
            txtDurationLength = durationLength;

            DropDownList durationType = CreateDropDown("ddlDurationType");
            ddlDurationType = durationType;

            // Integer range check on the duration box. An empty box passes, because a
            // RangeValidator does not check empty input.
            RangeValidator durationValidator = new RangeValidator();
            durationValidator.ApplyStyleSheetSkin(Page);
            durationValidator.ID = "RangeValidator1";
            durationValidator.ControlToValidate = "txtDurationLength";
            durationValidator.ErrorMessage = "*<br/>Estimated duration must be an integer value.";
            durationValidator.Type = ValidationDataType.Integer;
            durationValidator.MinimumValue = "0";
            durationValidator.MaximumValue = "9999";
            durationValidator.Display = ValidatorDisplay.Dynamic;
            // With client script off, the range is checked only on the server, so the asterisk and
            // message appear only after a postback. Dynamic display takes no space while the value
            // is valid.
            durationValidator.EnableClientScript = false;
            RangeValidator1 = durationValidator;

            Localize actualCaption = CreateLocalize("loc11", "Actual Duration:");
            loc11 = actualCaption;

            System.Web.UI.WebControls.Image gap = new System.Web.UI.WebControls.Image();
            // SkinID is set before ApplyStyleSheetSkin so that the "1by1" skin is the one applied.
            // The image is a 1-by-16 pixel spacer before the actual duration label.
            gap.SkinID = "1by1";
            gap.ApplyStyleSheetSkin(Page);
            gap.ID = "imgGap";
            gap.Height = Unit.Pixel(16);
            gap.Width = Unit.Pixel(1);
            imgGap = gap;

            Label actualDuration = CreateLabel("lblActualDuration");
            actualDuration.Width = Unit.Pixel(150);
            lblActualDuration = actualDuration;

            Localize completionCaption = CreateLocalize("loc9", "Completion Date");
            loc9 = completionCaption;
            OcUI.OCDatePicker completionDate = CreateDatePicker("ocdpCompDate");
            ocdpCompDate = completionDate;
            // The completion date gets its own server-side row so it can be toggled as a whole
            // through rowCompletedDate. Its label cell adds the colon after the caption, and its
            // value cell spans 3 columns.
            HtmlTableRow completedRow = CreateRow("rowCompletedDate",
                CreateCell("gray11", 0, Indent, completionCaption, ":" + CellEnd),
                CreateCell("light1-m1", 3, Indent, completionDate, CellEnd));
            rowCompletedDate = completedRow;

            // Recurrence
            Localize recurrenceCaption = CreateLocalize("loc15", "Recurrence:");
            loc15 = recurrenceCaption;

            // Remove starts hidden and Add starts visible. The CommandArgument strings tell the
            // two apart in a command event.
            LinkButton recurrenceRemove = new LinkButton();
            recurrenceRemove.ApplyStyleSheetSkin(Page);
            recurrenceRemove.ID = "btnRecurrenceRemove";
            recurrenceRemove.CommandArgument = "Remove";
            recurrenceRemove.Visible = false;
            btnRecurrenceRemove = recurrenceRemove;

            LinkButton recurrenceAdd = new LinkButton();
            recurrenceAdd.ApplyStyleSheetSkin(Page);
            recurrenceAdd.ID = "btnRecurrenceAdd";
            recurrenceAdd.CommandArgument = "Add";
            btnRecurrenceAdd = recurrenceAdd;

            // The recurrence editor and its summary label both start hidden.
            usercontrol_recurrence_ascx recurrence = new usercontrol_recurrence_ascx();
            recurrence.InitializeAsUserControl(Page);
            recurrence.ID = "recurrencePattern";
            recurrence.Visible = false;
            recurrencePattern = recurrence;

            Label recurrenceLabel = CreateLabel("lblRecurrence");
            recurrenceLabel.Visible = false;
            lblRecurrence = recurrenceLabel;

            // Ownership and assignments
            Localize ownerCaption = CreateLocalize("loc2", "Task Owner");
            loc2 = ownerCaption;
            Label owner = CreateLabel("lblTaskOwner");
            lblTaskOwner = owner;

            HyperLink permission = new HyperLink();
            permission.ApplyStyleSheetSkin(Page);
            permission.ID = "hypPermission";
            permission.Font.Bold = true;
            hypPermission = permission;

            // The owner id travels in the form post through this hidden field. It sits inside the
            // owner row, so it is rendered, and posted, only while that row is visible.
            HiddenField ownerId = new HiddenField();
            ownerId.ID = "hdnOwnerId";
            hdnOwnerId = ownerId;

            // Owner value cell: the owner label, a non-breaking space, the permission link and the
            // hidden field, each on its own indented line.
            HtmlTableRow ownerRow = CreateRow("rowAssignTo",
                CreateCell("gray11", 0, Indent, ownerCaption, ":" + CellEnd),
                CreateCell("light1-m1", 3, Indent, owner, "\r\n                &nbsp;" + Indent, permission, Indent, ownerId, CellEnd));
            rowAssignTo = ownerRow;

            Localize changeOwnerCaption = CreateLocalize("loc18", "Change Ownership To:");
            loc18 = changeOwnerCaption;
            DropDownList assignTo = CreateDropDown("ddlAssignTo");
            ddlAssignTo = assignTo;

            Literal ownerNotifyText = new Literal();
            ownerNotifyText.ID = "lit222";
            ownerNotifyText.Text = "Send email notification?";
            lit222 = ownerNotifyText;

            CheckBox ownerNotify = CreateCheckBox("chkNotify");
            chkNotify = ownerNotify;

            // This caption carries its own colon, so unlike the owner row, no colon is added after
            // it.
            HtmlTableRow changeOwnerRow = CreateRow("rowAssign2",
                CreateCell("gray11", 0, Indent, changeOwnerCaption, CellEnd),
                CreateCell("light1-m1", 3, Indent, assignTo, "\r\n                &nbsp;" + Indent, ownerNotifyText, ownerNotify, CellEnd));
            rowAssign2 = changeOwnerRow;

            Localize assignCaption = CreateLocalize("loc19", "Assign to:");
            loc19 = assignCaption;
            Localize assignHint = CreateLocalize("loc20", "(Hold Ctrl key for multiple selection or to remove a selection.)");
            loc20 = assignHint;

            // Multi-select list showing five rows at a time.
            ListBox assignees = new ListBox();
            assignees.ApplyStyleSheetSkin(Page);
            assignees.ID = "lstAssign";
            assignees.Rows = 5;
            assignees.SelectionMode = ListSelectionMode.Multiple;
            lstAssign = assignees;

            Literal assignNotifyText = new Literal();
            assignNotifyText.ID = "lit223";
            assignNotifyText.Text = "Send email notification?";
            lit223 = assignNotifyText;

            CheckBox assignNotify = CreateCheckBox("chkAssignNotify");
            chkAssignNotify = assignNotify;

            Label assignError = CreateErrorLabel("lblAssignToErrorMessage");
            lblAssignToErrorMessage = assignError;

            // In the assign row, the label cell adds a line break and a span holding the Ctrl
            // hint. The value cell holds the list, the notify text and checkbox, and the assign
            // error label.
            HtmlTableRow assignRow = CreateRow("rowAssign3",
                CreateCell("gray11", 0, Indent, assignCaption,
                    "\r\n                <br />\r\n                <span class=\"clear-s1\">\r\n                    ",
                    assignHint, "\r\n                </span>" + CellEnd),
                CreateCell("light1-m1", 3, Indent, assignees, "\r\n                &nbsp;" + Indent, assignNotifyText, Indent,
                    assignNotify, Indent, assignError, CellEnd));
            rowAssign3 = assignRow;

            // Additional options
            Localize privateCaption = CreateLocalize("Localize2", "Private Task:");
            Localize2 = privateCaption;
            CheckBox privateTask = CreateCheckBox("chkPrivate");
            chkPrivate = privateTask;

            // The reminder control is set visible explicitly. Whether it shows still depends on
            // the trReminders row that contains it.
            reminders reminder = new reminders();
            reminder.InitializeAsUserControl(Page);
            reminder.ID = "reminderSelection";
            reminder.Visible = true;
            reminderSelection = reminder;

            // The reminder cell is made no-wrap after CreateCell returns. The label cell is one
            // plain string: Indent.Substring(0, Indent.Length) is all of Indent, so the text is
            // Indent + "Reminder:" + CellEnd.
            HtmlTableCell reminderCell = CreateCell("light1-m1", 3, Indent, reminder, CellEnd);
            reminderCell.NoWrap = true;
            HtmlTableRow reminderRow = CreateRow("trReminders",
                CreateCell("gray11", 0, Indent.Substring(0, Indent.Length) + "Reminder:" + CellEnd),
                reminderCell);
            trReminders = reminderRow;

            Localize attachmentsCaption = CreateLocalize("loc16", "Attachments:");
            loc16 = attachmentsCaption;

            general_document_documentattach_ascx attachment = new general_document_documentattach_ascx();
            attachment.InitializeAsUserControl(Page);
            attachment.ID = "documentAttachment";
            documentAttachment = attachment;

            // Bottom toolbar
            OcUI.OcSmallButton saveBottom = CreateSaveButton("btnCreate");
            btnCreate = saveBottom;
            OcUI.OcSmallButton deleteBottom = CreateDeleteButton("btnDelete");
            btnDelete = deleteBottom;
            OcUI.OcSmallButton cancelBottom = CreateCancelButton("hypCancel");
            hypCancel = cancelBottom;

            usercontrol_octracktimelink_ascx trackTimeBottom;
            // The bottom time-tracking cell, which, unlike the top one, may wrap.
            HtmlTableCell trackTimeBottomCell = CreateTrackTimeCell("tdTrackTime", "tracktime", false, out trackTimeBottom);
            tracktime = trackTimeBottom;
            tdTrackTime = trackTimeBottomCell;

            // This order is the index contract with RenderLayout: 53 items, from webResource at 0
            // through trackTimeBottomCell at 52. For example, subject is item 8 and is rendered by
            // controls[8] inside the subject value cell. Adding a control before it without
            // updating RenderLayout would render the wrong control in every later slot.
            AddContent(this,
                webResource, notify, saveTop, deleteTop, cancelTop, trackTimeTopCell,
                required, subjectCaption, subject, subjectError,
                taskTypeCaption, taskType, priorityCaption, priority,
                statusCaption, status, percentCaption, slider,
                notesCaption, spell, description, regardingCaption, relation,
                dueDateCaption, dueDate, dueDateMark, startCaption, startDate,
                estimatedCaption, durationLength, durationType, durationValidator,
                actualCaption, gap, actualDuration, completedRow,
                recurrenceCaption, recurrenceRemove, recurrenceAdd, recurrence, recurrenceLabel,
                ownerRow, changeOwnerRow, assignRow,
                privateCaption, privateTask, reminderRow,
                attachmentsCaption, attachment,
                saveBottom, deleteBottom, cancelBottom, trackTimeBottomCell);

            // From here on, RenderLayout replaces normal child rendering, so a child appears only
            // where RenderLayout places it. A child it never references would not render.
            SetRenderMethodDelegate(new RenderMethod(RenderLayout));
        }

        /// <summary>
        /// Writes the whole form, rendering each child by its position in container.Controls,
        /// between literal HTML for the two tables. WriteUTF8ResourceString copies consecutive
        /// slices of the registered resource: offsets 0, 1095, 1439 and 1700 with lengths 1095,
        /// 344, 261 and 260. Each slice starts where the last one ended (0 + 1095 = 1095, 1095 +
        /// 344 = 1439, 1439 + 261 = 1700).
        /// </summary>
        private void RenderLayout(HtmlTextWriter writer, Control container)
        {
            ControlCollection controls = container.Controls;

            // Index 0 is webResource, 1 the error banner, 2 to 4 the top buttons and 5 the top
            // time-tracking cell.
            controls[0].RenderControl(writer);
            writer.Write("\r\n");
            WriteUTF8ResourceString(writer, 0, 1095, true);
            controls[1].RenderControl(writer);
            writer.Write("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" style=\"margin: 20px\">\r\n        <tr>\r\n            <td nowrap=\"nowrap\">\r\n                ");
            controls[2].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[3].RenderControl(writer);
            writer.Write("\r\n                \r\n                ");
            controls[4].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            ");
            controls[5].RenderControl(writer);
            // Indexes 6 and 7 are the required mark and the subject caption, written together
            // before the colon.
            WriteUTF8ResourceString(writer, 1095, 344, true);
            controls[6].RenderControl(writer);
            controls[7].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\" colspan=\"3\" valign=\"middle\">\r\n                ");
            controls[8].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[9].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gray11\">\r\n                ");
            controls[10].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[11].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"gray11\">\r\n                ");
            controls[12].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[13].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gray11\">\r\n                ");
            controls[14].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[15].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"gray11\">\r\n                ");
            controls[16].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\" valign=\"middle\">\r\n                <div style=\"clear: both\">\r\n                    <div style=\"float: left\">\r\n                        ");
            controls[17].RenderControl(writer);
            // The read-only box starts with sliderTextValue. HandleValueChanged in the closing
            // script overwrites it in the browser whenever the slider moves.
            writer.Write("\r\n                    </div>\r\n                    <div style=\"float: left\">\r\n                        <input type=\"text\" readonly=\"readonly\" id=\"percentSliderValueChange\" value=\"");
            writer.Write(sliderTextValue);
            WriteUTF8ResourceString(writer, 1439, 261, true);
            controls[18].RenderControl(writer);
            writer.Write("\r\n                <br />\r\n                <span class=\"clear-s1\">(");
            // The character-limit note is looked up in ocr by this key.
            writer.Write(ocr["upto 4000 characters"]);
            writer.Write(")</span><br />\r\n                ");
            controls[19].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\" colspan=\"3\">\r\n                ");
            controls[20].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gray11\">\r\n                ");
            controls[21].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\" colspan=\"3\">\r\n                ");
            controls[22].RenderControl(writer);
            WriteUTF8ResourceString(writer, 1700, 260, true);
            controls[23].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[24].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[25].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"gray11\">\r\n                ");
            controls[26].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[27].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gray11\">\r\n                ");
            controls[28].RenderControl(writer);
            writer.Write(":\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[29].RenderControl(writer);
            writer.Write("&nbsp;\r\n                ");
            controls[30].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[31].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"gray11\">\r\n                ");
            controls[32].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\">\r\n                ");
            controls[33].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[34].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        ");
            // Index 35 is the completion-date row, written as a whole tr between the literal rows.
            controls[35].RenderControl(writer);
            writer.Write("\r\n        <tr>\r\n            <td class=\"gray11\" nowrap=\"nowrap\">\r\n                ");
            controls[36].RenderControl(writer);
            writer.Write("\r\n                <br />\r\n                ");
            controls[37].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\" nowrap=\"nowrap\" colspan=\"3\">\r\n                ");
            controls[38].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[39].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[40].RenderControl(writer);
            // Indexes 41 to 43 are the owner, change-owner and assign rows. The heading rows
            // around them use colspan 4, matching a label cell plus a colspan-3 value cell.
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"4\" class=\"heading\" style=\"padding-top: 20px\">\r\n                Task Assignments\r\n            </td>\r\n        </tr>\r\n        ");
            controls[41].RenderControl(writer);
            writer.Write("\r\n        ");
            controls[42].RenderControl(writer);
            writer.Write("\r\n        ");
            controls[43].RenderControl(writer);
            writer.Write("\r\n        <tr>\r\n            <td colspan=\"4\" class=\"heading\" style=\"padding-top: 20px\">\r\n                Additional Options\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gray11\" nowrap=\"nowrap\">\r\n                ");
            controls[44].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\" nowrap=\"nowrap\" colspan=\"3\">\r\n                ");
            controls[45].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n        ");
            // Index 46 is the reminder row, which renders nothing if it is hidden.
            controls[46].RenderControl(writer);
            writer.Write("\r\n        <tr>\r\n            <td class=\"gray11\" nowrap=\"nowrap\">\r\n                ");
            controls[47].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            <td class=\"light1-m1\" nowrap=\"nowrap\" colspan=\"3\">\r\n                ");
            controls[48].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <table cellpadding=\"0\" cellspacing=\"0\" style=\"margin: 20px\">\r\n        <tr>\r\n            <td>\r\n                ");
            // Indexes 49 to 51 are the bottom buttons and 52 the bottom time-tracking cell, placed
            // in a second table.
            controls[49].RenderControl(writer);
            writer.Write("\r\n                ");
            controls[50].RenderControl(writer);
            writer.Write("\r\n\r\n                ");
            controls[51].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            ");
            controls[52].RenderControl(writer);
            // The script defines HandleValueChanged, the function the slider names in
            // OnClientValueChanged. $get is the ASP.NET AJAX lookup of an element by ID.
            writer.Write("\r\n        </tr>\r\n    </table>\r\n    <script type=\"text/javascript\">\r\n        function HandleValueChanged(sender, eventArgs) {\r\n            $get(\"percentSliderValueChange\").value = sender.get_value();\r\n        }\r\n    </script>\r\n</div>\r\n");
        }
    }
}
