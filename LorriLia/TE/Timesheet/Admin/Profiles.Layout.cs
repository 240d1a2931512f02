/*
 * Builds parts of the profile form in code: small factories make skinned Localize labels, hidden
 * edition-error divs and Telerik combo boxes, and each Build method stores its new control in a
 * page field before returning it, so other page code can reach it. BuildPageViewFunctions writes a
 * raw HTML table into the functions page view, one row per setting through AddFunctionRow, mixing
 * controls already held in page fields with ones built here. The start-day combo lists weekdays by
 * index, the workday repeater gives every item a checkbox with ID chk, and morning-hour items are
 * labeled on a 12-hour clock.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Profiles
    {
        /// <summary>
        /// Text of every edition error div; those divs start hidden, so it renders only once some
        /// code makes one visible.
        /// </summary>
        private const string EditionNotAvailableText = "* Not available in your Edition of LorriLia";

        /// <summary>
        /// Order matters: BuildStartDay uses each position as the item value, so Sunday is 0 and
        /// Saturday is 6.
        /// </summary>
        private static readonly string[] WeekDayNames =
            { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private static HtmlGenericControl CreateEditionError(string id)
        {
            HtmlGenericControl error = new HtmlGenericControl("div");
            error.ID = id;
            error.Attributes["class"] = "ocError-text";
            error.Visible = false;
            error.Controls.Add(new LiteralControl(EditionNotAvailableText));
            return error;
        }

        private RadComboBox CreateComboBox(string id)
        {
            RadComboBox comboBox = new RadComboBox();
            // Applies the page theme's skin for this control type, using this page as the source.
            comboBox.ApplyStyleSheetSkin(this);
            comboBox.ID = id;
            return comboBox;
        }

        private RadComboBoxItem CreateComboBoxItem(string value, string text)
        {
            RadComboBoxItem item = new RadComboBoxItem();
            item.ApplyStyleSheetSkin(this);
            item.Value = value;
            item.Text = text;
            return item;
        }

        /// <summary>
        /// Values are the single letters Y and N; the text is what the user sees.
        /// </summary>
        private void AddYesNoItems(RadComboBoxItemCollection items)
        {
            items.Add(CreateComboBoxItem("Y", "Yes"));
            items.Add(CreateComboBoxItem("N", "No"));
        }

        private RadComboBox BuildTSSubmitNotification()
        {
            // Assigning the field rather than a local lets other page code read the selection
            // later.
            ddlTSSubmitNotification = CreateComboBox("ddlTSSubmitNotification");
            AddTSSubmitNotificationItems(ddlTSSubmitNotification.Items);
            return ddlTSSubmitNotification;
        }

        private RadComboBox BuildAllowDuplicateTS()
        {
            ddlAllowDuplicateTS = CreateComboBox("ddlAllowDuplicateTS");
            AddYesNoItems(ddlAllowDuplicateTS.Items);
            return ddlAllowDuplicateTS;
        }

        private RadComboBox BuildApproveAndNext()
        {
            ddlApproveAndNext = CreateComboBox("ddlApproveAndNext");
            AddYesNoItems(ddlApproveAndNext.Items);
            return ddlApproveAndNext;
        }

        /// <summary>
        /// Emits one table row: a label cell, then an input cell holding the input, the info text
        /// inside an info div and, when error is non-null, the error control after it. Controls
        /// render in the order added, so the literal tags must stay interleaved exactly as here to
        /// keep the HTML balanced.
        /// </summary>
        private static void AddFunctionRow(ControlCollection controls, Control label, Control input, Control info, Control error)
        {
            controls.Add(new LiteralControl("<tr><td>"));
            controls.Add(label);
            controls.Add(new LiteralControl("</td><td>"));
            controls.Add(input);
            controls.Add(new LiteralControl("<div class=\"info\">"));
            controls.Add(info);
            controls.Add(new LiteralControl("</div>"));
            if (error != null)
                controls.Add(error);
            controls.Add(new LiteralControl("</td></tr>"));
        }

        private OCPageView BuildPageViewFunctions()
        {
            pageViewFunctions = new OCPageView();
            pageViewFunctions.ApplyStyleSheetSkin(this);
            pageViewFunctions.ID = "pageViewFunctions";

            ControlCollection controls = pageViewFunctions.Controls;
            // This opening tag pairs with the closing literal at the end; each AddFunctionRow call
            // in between adds one complete row.
            controls.Add(new LiteralControl("<table>"));

            AddFunctionRow(controls, loc36, ddlTimeFormat, Localize9, null);
            AddFunctionRow(controls, loc81, ddlPeriodForward, Localize10, null);
            AddFunctionRow(controls, loc83, ddlPeriodBackward, Localize11, null);
            AddFunctionRow(controls, Localize1, ddlBulkApprove, Localize12, spnFreeError3);
            AddFunctionRow(controls, Localize4, ddlAutoApprove, Localize3, spnFreeError4);
            AddFunctionRow(controls, loc85, ddlProxy, Localize5, spnFreeError6);

            // These labels and error divs are created here, and each is stored in its page field
            // before the row is added.
            Localize20 = CreateLocalize("Localize20", "Notifies the Administrator if the timesheet is not submitted on time");
            spnFreeError5 = CreateEditionError("spnFreeError5");
            AddFunctionRow(controls, Localize13, BuildTSSubmitNotification(), Localize20, spnFreeError5);

            Localize17 = CreateLocalize("Localize17", "Duplicate Timesheets");
            Localize14 = CreateLocalize("Localize14", "Allows entry of multiple timesheets for the same period");
            AddFunctionRow(controls, Localize17, BuildAllowDuplicateTS(), Localize14, null);

            Localize26 = CreateLocalize("Localize26", "Add <b>Approve & Next</b> Button");
            Localize27 = CreateLocalize("Localize27",
                "Use this button to approve more than one timesheet<br />Shows only when multiple timesheets are submitted");
            spnFreeError7 = CreateEditionError("spnFreeError7");
            AddFunctionRow(controls, Localize26, BuildApproveAndNext(), Localize27, spnFreeError7);

            controls.Add(new LiteralControl("</table>"));
            return pageViewFunctions;
        }

        private Localize BuildStartDayLabel()
        {
            loc3 = CreateLocalize("loc3", "Timesheet Start Day");
            return loc3;
        }

        private RadComboBox BuildStartDay()
        {
            ddlStartDay = CreateComboBox("ddlStartDay");
            ddlStartDay.Attributes["Style"] = "width: 200px;";
            // Example: day 1 yields an item with value "1" and text Monday.
            for (int day = 0; day < WeekDayNames.Length; day++)
                ddlStartDay.Items.Add(CreateComboBoxItem(day.ToString(), WeekDayNames[day]));
            return ddlStartDay;
        }

        private Localize BuildStartDayInfo()
        {
            Localize7 = CreateLocalize("Localize7", "Starting date for Weekly and Bi-weekly timesheet");
            return Localize7;
        }

        private void BuildWorkdayItem(Control container)
        {
            CheckBox chk = new CheckBox();
            // The checkbox is bound to this page as its template control, and its ID chk stays
            // unique because each repeater item is its own naming container.
            chk.TemplateControl = this;
            chk.ApplyStyleSheetSkin(this);
            chk.ID = "chk";

            container.Controls.Add(new LiteralControl(" "));
            container.Controls.Add(chk);
            container.Controls.Add(new LiteralControl(" &nbsp; "));
        }

        private Repeater BuildWorkdays()
        {
            rptWorkdays = new Repeater();
            // CompiledTemplateBuilder calls BuildWorkdayItem once for each item the repeater
            // creates.
            rptWorkdays.ItemTemplate = new CompiledTemplateBuilder(BuildWorkdayItem);
            rptWorkdays.ID = "rptWorkdays";
            return rptWorkdays;
        }

        private OCComboBoxItem CreateMorningHourItem(int hour)
        {
            OCComboBoxItem item = new OCComboBoxItem();
            item.ApplyStyleSheetSkin(this);
            item.Value = hour.ToString();
            // Hour 0 shows as 12 AM and hour 9 as 09 AM through the two-digit format, while the
            // value keeps the raw hour, e.g. "0".
            item.Text = (hour == 0 ? 12 : hour).ToString("00") + " AM";
            return item;
        }
    }
}
