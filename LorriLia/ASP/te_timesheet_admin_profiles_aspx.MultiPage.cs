using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #region Work Hours

        private OCComboBoxItem BuildDailyTsNotifyNoItem()
        {
            OCComboBoxItem item = new OCComboBoxItem();
            item.ApplyStyleSheetSkin(this);
            item.Value = "N";
            item.Text = "No";
            return item;
        }

        private void BuildDailyTsNotifyItems(RadComboBoxItemCollection items)
        {
            items.Add(__BuildControl__control178());
            items.Add(BuildDailyTsNotifyNoItem());
        }

        private OCCombobox __BuildControlddlDailyTsNotify()
        {
            OCCombobox combo = new OCCombobox();
            ddlDailyTsNotify = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlDailyTsNotify";
            ((IAttributeAccessor)combo).SetAttribute("Style", "width: 200px;");
            BuildDailyTsNotifyItems(combo.Items);
            return combo;
        }

        private Localize __BuildControlLocalize31()
        {
            Localize text = new Localize();
            Localize31 = text;
            text.ID = "Localize31";
            text.Text = "\r\n                                Users will be notified to fill up the timesheet at the end of the day\r\n                                        ";
            return text;
        }

        private OCPageView __BuildControlpageViewWorkHours()
        {
            OCPageView view = new OCPageView();
            pageViewWorkHours = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "pageViewWorkHours";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlloc3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlStartDay());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlLocalize7());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>Work Days\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlrptWorkdays());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>Start Time\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlStartTime());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>End Time\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlEndTime());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>Remind users to fill timesheet\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlDailyTsNotify());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlLocalize31());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return view;
        }

        #endregion

        #region DCAA

        private Localize __BuildControlloc51()
        {
            Localize text = new Localize();
            loc51 = text;
            text.ID = "loc51";
            text.Text = "DCAA Mode";
            return text;
        }

        private void BuildDcaaItems(RadComboBoxItemCollection items)
        {
            RadComboBoxItem yes = new RadComboBoxItem();
            yes.ApplyStyleSheetSkin(this);
            yes.Value = "Y";
            yes.Text = "Yes";
            items.Add(yes);

            RadComboBoxItem no = new RadComboBoxItem();
            no.ApplyStyleSheetSkin(this);
            no.Value = "N";
            no.Text = "No";
            items.Add(no);
        }

        private RadComboBox __BuildControlddlDCAA()
        {
            RadComboBox combo = new RadComboBox();
            ddlDCAA = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlDCAA";
            combo.Width = Unit.Pixel(275);
            combo.OnClientSelectedIndexChanged = "ChangeBulkApproveAndDCAARelax";
            BuildDcaaItems(combo.Items);
            return combo;
        }

        private Localize __BuildControlLocalize18()
        {
            Localize text = new Localize();
            Localize18 = text;
            text.ID = "Localize18";
            text.Text = "\r\n                                            Forces users to add comments for all edits and starts audit log\r\n                                        ";
            return text;
        }

        private HtmlGenericControl __BuildControlspnFreeError1()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            spnFreeError1 = div;
            div.ID = "spnFreeError1";
            div.Attributes["class"] = "ocError-text";
            div.Visible = false;
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        private Localize __BuildControlLocalize15()
        {
            Localize text = new Localize();
            Localize15 = text;
            text.ID = "Localize15";
            text.Text = "Relaxation for Timesheet Entry";
            return text;
        }

        private void BuildRelaxItems(RadComboBoxItemCollection items)
        {
            RadComboBoxItem sameDay = new RadComboBoxItem();
            sameDay.ApplyStyleSheetSkin(this);
            sameDay.Value = "0";
            sameDay.Text = "Must be entered on the same day";
            items.Add(sameDay);

            RadComboBoxItem nextDay = new RadComboBoxItem();
            nextDay.ApplyStyleSheetSkin(this);
            nextDay.Value = "1";
            nextDay.Text = "Can be entered on the next day";
            items.Add(nextDay);

            RadComboBoxItem week = new RadComboBoxItem();
            week.ApplyStyleSheetSkin(this);
            week.Value = "7";
            week.Text = "Can be entered in a week's time";
            items.Add(week);
        }

        private RadComboBox __BuildControlddlRelax()
        {
            RadComboBox combo = new RadComboBox();
            ddlRelax = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlRelax";
            combo.Width = Unit.Pixel(275);
            BuildRelaxItems(combo.Items);
            return combo;
        }

        private Localize __BuildControlLocalize16()
        {
            Localize text = new Localize();
            Localize16 = text;
            text.ID = "Localize16";
            text.Text = "\r\n                                            Allows timesheet to be entered after a few days\r\n                                        ";
            return text;
        }

        private HtmlGenericControl __BuildControlspnFreeError10()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            spnFreeError10 = div;
            div.ID = "spnFreeError10";
            div.Attributes["class"] = "ocError-text";
            div.Visible = false;
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        private Localize __BuildControlLocalize23()
        {
            Localize text = new Localize();
            Localize23 = text;
            text.ID = "Localize23";
            text.Text = "Confirmation";
            return text;
        }

        private void BuildConfirmationRequiredItems(RadComboBoxItemCollection items)
        {
            RadComboBoxItem yes = new RadComboBoxItem();
            yes.ApplyStyleSheetSkin(this);
            yes.Value = "Y";
            yes.Text = "Yes";
            items.Add(yes);

            RadComboBoxItem no = new RadComboBoxItem();
            no.ApplyStyleSheetSkin(this);
            no.Value = "N";
            no.Text = "No";
            items.Add(no);
        }

        private RadComboBox __BuildControlddlConfirmationRequired()
        {
            RadComboBox combo = new RadComboBox();
            ddlConfirmationRequired = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlConfirmationRequired";
            combo.Width = Unit.Pixel(275);
            combo.AutoPostBack = true;
            BuildConfirmationRequiredItems(combo.Items);
            return combo;
        }

        private Localize __BuildControlLocalize24()
        {
            Localize text = new Localize();
            Localize24 = text;
            text.ID = "Localize24";
            text.Text = "\r\n                                            Forces users to verify password for submitting the timesheet\r\n                                        ";
            return text;
        }

        private HtmlGenericControl __BuildControlspnFreeError11()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            spnFreeError11 = div;
            div.ID = "spnFreeError11";
            div.Attributes["class"] = "ocError-text";
            div.Visible = false;
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        private Localize __BuildControlLocalize25()
        {
            Localize text = new Localize();
            Localize25 = text;
            text.ID = "Localize25";
            text.Text = "Confirmation Message";
            return text;
        }

        private RadTextBox __BuildControltxtConfirmationMessage()
        {
            RadTextBox textBox = new RadTextBox();
            txtConfirmationMessage = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtConfirmationMessage";
            textBox.TextMode = InputMode.MultiLine;
            textBox.ToolTip = "Confirmation Message";
            textBox.Width = Unit.Pixel(275);
            textBox.Rows = 3;
            return textBox;
        }

        private HtmlGenericControl __BuildControlspnFreeError12()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            spnFreeError12 = div;
            div.ID = "spnFreeError12";
            div.Attributes["class"] = "ocError-text";
            div.Visible = false;
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        private OCPageView __BuildControlpageViewDCAA()
        {
            OCPageView view = new OCPageView();
            pageViewDCAA = view;
            view.ApplyStyleSheetSkin(this);
            view.ID = "pageViewDCAA";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlloc51());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlDCAA());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlLocalize18());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlspnFreeError1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlLocalize15());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlRelax());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlLocalize16());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlspnFreeError10());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlLocalize23());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlddlConfirmationRequired());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            parser.AddParsedSubObject(__BuildControlLocalize24());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlspnFreeError11());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlLocalize25());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControltxtConfirmationMessage());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        The text given here will appear as the bottom. SemiColon(;) is not allowed\r\n                                    </div>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlspnFreeError12());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return view;
        }

        #endregion

        #region Page Layout

        private OCMultiPage __BuildControlmultiPage()
        {
            OCMultiPage pages = new OCMultiPage();
            multiPage = pages;
            pages.ApplyStyleSheetSkin(this);
            pages.ID = "multiPage";
            pages.SelectedIndex = 0;
            pages.CssClass = "multipage";

            IParserAccessor parser = pages;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewMode());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlOCPageView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewLayout());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewFeatures());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewFunctions());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewWorkHours());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlpageViewDCAA());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return pages;
        }

        private HtmlGenericControl __BuildControldivContent()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divContent = div;
            div.ID = "divContent";

            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControltabStrip());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <fieldset class=\"inputForm ml w-60\">\r\n\r\n                "));
            parser.AddParsedSubObject(__BuildControlmultiPage());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </fieldset>\r\n            "));
            return div;
        }

        #endregion

        #region Buttons

        private void BuildSaveButtonContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                            "));
        }

        private OcButton __BuildControlbtnFinished()
        {
            OcButton button = new OcButton();
            btnFinished = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSaveButtonContent));
            button.ID = "btnFinished";
            button.CommandName = "Save";
            button.EnableViewState = false;
            ((IAttributeAccessor)button).SetAttribute("onclientclick", "return Page_IsValid;");
            button.ButtonType = RadButtonType.SkinnedButton;
            button.Primary = true;
            return button;
        }

        private HyperLink __BuildControlhypCancel()
        {
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.EnableViewState = false;
            ((IAttributeAccessor)link).SetAttribute("AutoPostBack", "false");
            ((IAttributeAccessor)link).SetAttribute("OnClientClicking", "transferWindow");
            link.Text = "Cancel";
            ((IAttributeAccessor)link).SetAttribute("UseSubmitBehavior", "False");
            return link;
        }

        #endregion
    }
}
