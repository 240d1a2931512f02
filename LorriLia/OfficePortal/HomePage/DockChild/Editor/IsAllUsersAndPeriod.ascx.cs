/*
 * Holds a dock's period and all-users settings as JSON. The ControlInfo setter only stores
 * incoming JSON, Page_PreRender parses it into the period combobox and checkbox, and the getter
 * serializes the current selections back. Non-admins get the checkbox cleared and disabled on
 * load.
 */
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework.Dock;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class IsAllUsersAndPeriod : DockBase
    {
        protected System.Web.UI.WebControls.CheckBox chkIsAllUsers;
        protected OCCombobox ddlPeriod;

        public string _controlInfo = string.Empty;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!Utils.SessionSettings.IsAdmin)
            {
                chkIsAllUsers.Checked = false;
                chkIsAllUsers.Enabled = false;
            }
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(_controlInfo))
            {
                dynamic controlInfo = Newtonsoft.Json.JsonConvert.DeserializeObject(_controlInfo);

                // Matches the saved period by item text; if no item matches, the current selection
                // is left as it was.
                RadComboBoxItem item = ddlPeriod.Items.FindItemByText(controlInfo.Period.ToString());
                if (item != null)
                    item.Selected = true;

                var selectedItem = ddlPeriod.SelectedItem;
                selectedItem.Text = controlInfo.Period.ToString();

				chkIsAllUsers.Checked = System.Convert.ToBoolean(controlInfo.IsAllUsers);
			}
        }

		public override string ControlInfo
		{
			get
			{
				dynamic controlInfo = new Newtonsoft.Json.Linq.JObject();
				// Period is stored as the selected item's text, matching the text lookup in
				// PreRender.
				controlInfo.Period = ddlPeriod.SelectedItem.Text;
				controlInfo.IsAllUsers = chkIsAllUsers.Checked;
				return Newtonsoft.Json.JsonConvert.SerializeObject(controlInfo);
			}
			set
			{
				_controlInfo = value;
			}
		}
    }
}
