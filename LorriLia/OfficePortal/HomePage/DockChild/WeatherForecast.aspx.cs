/*
 * Holds a city name and its coordinates for a weather forecast dock in public fields, filled
 * during page init from the dock's JSON settings. The city name is also written into the heading
 * element, and a fallback message replaces the container when there are no settings.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using Newtonsoft.Json;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
  /// <summary>
  ///	 Dock control that shows the weather forecast of a city.
  /// </summary>
  public abstract class WeatherForecast : DockBase
  {
    public string city;
    public string latitude;
    public string longitude;
    protected HtmlGenericControl divErrorMsg;
    protected HtmlGenericControl lblError;
    protected HtmlGenericControl divContainer;
    protected HtmlGenericControl currentCityInfo;
    protected void Page_Init(object sender, System.EventArgs e)
    {
      if (this.ControlInfo != null)
      {
        dynamic d = JsonConvert.DeserializeObject(this.ControlInfo);

        // Parameter:City
        if (d != null) {
          this.city = d.City;

          // Parameter: latitute
          this.latitude = d.Latitude;

          // Parameter: longitude
          this.longitude = d.Longitude;

          this.currentCityInfo.InnerText = this.city;
        }
      }
      else {
        // Only a missing settings string shows this message; settings without coordinates still
        // take the branch above.
        divContainer.InnerHtml = "<i>No weather report available for given input.<br/> Please search and select correct city name.</i>";
      }
    }
  }
}
