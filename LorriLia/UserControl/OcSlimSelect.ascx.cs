/*
 * Feeds a client-side select with options and a preselection, and reads the choice back on
 * postback. LoadData turns Data into a JSON array of text and value objects in dataJson for the
 * markup, and writes SelectedValue as JSON into the hidden field. GetValue and
 * GetCommaSeparatedValue read whatever JSON that hidden field holds when the form posts back.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class OcSlimSelect : System.Web.UI.UserControl
    {
        protected HtmlInputHidden selectedValue;

        protected HtmlSelect selectElement;

        public List<Tuple<string, string>> Data { get; set; }

        public int Width { get; set; } = 400;

        protected string dataJson;

        protected string skin = "Default";

        public List<string> SelectedValue { get; set; }

        protected void Page_Init(object o, EventArgs e)
        {
            // Static client ids keep the element ids exactly as written in markup, so client
            // script can find them by those ids.
            selectedValue.ClientIDMode = ClientIDMode.Static;
            selectElement.ClientIDMode = ClientIDMode.Static;
            skin = SessionSettings.Skin;
        }

        protected void Page_Load(object o, EventArgs e)
        {
            if (!(this.Page.IsPostBack))
            {
                // Options load only on the first request; Data must be set by then, and a null
                // Data makes the loop throw.
                LoadData();
            }
        }

        public void LoadData()
        {
            List<SlimSelectInfo> listData = new List<SlimSelectInfo>();

            foreach (var element in Data)
            {
                listData.Add(new SlimSelectInfo(element.Item1, element.Item2));
            }

            dataJson = JsonConvert.SerializeObject(listData);
            // A null SelectedValue serializes to the JSON null.
            selectedValue.Value = JsonConvert.SerializeObject(SelectedValue);
        }

        public string GetValue()
        {
            return selectedValue.Value;
        }

        public string GetCommaSeparatedValue()
        {
            var value = JsonConvert.DeserializeObject<string[]>(GetValue());
            // For example, ["a","b"] gives "a,b", and a JSON null gives an empty string.
            return value == null ? string.Empty : String.Join(",", value);
        }


        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }

        #endregion

    }

    /// <summary>
    /// The lowercase property names become the JSON keys 'text' and 'value'.
    /// </summary>
    class SlimSelectInfo
    {
        public SlimSelectInfo(string _text, string _value)
        {
            this.text = _text;
            this.value = _value;
        }

        public string text { get; set; }

        public string value { get; set; }
    }
}
