/*
 * Builds the server-side controls for a features tab on a timesheet profile admin page: a page
 * view holding a table of labelled settings, plus the labels, drop-down lists and hidden notice
 * blocks that fill its cells. Each builder method creates one control, stores it in the matching
 * page field so page logic can read or change it later, applies the page's stylesheet skin, sets
 * an ID and fixed properties, and returns it to the builder that called it. Each drop-down builder
 * hands its Items collection to a separate filler method that adds the options in a fixed order,
 * and that order is the order users see. The page view builder interleaves literal HTML with child
 * controls, so the sequence of its AddParsedSubObject calls is the rendered markup order.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Assembles the features page view: a two-column table where each row pairs a localized
        /// label with a RadComboBox, often followed by an "info" div of help text. It returns the
        /// container, and its caller decides where the container goes. Every child builder it calls
        /// runs in the order written here, so each page field it sets is filled by the time this
        /// method returns.
        /// </summary>
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCPageView __BuildControlpageViewFeatures() {
            LorriLia.Component.Web.UI.OCPageView @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCPageView();
            // The page field is set before any children are added, so it already refers to this
            // container while the rest of the tree is still being built.
            this.pageViewFeatures = @__ctrl;
            // The skin is applied before ID and children are set. Properties assigned explicitly
            // afterward therefore take precedence over values that come from a stylesheet-theme
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pageViewFeatures";
            // IParserAccessor.AddParsedSubObject appends each object as the next child, so the
            // calls below define both the control order and the surrounding HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table, row and cell tags are split across many literals. Each literal closes
            // what the previous control needs and opens the next cell, so a literal must never be
            // dropped or reordered on its own without breaking the HTML nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlddlAllowSelfApproval();
            @__parser.AddParsedSubObject(__ctrl2);
            // The info div sits in the same cell as the combo box, so its help text renders
            // directly under the selection.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlLocalize2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc31();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl5;
            __ctrl5 = this.__BuildControlddlIsDetail();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.__BuildControllocDetailLimit();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl7;
            __ctrl7 = this.__BuildControlddlDescLimit();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.__BuildControlloc45();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl9;
            __ctrl9 = this.__BuildControlddlIsAttachment();
            @__parser.AddParsedSubObject(__ctrl9);
            // No closing cell follows the attachment combo box yet. The error block built next
            // shares its cell, so a notice shown there appears beside that setting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControlspnFreeError();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl11;
            __ctrl11 = this.__BuildControlloc38();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl12;
            __ctrl12 = this.__BuildControlddlPayroll();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            "));
            // This row is a server-side HtmlTableRow rather than literal markup. Its Visible
            // property can remove the whole row, label and input together, without touching the
            // surrounding literals.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControlTr1();
            @__parser.AddParsedSubObject(__ctrl13);
            // Literal markup resumes with a fresh <tr>, because the server row emits its own
            // complete row tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl14;
            __ctrl14 = this.__BuildControlLocalize19();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl15;
            __ctrl15 = this.__BuildControlddlRememberPreviousTimesheet();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            System.Web.UI.WebControls.Localize __ctrl16;
            __ctrl16 = this.__BuildControlloc8();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl17;
            __ctrl17 = this.__BuildControlLocalize21();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl18;
            __ctrl18 = this.__BuildControlddlTimeOff();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            System.Web.UI.WebControls.Localize __ctrl19;
            __ctrl19 = this.__BuildControlLocalize22();
            @__parser.AddParsedSubObject(__ctrl19);
            // The second info div is closed before Div1 is added. Div1 is therefore a sibling
            // placed after the help text, not inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl20;
            __ctrl20 = this.__BuildControlDiv1();
            @__parser.AddParsedSubObject(__ctrl20);
            // The final literal closes the last row and the table. Once this returns, the
            // container holds every child in document order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the time format row. The text is fixed here as "Time Format" and rendered as
        /// given.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc36() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc36 = @__ctrl;
            @__ctrl.ID = "loc36";
            @__ctrl.Text = "Time Format";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default option of the time format list. Value "0" with Selected set makes "hh:mm" the
        /// initial choice unless page code or posted state changes it.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control83() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            @__ctrl.Text = "hh:mm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second time format option. Code that reads the list's selected value gets "1" for
        /// "hh.mm" and "0" for "hh:mm", so stored settings map to these strings.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control84() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "1";
            @__ctrl.Text = "hh.mm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two time format options in display order, "hh:mm" then "hh.mm". Each builder
        /// returns a WebControl-typed reference, which is cast back to RadComboBoxItem because the
        /// collection only accepts that type.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control82(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control83();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control84();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
        }
        
        /// <summary>
        /// Builds the time format drop-down. The field is assigned before the items are added, so
        /// page code sees the same instance that holds these options.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlTimeFormat() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlTimeFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTimeFormat";
            this.__BuildControl__control82(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for the time format row. The Text keeps the line breaks and indentation around
        /// the sentence, which collapse to single spaces when rendered as HTML.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize9 = @__ctrl;
            @__ctrl.ID = "Localize9";
            @__ctrl.Text = "\r\n                                            The selected format will apply while filling up the timesheet\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the forward period count.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc81() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc81 = @__ctrl;
            @__ctrl.ID = "loc81";
            @__ctrl.Text = "Number of Forward Periods";
            return @__ctrl;
        }
        
        /// <summary>
        /// Forward period option "0". Value and text match, so the selected value can be parsed
        /// straight to an integer.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control86() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "0";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Forward period option "1".
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control87() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Forward period option "5", the only forward option marked Selected, so a new page shows
        /// 5 and the selected value reads "5" until it is changed.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control88() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "5";
            @__ctrl.Selected = true;
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Forward period option "25".
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control89() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "25";
            @__ctrl.Text = "25";
            return @__ctrl;
        }
        
        /// <summary>
        /// Forward period option "100", the largest count the list allows.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control90() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "100";
            @__ctrl.Text = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the forward period options in ascending order: 0, 1, 5, 25, 100. Only these five
        /// values can be chosen. A stored count outside this set, such as 10, has no matching item
        /// to select.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control85(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control86();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control87();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
            System.Web.UI.WebControls.WebControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control88();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl3)));
            System.Web.UI.WebControls.WebControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control89();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl4)));
            System.Web.UI.WebControls.WebControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control90();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl5)));
        }
        
        /// <summary>
        /// Builds the forward period drop-down and links it to its page field before the five
        /// options are added.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlPeriodForward() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlPeriodForward = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPeriodForward";
            this.__BuildControl__control85(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for the forward period row, with leading and trailing whitespace that
        /// collapses when rendered.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize10 = @__ctrl;
            @__ctrl.ID = "Localize10";
            @__ctrl.Text = "\r\n                                            Allows entry of timesheet for the future selected weeks\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the backward period count.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc83() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc83 = @__ctrl;
            @__ctrl.ID = "loc83";
            @__ctrl.Text = "Number of Backward Periods";
            return @__ctrl;
        }
        
        /// <summary>
        /// Backward period option "0". Value and text match, as in the forward list.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control92() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "0";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Backward period option "1".
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control93() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Backward period option "5". Unlike the forward list, it is not the default here.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control94() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "5";
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Backward period option "25", the default of the backward list. Selected is set after
        /// Text, and the order of these assignments makes no difference to the result.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control95() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "25";
            @__ctrl.Text = "25";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Backward period option "100".
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control96() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "100";
            @__ctrl.Text = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the backward period options in the same ascending order as the forward list. The
        /// two lists differ only in their default: 5 forward, 25 backward.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control91(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control92();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control93();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
            System.Web.UI.WebControls.WebControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control94();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl3)));
            System.Web.UI.WebControls.WebControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control95();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl4)));
            System.Web.UI.WebControls.WebControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control96();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl5)));
        }
        
        /// <summary>
        /// Builds the backward period drop-down and links it to its page field before its options
        /// are added.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlPeriodBackward() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlPeriodBackward = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPeriodBackward";
            this.__BuildControl__control91(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for the backward period row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize11 = @__ctrl;
            @__ctrl.ID = "Localize11";
            @__ctrl.Text = "\r\n                                           Allows entry of timesheet for the past selected weeks\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the bulk approve setting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Bulk Approve";
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option of the bulk approve list. The values are "Y" and "N" while the text is "Yes"
        /// and "No", so code must compare against the single letters.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control98() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// No option of the bulk approve list. Neither option is marked Selected, so the initial
        /// choice is left to the combo box's own behaviour or to page code.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control99() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Yes option before the No option.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control97(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control98();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control99();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
        }
        
        /// <summary>
        /// Builds the bulk approve drop-down and links it to its page field.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlBulkApprove() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlBulkApprove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlBulkApprove";
            this.__BuildControl__control97(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for bulk approve. The embedded &lt;br /&gt; is emitted as markup, so it
        /// renders as a line break and not as visible text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize12 = @__ctrl;
            @__ctrl.ID = "Localize12";
            @__ctrl.Text = "\r\n                                           If set to Yes, the user\'s timesheet can be Bulk Approved. <br />Disabled when DCAA is set\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notice block for an edition limit. The element is a div despite its prefix, styled by
        /// the ocError-text class. Because Visible is false, it is left out of the rendered output
        /// entirely, not just hidden by CSS, until server code sets Visible to true.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError3 = @__ctrl;
            @__ctrl.ID = "spnFreeError3";
            @__ctrl.Attributes["class"] = "ocError-text";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the auto approve setting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize4 = @__ctrl;
            @__ctrl.ID = "Localize4";
            @__ctrl.Text = "Auto Approve";
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option of the auto approve list, using the same "Y"/"N" value scheme as bulk
        /// approve.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control101() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// No option of the auto approve list. No default is marked here either.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control102() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the auto approve options, Yes before No.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control100(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control101();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control102();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
        }
        
        /// <summary>
        /// Builds the auto approve drop-down and links it to its page field.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlAutoApprove() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlAutoApprove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAutoApprove";
            this.__BuildControl__control100(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for auto approve. It contains a &lt;br/&gt; line break and escaped double
        /// quotes, which render as ordinary quotation marks around the option name.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "\r\n                                            If set, timesheet of users will be approved without approver. <br/>\r\n                                            To set \"Auto Approve\" option, go to Auto Aprrove tab in Timesheet screen.\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// A second edition-limit notice with the same text, class and hidden start as the one
        /// above. Each notice has its own field, so page code can show one without showing the
        /// others.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError4() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError4 = @__ctrl;
            @__ctrl.ID = "spnFreeError4";
            @__ctrl.Attributes["class"] = "ocError-text";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the proxy data entry setting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc85() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc85 = @__ctrl;
            @__ctrl.ID = "loc85";
            @__ctrl.Text = "Proxy Data Entry";
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option of the proxy list, using the "Y"/"N" value scheme.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control104() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// No option of the proxy list. No default is marked.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control105() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the proxy options, Yes before No.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control103(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control104();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control105();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
        }
        
        /// <summary>
        /// Builds the proxy drop-down and links it to its page field.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlProxy() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlProxy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlProxy";
            this.__BuildControl__control103(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for proxy data entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize5 = @__ctrl;
            @__ctrl.ID = "Localize5";
            @__ctrl.Text = "\r\n                                            Allows the Administrator to enter timesheet on behalf of others\r\n                                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edition-limit notice for the proxy setting. It starts hidden and is rendered only when
        /// server code sets it visible.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError6() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError6 = @__ctrl;
            @__ctrl.ID = "spnFreeError6";
            @__ctrl.Attributes["class"] = "ocError-text";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the submission notification setting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize13 = @__ctrl;
            @__ctrl.ID = "Localize13";
            @__ctrl.Text = "Timesheet Submission Notification";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification option with value "0", shown as not sending a notification. The values are
        /// delays counted in days, so 0 means no delay applies.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control107() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "0";
            @__ctrl.Text = "Don\'t send notification";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification option with value "1", for a delay of one day.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control108() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "1";
            @__ctrl.Text = "Notify after 1 day";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification option with value "3", for a delay of three days.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control109() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "3";
            @__ctrl.Text = "Notify after 3 days";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification option shown as one week. Its value is "7", not "1", because every value in
        /// this list counts days: 1 week becomes 7.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control110() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "7";
            @__ctrl.Text = "Notify after 1 week";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the notification options in ascending order of delay: 0, 1, 3, 7 days. None is
        /// marked Selected. A stored delay other than these four, such as 2, has no matching
        /// option.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control106(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            System.Web.UI.WebControls.WebControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control107();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl1)));
            System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control108();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl2)));
            System.Web.UI.WebControls.WebControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control109();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl3)));
            System.Web.UI.WebControls.WebControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control110();
            __ctrl.Add(((Telerik.Web.UI.RadComboBoxItem)(@__ctrl4)));
        }
    }
}
