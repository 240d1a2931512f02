/*
 * Editor for a home page weather dock item that turns a typed city name into a saved location.
 * Clicking submit with non-empty text queries a geocoding web service and binds the matches to a
 * radio list. The ControlInfo getter then builds a JSON string from the chosen match and the
 * search text. On first load, a previously saved string only refills the search box.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Component.Web.UI;
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class Weather : DockBase
    {
        public string latitude;
        public string longitude;
        public string city;
        public List<GeoLocation> jsonStr;

        protected Panel Panel1;
        protected System.Web.UI.UpdatePanel UpdatePanel1;
        protected OCTextBox txtSearch;
        protected RequiredFieldValidator valFirstNameReq;
        protected OcButton btnSubmit;
        protected RadioButtonList radInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack && !string.IsNullOrEmpty(_controlInfo))
            {
                dynamic jsonData = JsonConvert.DeserializeObject(_controlInfo);
                if (jsonData != null)
                {
                    txtSearch.Text = jsonData.City;
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
          
        }
        
        private void BindData()
        {
            string _cityParam = txtSearch.Text;
            string appId = "YOUR_OPENWEATHERMAP_APP_ID";
            // The request runs synchronously during the click postback, and its body is read as
            // one JSON array of GeoLocation records.
            WebRequest request = WebRequest.Create("http://api.openweathermap.org/geo/1.0/direct?q="+ _cityParam + "&limit=10&appid="+ appId);
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string urlText = reader.ReadToEnd();
            if(urlText != null)
            {
                jsonStr = JsonConvert.DeserializeObject<List<GeoLocation>>(urlText);
                radInfo.DataSource = jsonStr;
                radInfo.DataTextField = "Text";
                radInfo.DataValueField = "Value";
                radInfo.DataBind();
            }
        }
        #region " Control Info Property "
        public string _controlInfo = string.Empty;
        public override string ControlInfo
        {
            get
            {
                // SelectedValue is a GeoLocation.Value template, so string.Format fills its {0}
                // with the escaped search text. For example, text Paris with Lat 48.85 and Lon
                // 2.35 gives {"City":"Paris","Latitude":"48.85","Longitude":"2.35"}. With nothing
                // selected, the result is empty.
                return radInfo.SelectedIndex >= 0 ? string.Format(radInfo.SelectedValue, JsonStringContent(txtSearch.Text.Trim())) : string.Empty;
            }
            set
            {
                _controlInfo = value;
            }
        }

        /// <summary>
        /// JsonConvert.ToString returns a quoted, escaped JSON literal, and dropping its first and
        /// last characters keeps only the escaped body. For example, a"b becomes a\"b, which can
        /// sit inside the template's own quotes.
        /// </summary>
        private static string JsonStringContent(string value)
        {
            string quoted = JsonConvert.ToString(value);
            return quoted.Substring(1, quoted.Length - 2);
        }
        #endregion

                
        private void InitializeComponent()
        {
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Load += new System.EventHandler(this.Page_Load);
            this.radInfo.SelectedIndexChanged += new System.EventHandler(this.RadInfo_SelectedIndexChanged);
            this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
        }


        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (this.txtSearch.Text.Trim() != string.Empty)
            {
                this.BindData();
            }
        }

        private void RadInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
    }
    public class GeoLocation
    {
        public string Name;
        public string State;
        public string Country;
        public string Lat;
        public string Lon;

        public string Text
        {
            get
            {
                // For example, Name Paris, State Ile-de-France and Country FR give "Paris
                // (Ile-de-France, FR)".
                return this.Name + " (" + this.State + ", " + this.Country + ")";
            }
        }

        public string Value
        {
            get
            {
                // Doubled braces come out of string.Format as literal braces, and {0} is the only
                // placeholder. Lat and Lon are already concatenated in, leaving just the city for
                // the caller to fill.
                return @"{{""City"":""{0}"",""Latitude"":""" + this.Lat + @""",""Longitude"":""" + this.Lon + @"""}}";
            }
        }
    }
}
