/*
 * Builds in code the control tree for a weather city search: a style block, then a panel wrapping
 * a conditionally refreshed UpdatePanel whose template lays out a table with a city text box, its
 * required-field validator, a search button and a radio button list. Each control is created,
 * stored in a field of the base class Weather, skinned from the page and then configured.
 * FrameworkInitialize runs the base setup first and then builds the whole tree.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class WeatherControl : Weather
    {
        public WeatherControl()
        {
            // ASP.NET uses this app-relative path as the control's source location when resolving
            // relative paths.
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/Weather.ascx";
        }

        #region properties

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by method name, so
        /// any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        #endregion

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree is built here so the controls exist before Init and view state loading.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            EnableViewState = true;
            // Left-aligns RadForm checkbox and radio labels and shows each as a block, which
            // affects the radInfo list.
            Controls.Add(new LiteralControl("\r\n\r\n<style>\r\n    .RadForm label.rfdCheckboxUnchecked,\r\n    .RadForm label.rfdCheckboxChecked,\r\n    .RadForm label.rfdRadioUnchecked,\r\n    .RadForm label.rfdRadioChecked {\r\n        text-align: left;\r\n        display: block;\r\n    }\r\n</style>\r\n"));
            Controls.Add(CreatePanel());
            Controls.Add(new LiteralControl("\r\n\r\n"));
        }

        private System.Web.UI.WebControls.Panel CreatePanel()
        {
            var panel = new System.Web.UI.WebControls.Panel();
            Panel1 = panel;
            // The skin is applied before the properties below are set, so the explicit values
            // override it.
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "Panel1";
            // Pressing Enter inside the panel triggers btnSubmit; the button is found by ID even
            // though it is created later inside the UpdatePanel template.
            panel.DefaultButton = "btnSubmit";
            panel.Controls.Add(new LiteralControl("\r\n    "));
            panel.Controls.Add(CreateUpdatePanel());
            panel.Controls.Add(new LiteralControl("\r\n"));
            return panel;
        }

        private UpdatePanel CreateUpdatePanel()
        {
            var updatePanel = new UpdatePanel();
            UpdatePanel1 = updatePanel;
            // The content controls are built only when the UpdatePanel instantiates this template,
            // not in this method.
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            updatePanel.ID = "UpdatePanel1";
            // With Conditional mode the panel refreshes only for its own triggers, such as
            // post-backs from its child controls, or an explicit Update call.
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        private void BuildUpdatePanelContent(System.Web.UI.Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td class=\"center\">\r\n                        "));
            container.Controls.Add(CreateSearchTextBox());
            container.Controls.Add(new LiteralControl("\r\n                        "));
            container.Controls.Add(CreateSearchValidator());
            container.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            container.Controls.Add(CreateSubmitButton());
            container.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            container.Controls.Add(CreateInfoList());
            container.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        private OCTextBox CreateSearchTextBox()
        {
            var textBox = new OCTextBox();
            txtSearch = textBox;
            // Marks this user control as the owner, so relative paths resolve against it.
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = "txtSearch";
            textBox.EmptyMessage = "Enter city name";
            // The box shows 30 characters and accepts at most 80.
            textBox.Columns = 30;
            textBox.MaxLength = 80;
            return textBox;
        }

        private RequiredFieldValidator CreateSearchValidator()
        {
            var validator = new RequiredFieldValidator();
            valFirstNameReq = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(Page);
            validator.CssClass = "d-block";
            validator.ID = "valFirstNameReq";
            validator.ErrorMessage = "* Please enter city name";
            // Validates by ID, which must match the text box's ID.
            validator.ControlToValidate = "txtSearch";
            validator.Display = ValidatorDisplay.Dynamic;
            // With client script off, the check runs only on the server after a post-back, and
            // Dynamic display reserves no space until it fails.
            validator.EnableClientScript = false;
            validator.ForeColor = Color.Red;
            return validator;
        }

        private OcButton CreateSubmitButton()
        {
            var button = new OcButton();
            btnSubmit = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSubmitButtonContent);
            button.ID = "btnSubmit";
            button.CssClass = "m-t-4";
            button.Primary = true;
            // With view state off, the button's settings come from this rebuild on every request.
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        private void BuildSubmitButtonContent(System.Web.UI.Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                <i class=\"icon-oc-search buttonIcon\"></i>Search&nbsp;\r\n                            "));
        }

        private RadioButtonList CreateInfoList()
        {
            var list = new RadioButtonList();
            radInfo = list;
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(Page);
            // No items are added here.
            list.ID = "radInfo";
            return list;
        }
    }
}
