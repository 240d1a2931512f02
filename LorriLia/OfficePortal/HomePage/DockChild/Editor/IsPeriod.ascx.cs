/*
 * Saves and restores one period choice from a combobox as a JSON string. Setting ControlInfo only
 * stores the text. PreRender then reads its Period value and selects the item with that text.
 * Reading ControlInfo serializes the selected item's text back under Period.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component;
using LorriLia.CustomControl;
using LorriLia.DBLayer;

using Telerik.Web.UI;

using Newtonsoft.Json;



namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class IsPeriod : LorriLia.BusinessLayer.Framework.Dock.DockBase
    {
        protected LorriLia.Component.Web.UI.OCCombobox ddlPeriod;

        /// <summary>
        /// Raw JSON from the setter, kept until PreRender applies it.
        /// </summary>
        public string _controlInfo = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // When empty, the combobox keeps its current selection.
            if (!string.IsNullOrEmpty(_controlInfo))
            {
                dynamic _controlInfoObj = JsonConvert.DeserializeObject(_controlInfo);

                //ddlPeriod
                var ddlPeriodItem = ddlPeriod.Items.FindItemByText(_controlInfoObj.Period.ToString());
                if (ddlPeriodItem != null)
                {
                    ddlPeriodItem.Selected = true;
                }

                // This runs even if no item matched, so the stored period text then overwrites the
                // text of whichever item is already selected.
                ddlPeriod.SelectedItem.Text = _controlInfoObj.Period;
            }
        }

        public override string ControlInfo
        {
            get
            {
                // With an item "Q1" selected, this yields {"Period":"Q1"}.
                dynamic _controlInfoObj = new Newtonsoft.Json.Linq.JObject();

                //ddlPeriod
                _controlInfoObj.Period = ddlPeriod.SelectedItem.Text;


                string _controlInfoString = JsonConvert.SerializeObject(_controlInfoObj);

                return _controlInfoString;
            }
            set
            {
                _controlInfo = value;
            }
        }
    }
}
