/*
 * Editor for a home page dock item that picks a task field (priority, status or due date) and an
 * all-users flag, and round-trips that choice as a JSON string. The items are loaded at init. A
 * saved string passed to the ControlInfo setter is applied at PreRender, and the ControlInfo
 * getter serializes whatever is selected at that moment.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    //
    // UserControl utk menentukan Task by Filters pada Home Page
    // yang dihasilkan oleh berbagai kriteria.
    //

    public class TasksByFilters : DockBase
    {
        #region " Protected Controls "

        protected Literal litEmptyData;        
        protected CheckBox chkIsAllUsers;
        protected OCCombobox ddlField;
        #endregion                        

        #region " Page Events "

        private void Page_Init(object sender, EventArgs e)
        {
            // Filling the list at init means the items exist before PreRender looks up the saved
            // value.
            LoadData();            
        }
                

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_controlInfo))
            {
                dynamic jsonData = Newtonsoft.Json.JsonConvert.DeserializeObject(_controlInfo);
                // Matching is by item value ("1" to "3"), not by text. A saved value with no
                // matching item leaves the current selection unchanged, while the checkbox is
                // still set from the saved flag.
                dynamic selectedItem = ddlField.Items.FindItemByValue(jsonData.SelectedValue.ToString());
                chkIsAllUsers.Checked = Convert.ToBoolean(jsonData.IsAllUsers);
                if (selectedItem != null)
                {
                    selectedItem.Selected = true;
                }
            }

          
        }
        #endregion

        #region " Private Methods"
        void LoadData()
        {
            ddlField.Items.Clear();
            ddlField.Items.Add(new OCComboBoxItem("Priority", "1"));
            ddlField.Items.Add(new OCComboBoxItem("Status", "2"));           
            ddlField.Items.Add(new OCComboBoxItem("Due Date", "3"));
            
        }
        #endregion

        #region " Public Properties "
        /// <summary>
        /// Holds the raw string from the setter. The getter never reads it, so it only affects what
        /// PreRender restores.
        /// </summary>
        public string _controlInfo = string.Empty;
        public override string ControlInfo
        {
            get
            {
                dynamic dynObject = new Newtonsoft.Json.Linq.JObject();
                // For example, Status chosen with the box ticked yields
                // {"SelectedText":"Status","SelectedValue":"2","IsAllUsers":true}.
                dynObject.SelectedText = ddlField.SelectedItem.Text;
                dynObject.SelectedValue = ddlField.SelectedItem.Value;
                dynObject.IsAllUsers = chkIsAllUsers.Checked;              
                dynamic JsonResult = Newtonsoft.Json.JsonConvert.SerializeObject(dynObject);
                return JsonResult;
            }
            set
            {
                _controlInfo = value;
            }
        }
        #endregion
        public LorriLia.Utils.GroupSelection selectedGroup = LorriLia.Utils.GroupSelection.UnSelected;
        private LorriLia.Utils.OCResources ocr = new LorriLia.Utils.OCResources();        
    }

}
