using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.Utils;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// The timesheet details popup (billable, notes, row custom fields 4-6, in/out/break times). The
    /// timesheet pages hand PopupPanel to their rows, whose details links open it client side.
    /// </summary>
    public class DetailsPopupPanel : System.Web.UI.UserControl
    {
        protected Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        protected Localize loc1, loc2, lclCustom_4, lclCustom_5, lclCustom_6, @in, @out, @break;
        protected DropDownList ddlBillable;
        protected TextBox txtDetail, rtbbreaktime;
        protected TextBoxLimit limitLabel;
        protected customUserControl custom_4Ctrl, custom_5Ctrl, custom_6Ctrl;
        protected HiddenField hdnCustom_4List, hdnCustom_5List, hdnCustom_6List;
        protected HtmlTableRow trCustom_4, trCustom_5, trCustom_6;
        protected Telerik.Web.UI.RadTimePicker dpintime, dpouttime;
        protected HtmlTableCell tdSave, tdClear;
        protected HtmlGenericControl detailsPanel;
        /// <summary>The custom fields' types ("Text"/"List"), which the popup script reads.</summary>
        protected string custom_4Type = string.Empty, custom_5Type = string.Empty, custom_6Type = string.Empty;

        /// <summary>The client id of the popup panel.</summary>
        public string PopupPanel
        {
            get { return detailsPanel.ClientID; }
        }

        /// <summary>A read-only popup hides its Save and Clear buttons.</summary>
        public bool ReadOnly { get; set; }
        public LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile TimesheetGroupProfile { get; set; }
        public int TimesheetType { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            tdSave.Visible = tdClear.Visible = !ReadOnly;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The script maps a 'Y' billable value to index 0 and any other to index 1.
            ddlBillable.Items.Add(new ListItem("Yes", "Y"));
            ddlBillable.Items.Add(new ListItem("No", "N"));
            var defs = new CustomFieldsDB().GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.TimesheetDetail, SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition);
            custom_4Type = SetupCustom(defs.Find(d => d.SourceColumnName == "custom_4"), trCustom_4, lclCustom_4, custom_4Ctrl);
            custom_5Type = SetupCustom(defs.Find(d => d.SourceColumnName == "custom_5"), trCustom_5, lclCustom_5, custom_5Ctrl);
            custom_6Type = SetupCustom(defs.Find(d => d.SourceColumnName == "custom_6"), trCustom_6, lclCustom_6, custom_6Ctrl);
        }

        /// <summary>
        /// A custom field row shows only when its definition is active; returns the field's type.
        /// </summary>
        private static string SetupCustom(CustomDefinitionInfo def, HtmlTableRow row, Localize label, customUserControl ctrl)
        {
            if (def == null || !def.IsActive)
            {
                row.Style.Add("display", "none");
                return string.Empty;
            }
            label.Text = def.Name;
            ctrl.customDefinitionInfo = def;
            return def.Type;
        }
    }
}
