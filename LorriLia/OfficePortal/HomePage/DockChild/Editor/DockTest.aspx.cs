/*
 * Lets a dock editor edit a single Title in a text box and carry it as JSON. The host hands saved
 * JSON to the ControlInfo setter, which only stores it. Page_PreRender later copies that JSON's
 * Title into the box, so the setter must run before PreRender. The getter and GetScreenValues both
 * read the box back into JSON with one Title key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using Newtonsoft.Json;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class DockTest : LorriLia.BusinessLayer.Framework.Dock.DockBase
    {
        protected TextBox txtDesc;

        public string ValuesJson = string.Empty;
        public string _controlInfo = string.Empty;

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // When no JSON was stored, the text box keeps its posted or declared text.
            if (!string.IsNullOrEmpty(_controlInfo))
            {
                dynamic ControlValues = JsonConvert.DeserializeObject(_controlInfo);
                txtDesc.Text = ControlValues.Title;
            }
        }

        public string GetScreenValues()
        {
            DockControlValues Values = new DockControlValues();
            Values.Title = txtDesc.Text;
            // The result is also kept in ValuesJson, so it can be read again without another call.
            ValuesJson = JsonConvert.SerializeObject(Values);
            return ValuesJson;
        }


        public override string ControlInfo
        {
            get
            {

                dynamic ControlValues = new Newtonsoft.Json.Linq.JObject();
                ControlValues.Title = txtDesc.Text;
                return JsonConvert.SerializeObject(ControlValues);

            }
            set
            {
                _controlInfo = value;
            }
        }
    }

    public class DockControlValues
    {
        public string Title {get;set;} = 
            "This is the test for the edit screen " + 
            "This can be changed in the edit mode";
    }

}
