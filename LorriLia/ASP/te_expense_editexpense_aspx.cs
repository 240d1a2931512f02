using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{


    /// <summary>
    /// te_expense_editexpense_aspx class.
    /// </summary>
    public class te_expense_editexpense_aspx : global::LorriLia.TE.Expense.EditExpense, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        public te_expense_editexpense_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/editExpense.aspx";
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
        }

        private static void AddChild(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        private T CreateUserControl<T>(string id) where T : UserControl, new()
        {
            T control = new T();
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }

        private void BuildPage()
        {
            EnableEventValidation = false;
            InitializeCulture();
            AddText(this, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddChild(this, BuildHead());
            AddText(this, "\r\n");
            AddChild(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            head = new HtmlHead("head");
            head.ID = "head";
            AddChild(head, new HtmlTitle());

            radCodeBlock2 = new global::Telerik.Web.UI.RadCodeBlock();
            radCodeBlock2.ID = "radCodeBlock2";
            radCodeBlock2.SetRenderMethodDelegate(RenderWindowIds);
            AddChild(head, radCodeBlock2);
            return head;
        }

        private void RenderWindowIds(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n        <script type=\"text/javascript\">\r\n            var radATWindowId = '");
            writer.Write(radATWindow.ClientID);
            writer.Write("';\r\n            var radARWindowId = '");
            writer.Write(radARWindow.ClientID);
            writer.Write("';\r\n            var radTaxiWindowId = '");
            writer.Write(radTaxiWindow.ClientID);
            writer.Write("';\r\n            var radHotelWindowId = '");
            writer.Write(radHotelWindow.ClientID);
            writer.Write("';\r\n            var radPhoneWindowId = '");
            writer.Write(radPhoneWindow.ClientID);
            writer.Write("';\r\n            var radMileageWindowId = '");
            writer.Write(radMileageWindow.ClientID);
            writer.Write("';\r\n            var radOtherWindowId = '");
            writer.Write(radOtherWindow.ClientID);
            writer.Write("';\r\n        </script>\r\n    ");
        }

        private void RenderPageScript(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var v_num_lines = ");
            writer.Write(js_num_lines);
            writer.Write(";\r\n                var v_show_totals = ");
            writer.Write(expenseGroupProfileInfo.IsShowTotals ? 1 : 0);
            writer.Write(";\r\n                var numDays = ");
            writer.Write(NumDays());
            writer.Write(";\r\n                //# Alex #\r\n                var durationNotValidMessage = 'Enter a valid Amount in the box above this link.';\r\n                var isEdit = \"Y\";\r\n                var isColon = \"false\";\r\n                var costPerMile = ");
            writer.Write(CostPerMile);
            writer.Write(";\r\n                var isTime = false;\r\n                var timeCalculation = new TimeCalculation(numDays, v_num_lines, isColon);\r\n                //# Alex #\r\n                var $ = $telerik.$;\r\n\r\n                $(document).ready(function () {\r\n                    $('input').keydown(function (event) { onKeyDownEvent(this, event); });\r\n                });\r\n            </script>\r\n        ");
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    <style>\r\n        .lower-workflow-control .RadButton{\r\n            margin-top: 0px !important;\r\n        }\r\n    </style>\r\n    ");
            AddChild(body, BuildForm());
            AddText(body, "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            ocform = new HtmlForm();
            ocform.ID = "ocform";
            AddText(ocform, "\r\n        ");

            ScriptManager1 = new global::LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            AddChild(ocform, ScriptManager1);
            AddText(ocform, "\r\n        ");

            hdnOcCssDetails = new HtmlInputHidden();
            hdnOcCssDetails.Attributes["type"] = "hidden";
            hdnOcCssDetails.ID = "hdnOcCssDetails";
            hdnOcCssDetails.Value = "";
            AddChild(ocform, hdnOcCssDetails);
            AddText(ocform, "\r\n        ");

            global::LorriLia.Component.Web.UI.OCCodeBlock scriptBlock = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            scriptBlock.SetRenderMethodDelegate(RenderPageScript);
            AddChild(ocform, scriptBlock);
            AddText(ocform, "\r\n        ");

            menuup = CreateUserControl<te_expense_menus_ascx>("menuup");
            AddChild(ocform, menuup);
            AddText(ocform, "\r\n        ");

            global::LorriLia.CustomControl.ZenreNoResource webResource = new global::LorriLia.CustomControl.ZenreNoResource();
            webResource.ApplyStyleSheetSkin(this);
            webResource.IsExpense = true;
            webResource.IsBasicFunctions = true;
            AddChild(ocform, webResource);
            AddText(ocform, "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");

            AddChild(ocform, BuildBackButton());
            AddText(ocform, "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Edit Expense\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");

            workflowRoute = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            workflowRoute.ID = "workflowRoute";
            AddChild(ocform, workflowRoute);
            AddText(ocform, "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap w-auto\">\r\n            <tr>\r\n                <td>\r\n                    ");

            notifyMsg = CreateUserControl<usercontrol_notify_ascx>("notifyMsg");
            AddChild(ocform, notifyMsg);
            AddText(ocform, "\r\n                    ");

            AddChild(ocform, BuildExpensePanel());
            AddText(ocform, "\r\n                    ");

            lblExpenseMsg = new Label();
            lblExpenseMsg.ApplyStyleSheetSkin(this);
            lblExpenseMsg.ID = "lblExpenseMsg";
            lblExpenseMsg.Visible = false;
            lblExpenseMsg.Font.Bold = true;
            lblExpenseMsg.ForeColor = Color.Red;
            AddChild(ocform, lblExpenseMsg);
            AddText(ocform, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ");

            radATWindow = BuildDetailsWindow("radATWindow", BuildAirTravelDetails, 460, 365, "Air Travel Details", "loadPopupExpDataAT");
            AddChild(ocform, radATWindow);
            AddText(ocform, "\r\n\r\n        ");

            radARWindow = BuildDetailsWindow("radARWindow", BuildAutoRentalDetails, 400, 352, "Auto Rental Details", "loadPopupExpDataAR");
            AddChild(ocform, radARWindow);
            AddText(ocform, "\r\n\r\n        ");

            radHotelWindow = BuildDetailsWindow("radHotelWindow", BuildHotelDetails, 400, 352, "Hotel Detail", "loadPopupExpDataHotel");
            AddChild(ocform, radHotelWindow);
            AddText(ocform, "\r\n        ");

            radTaxiWindow = BuildDetailsWindow("radTaxiWindow", BuildTaxiDetails, 400, 336, "Taxi Detail", "loadPopupExpDataTaxi");
            AddChild(ocform, radTaxiWindow);
            AddText(ocform, "\r\n        ");

            radPhoneWindow = BuildDetailsWindow("radPhoneWindow", BuildPhoneDetails, 400, 330, "Telephone Detail", "loadPopupExpDataPhone");
            AddChild(ocform, radPhoneWindow);
            AddText(ocform, "\r\n        ");

            radMileageWindow = BuildDetailsWindow("radMileageWindow", BuildMileageDetails, 380, 350, "Mileage Detail", "loadPopupExpDataMileage");
            AddChild(ocform, radMileageWindow);
            AddText(ocform, "\r\n        ");

            radOtherWindow = BuildDetailsWindow("radOtherWindow", BuildOtherDetails, 350, 316, "Other Expense Detail", "loadPopupExpDataOther");
            AddChild(ocform, radOtherWindow);
            AddText(ocform, "\r\n    ");
            return ocform;
        }

        private global::LorriLia.Component.Web.UI.OcButton BuildBackButton()
        {
            btnBack = new global::LorriLia.Component.Web.UI.OcButton();
            btnBack.ApplyStyleSheetSkin(this);
            btnBack.ContentTemplate = new CompiledTemplateBuilder(BuildBackButtonContent);
            btnBack.ID = "btnBack";
            btnBack.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            return btnBack;
        }

        private void BuildBackButtonContent(Control container)
        {
            AddText(container, "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        ");
        }

        private Panel BuildExpensePanel()
        {
            pnlExpense = new Panel();
            pnlExpense.ApplyStyleSheetSkin(this);
            pnlExpense.ID = "pnlExpense";
            pnlExpense.Visible = true;

            AddText(pnlExpense, "\r\n                        <table class=\"w-100\">\r\n                            ");
            AddChild(pnlExpense, BuildHeaderRow());
            AddText(pnlExpense, "\r\n                            <tr>\r\n                                <td>\r\n                                    ");

            lblUserName = new Label();
            lblUserName.ApplyStyleSheetSkin(this);
            lblUserName.CssClass = "f-large";
            lblUserName.ID = "lblUserName";
            AddChild(pnlExpense, lblUserName);
            AddText(pnlExpense, "\r\n                                </td>\r\n                                <td>\r\n                                    ");

            loc2 = new Localize();
            loc2.ID = "loc2";
            loc2.Text = "Week Starting:";
            AddChild(pnlExpense, loc2);
            AddText(pnlExpense, "\r\n                                    ");

            lblWeekStarting = new Label();
            lblWeekStarting.ApplyStyleSheetSkin(this);
            lblWeekStarting.ID = "lblWeekStarting";
            lblWeekStarting.CssClass = "oc-subheader";
            AddChild(pnlExpense, lblWeekStarting);
            AddText(pnlExpense, "\r\n                                </td>\r\n                                <td style=\"float: right\">\r\n                                    ");

            btnExport = new LinkButton();
            btnExport.ApplyStyleSheetSkin(this);
            btnExport.ID = "btnExport";
            btnExport.Text = "Export";
            btnExport.Visible = false;
            AddChild(pnlExpense, btnExport);
            AddText(pnlExpense, "\r\n                                    ");

            activityStream = CreateUserControl<general_activitiesstream_ascx>("activityStream");
            AddChild(pnlExpense, activityStream);
            AddText(pnlExpense, "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <div>\r\n                            <fieldset>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");

            rpt = new Repeater();
            rpt.HeaderTemplate = new CompiledTemplateBuilder(BuildRepeaterHeader);
            rpt.ItemTemplate = new CompiledTemplateBuilder(BuildRepeaterItem);
            rpt.FooterTemplate = new CompiledTemplateBuilder(BuildRepeaterFooter);
            rpt.ID = "rpt";
            rpt.EnableViewState = true;
            AddChild(pnlExpense, rpt);
            AddText(pnlExpense, "\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");

            AddChild(pnlExpense, BuildAddRowDiv());
            AddText(pnlExpense, "\r\n                                </table>\r\n                            </fieldset>\r\n                        </div>\r\n                        <div class=\"oc-subheader m-t-32\">Additional Information</div>\r\n                        <fieldset class=\"inputForm m-0\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");

            loc5 = new Localize();
            loc5.ID = "loc5";
            loc5.Text = "Comments";
            AddChild(pnlExpense, loc5);
            AddText(pnlExpense, "\r\n                                        <br />\r\n                                        ");

            speller = new global::LorriLia.Component.Web.UI.OCSpell();
            speller.ApplyStyleSheetSkin(this);
            speller.ID = "speller";
            speller.ControlToCheck = "txtComments";
            speller.ButtonType = global::Telerik.Web.UI.ButtonType.ImageButton;
            AddChild(pnlExpense, speller);
            AddText(pnlExpense, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");

            tecomments = CreateUserControl<tedetailcomments>("tecomments");
            AddChild(pnlExpense, tecomments);
            AddText(pnlExpense, "\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");

            txtComments = new TextBox();
            txtComments.ApplyStyleSheetSkin(this);
            txtComments.ID = "txtComments";
            txtComments.Rows = 2;
            txtComments.Width = Unit.Pixel(499);
            txtComments.Wrap = true;
            txtComments.TextMode = TextBoxMode.MultiLine;
            AddChild(pnlExpense, txtComments);
            AddText(pnlExpense, "\r\n                                                    <div>\r\n                                                        ");

            limitLabel = CreateUserControl<usercontrol_textboxlimit_ascx>("limitLabel");
            AddChild(pnlExpense, limitLabel);
            AddText(pnlExpense, "\r\n                                                    </div>\r\n                                                    ");

            AddChild(pnlExpense, BuildCommentsValidator());
            AddText(pnlExpense, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                ");

            AddChild(pnlExpense, BuildDocumentsRow());
            AddText(pnlExpense, "\r\n                            </table>\r\n                        </fieldset>\r\n                        ");

            AddChild(pnlExpense, BuildWorkflowHistory());
            AddText(pnlExpense, "\r\n                        <table>\r\n                            <tr>\r\n                                <td class=\"oc-subheader p-t-32\">Actions\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <fieldset class=\"m-0\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td class=\"lower-workflow-control\">\r\n                                                    ");

            workflowRoute1 = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            workflowRoute1.ID = "workflowRoute1";
            workflowRoute1.EnableViewState = false;
            AddChild(pnlExpense, workflowRoute1);
            AddText(pnlExpense, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");

            hypClose = new HyperLink();
            hypClose.ApplyStyleSheetSkin(this);
            hypClose.ID = "hypClose";
            hypClose.Text = "Cancel";
            hypClose.CssClass = "cancel-link";
            AddChild(pnlExpense, hypClose);
            AddText(pnlExpense, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </fieldset>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        ");

            AddChild(pnlExpense, BuildFooterTable());
            AddText(pnlExpense, "\r\n                    ");
            return pnlExpense;
        }

        private HtmlTableRow BuildHeaderRow()
        {
            trHeaderText = new HtmlTableRow();
            trHeaderText.ID = "trHeaderText";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "oc-header p-b-12";
            AddText(cell, "\r\n                                    ");
            lblHeaderText = new Label();
            lblHeaderText.ApplyStyleSheetSkin(this);
            lblHeaderText.ID = "lblHeaderText";
            AddChild(cell, lblHeaderText);
            AddText(cell, "\r\n                                ");
            trHeaderText.Cells.Add(cell);
            return trHeaderText;
        }

        private void BuildRepeaterHeader(Control container)
        {
            AddText(container, "\r\n                                                    <table class=\"ts-details\">\r\n                                                        <tr>\r\n                                                            ");
            AddChild(container, CreateUserControl<teheader>("expheader"));
            AddText(container, "\r\n                                                        </tr>\r\n                                                ");
        }

        private void BuildRepeaterItem(Control container)
        {
            AddText(container, "\r\n                                                    <tr>\r\n                                                        ");
            AddChild(container, CreateUserControl<te_expense_expenseitem_ascx>("itm"));
            AddText(container, "\r\n                                                    </tr>\r\n                                                ");
        }

        private void BuildRepeaterFooter(Control container)
        {
            AddText(container, "\r\n                                                    <tr>\r\n                                                        ");
            AddChild(container, CreateUserControl<tefooter>("expfooter"));
            AddText(container, "\r\n                                                    </tr>\r\n                                                    </table>\r\n                                                ");
        }

        private HtmlGenericControl BuildAddRowDiv()
        {
            divAddNewRow = new HtmlGenericControl("div");
            divAddNewRow.ID = "divAddNewRow";
            divAddNewRow.Visible = false;
            AddText(divAddNewRow, "\r\n                                        <tr>\r\n                                            <td class=\"menu2 p-t-16\">\r\n                                                ");

            btnAddOneMoreRow = new LinkButton();
            btnAddOneMoreRow.ApplyStyleSheetSkin(this);
            btnAddOneMoreRow.ID = "btnAddOneMoreRow";
            btnAddOneMoreRow.Text = "Add 5 more rows";
            btnAddOneMoreRow.CssClass = "semi-bold";
            AddChild(divAddNewRow, btnAddOneMoreRow);
            AddText(divAddNewRow, "\r\n                                            </td>\r\n                                        </tr>\r\n                                    ");
            return divAddNewRow;
        }

        private CustomValidator BuildCommentsValidator()
        {
            valCommentsReq = new CustomValidator();
            valCommentsReq.ApplyStyleSheetSkin(this);
            valCommentsReq.ID = "valCommentsReq";
            valCommentsReq.ControlToValidate = "txtComments";
            valCommentsReq.Display = ValidatorDisplay.Dynamic;
            valCommentsReq.EnableClientScript = false;
            valCommentsReq.ErrorMessage = "Error: Message is too long! Maximum allowed is 255 characters";
            valCommentsReq.BackColor = Color.Yellow;
            valCommentsReq.ForeColor = Color.Red;
            valCommentsReq.ServerValidate += sLenDescription;
            return valCommentsReq;
        }

        private HtmlTableRow BuildDocumentsRow()
        {
            trDocuments = new HtmlTableRow();
            trDocuments.ID = "trDocuments";

            HtmlTableCell labelCell = new HtmlTableCell("td");
            AddText(labelCell, "\r\n                                        ");
            loc6 = new Localize();
            loc6.ID = "loc6";
            loc6.Text = "Attachments";
            AddChild(labelCell, loc6);
            AddText(labelCell, "\r\n                                    ");
            trDocuments.Cells.Add(labelCell);

            HtmlTableCell attachmentCell = new HtmlTableCell("td");
            AddText(attachmentCell, "\r\n                                        ");
            documentAttachment = CreateUserControl<general_document_documentattach_ascx>("documentAttachment");
            AddChild(attachmentCell, documentAttachment);
            AddText(attachmentCell, "\r\n                                    ");
            trDocuments.Cells.Add(attachmentCell);
            return trDocuments;
        }

        private HtmlGenericControl BuildWorkflowHistory()
        {
            divWorkFlowHistory = new HtmlGenericControl("div");
            divWorkFlowHistory.ID = "divWorkFlowHistory";
            divWorkFlowHistory.Attributes["class"] = "p-t-32";
            AddText(divWorkFlowHistory, "\r\n                            ");
            workflowHistory = CreateUserControl<general_workflow_workflowhistory_ascx>("workflowHistory");
            AddChild(divWorkFlowHistory, workflowHistory);
            AddText(divWorkFlowHistory, "\r\n                        ");
            return divWorkFlowHistory;
        }

        private HtmlTable BuildFooterTable()
        {
            tblFooterText = new HtmlTable();
            tblFooterText.Attributes["class"] = "p-t-32";
            tblFooterText.ID = "tblFooterText";

            trFooterText = new HtmlTableRow();
            trFooterText.ID = "trFooterText";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "oc-header";
            AddText(cell, "\r\n                                    ");
            lblFooterText = new Label();
            lblFooterText.ApplyStyleSheetSkin(this);
            lblFooterText.ID = "lblFooterText";
            AddChild(cell, lblFooterText);
            AddText(cell, "\r\n                                ");
            trFooterText.Cells.Add(cell);

            tblFooterText.Rows.Add(trFooterText);
            return tblFooterText;
        }

        private global::Telerik.Web.UI.RadWindow BuildDetailsWindow(string id, BuildTemplateMethod content, int minHeight, int minWidth, string title, string onClientShow)
        {
            global::Telerik.Web.UI.RadWindow window = new global::Telerik.Web.UI.RadWindow();
            window.ApplyStyleSheetSkin(this);
            window.ContentTemplate = new CompiledTemplateBuilder(content);
            window.ID = id;
            window.KeepInScreenBounds = true;
            window.AutoSize = true;
            window.Modal = true;
            window.MinHeight = Unit.Pixel(minHeight);
            window.MinWidth = Unit.Pixel(minWidth);
            window.Title = title;
            window.OnClientShow = onClientShow;
            window.VisibleStatusbar = false;
            window.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move;
            return window;
        }

        private static void AddPopupContent(Control container, Control details)
        {
            AddText(container, "\r\n                ");
            AddChild(container, details);
            AddText(container, "\r\n            ");
        }

        private void BuildAirTravelDetails(Control container)
        {
            detailsAirTravel = CreateUserControl<usercontrol_te_popupexpenseairtravel_ascx>("detailsAirTravel");
            AddPopupContent(container, detailsAirTravel);
        }

        private void BuildAutoRentalDetails(Control container)
        {
            detailsAutoRental = CreateUserControl<usercontrol_te_popupexpenseautorental_ascx>("detailsAutoRental");
            AddPopupContent(container, detailsAutoRental);
        }

        private void BuildHotelDetails(Control container)
        {
            detailsHotel = CreateUserControl<usercontrol_te_popupexpensehotel_ascx>("detailsHotel");
            AddPopupContent(container, detailsHotel);
        }

        private void BuildTaxiDetails(Control container)
        {
            detailsTaxi = CreateUserControl<usercontrol_te_popupexpensetaxi_ascx>("detailsTaxi");
            AddPopupContent(container, detailsTaxi);
        }

        private void BuildPhoneDetails(Control container)
        {
            detailsPhone = CreateUserControl<usercontrol_te_popupexpensetelephone_ascx>("detailsPhone");
            AddPopupContent(container, detailsPhone);
        }

        private void BuildMileageDetails(Control container)
        {
            detailsMileage = CreateUserControl<usercontrol_te_popupexpensemileage_ascx>("detailsMileage");
            AddPopupContent(container, detailsMileage);
        }

        private void BuildOtherDetails(Control container)
        {
            detailsOthers = CreateUserControl<usercontrol_te_popupexpenseother_ascx>("detailsOthers");
            AddPopupContent(container, detailsOthers);
        }
    }
}
