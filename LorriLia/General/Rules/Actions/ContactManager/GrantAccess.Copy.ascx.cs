/*
 * Builds a bordered access-grant panel in code: a "Give:" caption with four access checkboxes,
 * then a "Access to Role:" caption above a role dropdown, its required-field validator and an
 * error label. FrameworkInitialize calls BuildLayout, which creates and skins each control, then
 * adds them to Controls between literal HTML fragments, so the order of the Add calls is the
 * rendered order. The fields keep references so the controls can be read after layout.
 */
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Security;
using LorriLia.Repository;
using LorriLia.Repository.Rules;
using LorriLia.Logging;
using LorriLia.Json;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public partial class GrantAccess : PGUserControl
    {
        protected Localize loc22;
        protected CheckBox cbRead;
        protected CheckBox cbWrite;
        protected CheckBox cbAppend;
        protected CheckBox cbDelete;
        protected Localize loc33;
        protected DropDownList ddlRole;
        protected RequiredFieldValidator ddlReqRole;
        protected Label ddlRoleError;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after the base initialization so the controls are in the tree early, before
            // Init and before postback data and view state are loaded into them.
            BuildLayout();
        }

        /// <summary>
        /// Applies the page's stylesheet skin first, then sets ID and label text; a fixed ID keeps
        /// the control's posted value and view state matched across requests.
        /// </summary>
        private CheckBox CreateCheckBox(string id, string text)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(Page);
            checkBox.ID = id;
            checkBox.Text = text;
            return checkBox;
        }

        private void BuildLayout()
        {
            loc22 = new Localize();
            loc22.ID = "loc22";
            loc22.Text = "Give:";

            cbRead = CreateCheckBox("cbRead", "Read");
            cbWrite = CreateCheckBox("cbWrite", "Write");
            cbAppend = CreateCheckBox("cbAppend", "Append");
            cbDelete = CreateCheckBox("cbDelete", "Delete");

            loc33 = new Localize();
            loc33.ID = "loc33";
            loc33.Text = "Access to Role:";

            ddlRole = new DropDownList();
            ddlRole.ApplyStyleSheetSkin(Page);
            ddlRole.ID = "ddlRole";
            ddlRole.Width = Unit.Pixel(150);

            ddlReqRole = new RequiredFieldValidator();
            ddlReqRole.ApplyStyleSheetSkin(Page);
            ddlReqRole.ID = "ddlReqRole";
            ddlReqRole.EnableClientScript = true;
            ddlReqRole.Display = ValidatorDisplay.Dynamic;
            // Must equal ddlRole.ID; if one is renamed without the other, the validator cannot
            // find its target control.
            ddlReqRole.ControlToValidate = "ddlRole";
            // The leading break puts the message on its own line, and Dynamic display takes no
            // space while the dropdown is valid.
            ddlReqRole.Text = "<br/>Error: Please select at least one role.";
            ddlReqRole.ForeColor = Color.Red;

            ddlRoleError = new Label();
            ddlRoleError.ApplyStyleSheetSkin(Page);
            ddlRoleError.ID = "ddlRoleError";
            ddlRoleError.ForeColor = Color.Red;
            // The escaped entities render as ">" characters, showing a menu path.
            ddlRoleError.Text = "<br/>* Role needs to be defined. Go to Settings &gt; Organization settings &gt; Manage Role &gt; Add New Role. ";

            // Each literal opens or closes div elements that span later fragments, so reordering
            // these Add calls breaks the HTML nesting.
            Controls.Add(new LiteralControl("\r\n<div class=\"boxBorder\" style=\"line-height:1em; margin: 10px 0; padding: 10px\">\r\n    <div>\r\n        "));
            Controls.Add(loc22);
            Controls.Add(new LiteralControl("\r\n    </div>\r\n    <div style=\"margin-left:20px\">\r\n        &nbsp;"));
            Controls.Add(cbRead);
            Controls.Add(new LiteralControl("\r\n        &nbsp;"));
            Controls.Add(cbWrite);
            Controls.Add(new LiteralControl("\r\n        &nbsp;"));
            Controls.Add(cbAppend);
            Controls.Add(new LiteralControl("\r\n        &nbsp;"));
            Controls.Add(cbDelete);
            Controls.Add(new LiteralControl("\r\n    </div>\r\n    <div style=\"margin: 10px 0\">\r\n        "));
            Controls.Add(loc33);
            Controls.Add(new LiteralControl("\r\n    </div>\r\n    <div style=\"margin-left:20px\">\r\n        "));
            Controls.Add(ddlRole);
            Controls.Add(new LiteralControl("\r\n        "));
            Controls.Add(ddlReqRole);
            Controls.Add(new LiteralControl("\r\n        "));
            Controls.Add(ddlRoleError);
            // Closes the inner role div and the outer bordered box opened at the start.
            Controls.Add(new LiteralControl("\r\n    </div>\r\n</div>\r\n"));
        }
    }
}
