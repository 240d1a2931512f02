using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// The builders of the Profiles page that no part holds: the hours 0 to 11 of the start time, the
    /// week start day and work days of the work hours tab, and the functions tab. Written from the
    /// fields the code-behind declares for them (in the order of the markup) and from the basic
    /// profile control, which offers the same week days and notification choices.
    /// </summary>
    public partial class te_timesheet_admin_profiles_aspx
    {
        #region Work Hours

        private OCComboBoxItem __BuildControl__control128() { return CreateHourItem(0); }
        private OCComboBoxItem __BuildControl__control129() { return CreateHourItem(1); }
        private OCComboBoxItem __BuildControl__control130() { return CreateHourItem(2); }
        private OCComboBoxItem __BuildControl__control131() { return CreateHourItem(3); }
        private OCComboBoxItem __BuildControl__control132() { return CreateHourItem(4); }
        private OCComboBoxItem __BuildControl__control133() { return CreateHourItem(5); }
        private OCComboBoxItem __BuildControl__control134() { return CreateHourItem(6); }
        private OCComboBoxItem __BuildControl__control135() { return CreateHourItem(7); }
        private OCComboBoxItem __BuildControl__control136() { return CreateHourItem(8); }
        private OCComboBoxItem __BuildControl__control137() { return CreateHourItem(9); }
        private OCComboBoxItem __BuildControl__control138() { return CreateHourItem(10); }
        private OCComboBoxItem __BuildControl__control139() { return CreateHourItem(11); }

        private Localize __BuildControlloc3()
        {
            Localize text = new Localize();
            loc3 = text;
            text.ID = "loc3";
            text.Text = "Week Start Day";
            return text;
        }

        /// <summary>The values are the DayOfWeek numbers that the code-behind stores.</summary>
        private RadComboBox __BuildControlddlStartDay()
        {
            RadComboBox combo = new RadComboBox();
            ddlStartDay = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlStartDay";
            for (DayOfWeek day = DayOfWeek.Sunday; day <= DayOfWeek.Saturday; day++)
            {
                combo.Items.Add(CreateComboBoxItem(((int)day).ToString(), day.ToString()));
            }
            return combo;
        }

        private Localize __BuildControlLocalize7()
        {
            Localize text = new Localize();
            Localize7 = text;
            text.ID = "Localize7";
            text.Text = "The day each timesheet period starts on";
            return text;
        }

        /// <summary>One check box "chk" a day; the code-behind checks and names them.</summary>
        private Repeater __BuildControlrptWorkdays()
        {
            Repeater repeater = new Repeater();
            rptWorkdays = repeater;
            repeater.ID = "rptWorkdays";
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildWorkdayItem));
            return repeater;
        }

        private void BuildWorkdayItem(Control container)
        {
            CheckBox chk = new CheckBox();
            chk.ApplyStyleSheetSkin(this);
            chk.ID = "chk";
            ((IParserAccessor)container).AddParsedSubObject(chk);
        }

        #endregion

        #region Functions

        private static Localize CreateText(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private RadComboBox CreateYesNoComboBox(string id)
        {
            RadComboBox combo = new RadComboBox();
            combo.ApplyStyleSheetSkin(this);
            combo.ID = id;
            combo.Items.Add(CreateComboBoxItem("Y", "Yes"));
            combo.Items.Add(CreateComboBoxItem("N", "No"));
            return combo;
        }

        private static HtmlGenericControl CreateFreeError(string id)
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.ID = id;
            div.Attributes["class"] = "ocError-text";
            div.Visible = false;
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        /// <summary>The values are the days after which a missing timesheet is notified.</summary>
        private RadComboBox __BuildControlddlTSSubmitNotification()
        {
            RadComboBox combo = new RadComboBox();
            ddlTSSubmitNotification = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlTSSubmitNotification";
            combo.Items.Add(CreateComboBoxItem("0", "Don't send notification"));
            combo.Items.Add(CreateComboBoxItem("1", "Notify after 1 day"));
            combo.Items.Add(CreateComboBoxItem("3", "Notify after 3 days"));
            combo.Items.Add(CreateComboBoxItem("7", "Notify after 1 week"));
            return combo;
        }

        /// <summary>
        /// One row a setting: its name, its combo box with a note below it and, for the settings
        /// of other editions, the edition message.
        /// </summary>
        private void AddFunctionRow(IParserAccessor parser, Control name, Control combo, Control note, Control freeError)
        {
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(name);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(combo);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(note);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                    "));
            if (freeError != null)
            {
                parser.AddParsedSubObject(freeError);
            }
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>"));
        }

        private OCPageView __BuildControlpageViewFunctions()
        {
            OCPageView view = new OCPageView();
            pageViewFunctions = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "pageViewFunctions";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table>"));
            AddFunctionRow(parser, __BuildControlloc36(), __BuildControlddlTimeFormat(), __BuildControlLocalize9(), null);
            AddFunctionRow(parser, __BuildControlloc81(), __BuildControlddlPeriodForward(), __BuildControlLocalize10(), null);
            AddFunctionRow(parser, __BuildControlloc83(), __BuildControlddlPeriodBackward(), __BuildControlLocalize11(), null);
            AddFunctionRow(parser, __BuildControlLocalize1(), __BuildControlddlBulkApprove(), __BuildControlLocalize12(), __BuildControlspnFreeError3());
            AddFunctionRow(parser, __BuildControlLocalize4(), __BuildControlddlAutoApprove(), __BuildControlLocalize3(), __BuildControlspnFreeError4());
            AddFunctionRow(parser, __BuildControlloc85(), __BuildControlddlProxy(), __BuildControlLocalize5(), __BuildControlspnFreeError6());
            AddFunctionRow(parser, __BuildControlLocalize13(), __BuildControlddlTSSubmitNotification(),
                Localize20 = CreateText("Localize20", "Notifies the users after the chosen days if their timesheet is not submitted"),
                spnFreeError5 = CreateFreeError("spnFreeError5"));
            AddFunctionRow(parser, Localize17 = CreateText("Localize17", "Allow Duplicate Timesheets"),
                ddlAllowDuplicateTS = CreateYesNoComboBox("ddlAllowDuplicateTS"),
                Localize14 = CreateText("Localize14", "If set to Yes, a user may enter more than one timesheet for a period"), null);
            AddFunctionRow(parser, Localize26 = CreateText("Localize26", "Approve and Next"),
                ddlApproveAndNext = CreateYesNoComboBox("ddlApproveAndNext"),
                Localize27 = CreateText("Localize27", "If set to Yes, approving a timesheet opens the next one to approve"),
                spnFreeError7 = CreateFreeError("spnFreeError7"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </table>\r\n                    "));
            return view;
        }

        #endregion
    }
}
