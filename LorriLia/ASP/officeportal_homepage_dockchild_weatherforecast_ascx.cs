/*
 * Builds and renders the weather user control. FrameworkInitialize calls __BuildControlTree, which
 * creates two child controls: an error div holding the lblError label, and a container holding the
 * currentCityInfo label plus static placeholder markup. It assigns each new control to its
 * matching field and installs __Render__control1 as the render delegate. At render time that
 * delegate writes a full HTML page around the two children and injects the control's city,
 * latitude, longitude and lblError client ID into an inline script. Once the document is ready,
 * that script requests current and daily weather from the OpenWeatherMap One Call endpoint and
 * fills the placeholders. A separate factory class creates new instances of the control.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_weatherforecast_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.WeatherForecast {
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call flips it to true
        /// and nothing in this class resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_weatherforecast_ascx() {
            // The app-relative path of the markup this class was built from; ASP.NET uses it as
            // the base for resolving app-relative ("~") paths for this control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/WeatherForecast.ascx";
            if ((global::ASP.officeportal_homepage_dockchild_weatherforecast_ascx.@__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_weatherforecast_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// A hard cast, so it throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// A hard cast of the running HttpApplication, so it throws InvalidCastException if the
        /// application object is not of type global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblError() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblError = @__ctrl;
            @__ctrl.ID = "lblError";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: inline");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivErrorMsg() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divErrorMsg = @__ctrl;
            @__ctrl.ID = "divErrorMsg";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlcurrentCityInfo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.currentCityInfo = @__ctrl;
            @__ctrl.ID = "currentCityInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-header");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <img id=\"weatherImage\" />"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivContainer() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContainer = @__ctrl;
            @__ctrl.ID = "divContainer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "container");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            <div class=\"oc-header p-b-12\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlcurrentCityInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <fieldset id=\"currentCity\" class=\"inputForm\" style=\"display: block\">\r\n                <div class=\"doc-top-frame f-small\">\r\n                    <div class=\"f-left\">\r\n                        <div id=\"currentTemp\"></div>\r\n                        <div id=\"feelsLikeTemp\"></div>                        \r\n                        <div id=\"currentHumid\"></div>\r\n                        <div id=\"currentWind\"></div>\r\n                        <div id=\"currentUvi\"></div>\r\n                    </div>\r\n                    <div class=\"f-left m-r-16px\">\r\n                        <img id=\"currentForecastImage\" />\r\n                    </div>\r\n                    <div class=\"clear\" />\r\n                </div>\r\n            </fieldset>\r\n            <div class=\"oc-header p-b-12 p-t-12\">\r\n                <label>5-Day Forecast:</label>\r\n            </div>\r\n            <fieldset id=\"forecast\" style=\"display: flex\">\r\n            </fieldset>\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.officeportal_homepage_dockchild_weatherforecast_ascx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivErrorMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            // With a render delegate set, ASP.NET calls __Render__control1 instead of rendering
            // the children in sequence, which lets literal markup be written between and around
            // them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes, in order, the page head with its CSS, the error div, the container, and the
        /// script. The low-uvi through extreme-uvi and forecast-square classes defined in the head
        /// are the ones uviIndexSeverity assigns on the client.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            __w.Write("<head>\r\n    <meta charset=\"utf-8\" />\r\n    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />\r\n    <title>Weather Dashboard</title>\r\n    <meta name=\"description\" content=\"\" />\r\n    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1\" />\r\n    <link href=\"https://cdn.jsdelivr.net/npm/bootstrap@5.0.0-beta1/dist/css/bootstrap.min.css\" rel=\"stylesheet\"\r\n        integrity=\"sha384-giJF6kkoqNQ00vy+HMDP7azOuL0xtbfIcaT9wjKHr8RbDVddVHyTfAAsrekwKmP1\" crossorigin=\"anonymous\" />\r\n    <link rel=\"stylesheet\" href=\"https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome.min.css\" />\r\n    <style>\r\n        h1 {\r\n            color: white;\r\n            padding: 10px;\r\n        }\r\n\r\n        .searchContainer {\r\n            border: 5px solid #000000\r\n        }\r\n\r\n        .hide {\r\n            display: none;\r\n        }\r\n\r\n        .btn-info {\r\n            margin: 2.5px;\r\n        }\r\n\r\n        .low-uvi {\r\n            background-color: azure;\r\n            padding: 4px;\r\n            border-radius: 25%;\r\n        }\r\n\r\n        .moderate-uvi {\r\n            background-color: yellow;\r\n            padding: 4px;\r\n            border-radius: 25%;\r\n        }\r\n\r\n        .high-uvi {\r\n            background-color: lightblue;\r\n            padding: 4px;\r\n            border-radius: 25%;\r\n        }\r\n\r\n        .very-high-uvi {\r\n            background-color: lightgreen;\r\n            padding: 4px;\r\n            border-radius: 25%;\r\n        }\r\n\r\n        .extreme-uvi {\r\n            background-color: orange;\r\n            padding: 4px;\r\n            border-radius: 25%;\r\n        }\r\n\r\n        .forecast-square {\r\n            border: 5px solid black;\r\n        }\r\n\r\n        .doc-top-frame div {\r\n            margin-bottom: 4px;\r\n        }\r\n    </style>\r\n</head>");
            __w.Write("\r\n\r\n<body>\r\n    ");
            // Index 0 is the error div added first in __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            // Index 1 is the forecast container.
            parameterContainer.Controls[1].RenderControl(__w);
            // Rebinds $ to the jQuery object exposed as $telerik.$, so the script needs that
            // object to exist on the page before it runs.
            __w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n        $ = $telerik.$;\r\n        var city = \"");
            // The server values are written as-is between double quotes, so each becomes a
            // JavaScript string literal.
            __w.Write(city);
            __w.Write("\";\r\n        var latitude = \"");
            __w.Write(latitude);
            __w.Write("\"\r\n        var longitude = \"");
            __w.Write(longitude);
            __w.Write("\"\r\n        var apiKey = \"YOUR_OPENWEATHERMAP_API_KEY\";\r\n        var lblError = document.getElementById(\"");
            // ClientID is the id ASP.NET actually renders, which includes naming-container
            // prefixes, so it can differ from the plain "lblError" id.
            __w.Write(lblError.ClientID);
            __w.Write("\");\r\n        $(document).ready(function () {\r\n\r\n            function getWeatherIconUrl(icon, size) {\r\n                return \"DockChild/DockSamples/weather/\" + icon + \"@\" + size + \".png\";\r\n            }\r\n\r\n            function findWithCoords() {\r\n                var queryURL2 = \"https://api.openweathermap.org/data/2.5/onecall?lat=\" + latitude + \"&lon=\" + longitude + \"&exclude=minutely,hourly&units=imperial&appid=\" + apiKey;\r\n                $.ajax({\r\n                    url: queryURL2,\r\n                    method: \"GET\"\r\n                }).then(function (results) {\r\n                    var currentCityTemp = results.current.temp;\r\n                    $(\"#currentTemp\").text(\"Temperature: \" + currentCityTemp + \" \\u00B0F\");\r\n                    $(\"#feelsLikeTemp\").text(\"Feels Like: \" + results.current.feels_like + \" \\u00B0F\");\r\n                    var currentCityHum = results.current.humidity;\r\n                    $(\"#currentHumid\").text(\"Humidity: \" + currentCityHum + \"%\");\r\n                    var currentCityWinSpeed = results.current.wind_speed;\r\n                    $(\"#currentWind\").text(\"Wind Speed: \" + currentCityWinSpeed + \" MPH\");\r\n                    $(\"#currentForecastImage\")\r\n                        .attr(\r\n                            \"src\",\r\n                            getWeatherIconUrl(results.current.weather[0].icon, \"2x\"));\r\n                    var currentCityUvi = results.current.uvi;\r\n                    uviIndexSeverity(currentCityUvi);\r\n                    fiveDayForecast(results);\r\n                });\r\n            };\r\n\r\n            //convertint unix time to actual date\r\n            function dateConverter(dt) {\r\n                var inMilliseconds = dt * 1000;\r\n                var inDateFormat = new Date(inMilliseconds);\r\n                var currentIntMonth = inDateFormat.getMonth() + 1;\r\n                var currentIntDay = inDateFormat.getDate();\r\n                var currentIntYear = inDateFormat.getFullYear();\r\n                $(\"#currentCityInfo\").append(\"<span>\" + \"(\" + currentIntMonth + \"/\" + currentIntDay + \"/\" + currentIntYear + \")\" + \"</span>\");\r\n            };\r\n\r\n            //weather icon\r\n            function weatherIcon(currentWethIcon) {\r\n                var currentWethImg = \"DockChild/DockSamples/weather/\" + currentWethIcon + \"@2x.png\";\r\n                var currentWethIconImg = $(\"<img>\");\r\n                currentWethIconImg.attr(\"src\", currentWethImg);\r\n                $(\"#currentCityInfo\").append(currentWethIconImg);\r\n            };\r\n\r\n            //get uv index severity and color code\r\n            function uviIndexSeverity(currentCityUvi) {\r\n                $(\"#currentUvi\").text(\"\");\r\n                var uviIndexText = $(\"<span>\");\r\n                uviIndexText.text(\"UV Index: \");\r\n                $(\"#currentUvi\").append(uviIndexText);\r\n                var currentCityUviHolder = $(\"<span>\");\r\n                if (currentCityUvi >= 0 && currentCityUvi <= 2) {\r\n                    currentCityUviHolder.attr(\"class\", \"low-uvi\");\r\n                } else if (currentCityUvi > 2 && currentCityUvi <= 5) {\r\n                    currentCityUviHolder.attr(\"class\", \"moderate-uvi\");\r\n                } else if (currentCityUvi > 5 && currentCityUvi <= 7) {\r\n                    currentCityUviHolder.attr(\"class\", \"high-uvi\");\r\n                } else if (currentCityUvi > 7 && currentCityUvi <= 10) {\r\n                    currentCityUviHolder.attr(\"class\", \"very-high-uvi\");\r\n                } else if (currentCityUvi > 10) {\r\n                    currentCityUviHolder.attr(\"class\", \"extreme-uvi forecast-square\");\r\n                };\r\n                currentCityUviHolder.text(currentCityUvi);\r\n                $(\"#currentUvi\").append(currentCityUviHolder);\r\n            };\r\n\r\n            function fiveDayForecast(results) {\r\n                for (i = 1; i < 6; i++) {\r\n                    var forecastSquare = $(\"<div style='font-size:smaller; margin: 0 8px' >\");\r\n                    //date\r\n                    var forecastDateP = $(\"<div class='center'>\");\r\n                    var forecastDate = results.daily[i].sunrise;\r\n                    var inMilliseconds = forecastDate * 1000;\r\n                    var inDateFormat = new Date(inMilliseconds);\r\n                    var currentIntMonth = inDateFormat.getMonth() + 1;\r\n                    var currentIntDay = inDateFormat.getDate();\r\n                    var currentIntYear = inDateFormat.getFullYear();\r\n                    var monthDayYear = currentIntMonth + \"/\" + currentIntDay + \"/\" + currentIntYear;\r\n                    forecastDateP.append(monthDayYear);\r\n                    //icon\r\n                    var forecastWethImg = getWeatherIconUrl(results.daily[i].weather[0].icon, \"2x\");\r\n                    var forecastWethIcon = $(\"<img style='width:72px'>\");\r\n                    forecastWethIcon.attr(\"src\", forecastWethImg);\r\n                    //max temp\r\n                    var forecastMaxTempP = $(\"<div class='nowrap'>\");\r\n                    var forecastMaxTemp = \"max: \" + results.daily[i].temp.max + \" \\u00B0F\";\r\n                    forecastMaxTempP.append(forecastMaxTemp);\r\n                    //min temp\r\n                    var forecastMinTempP = $(\"<div class='nowrap'>\");\r\n                    var forecastMinTemp = \"min: \" + results.daily[i].temp.min + \" \\u00B0F\";\r\n                    forecastMinTempP.append(forecastMinTemp);\r\n                    //humidity\r\n                    var forecastHumP = $(\"<div>\");\r\n                    var forecastHum = \"Humidity: \" + results.daily[i].humidity + \"%\";\r\n                    forecastHumP.append(forecastHum);\r\n                    forecastSquare.append(forecastDateP, forecastWethIcon, forecastHumP, forecastMaxTempP, forecastMinTempP);\r\n                    $(\"#forecast\").append(forecastSquare);\r\n                };\r\n            };\r\n            findWithCoords();\r\n        });\r\n\r\n    </script>\r\n</body>\r\n\r\n</html>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    /// <summary>
    /// Holds a parameterless creation method for the control. The private constructor means this
    /// class itself cannot be instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_weatherforecast_ascx_389a9108 {
        
        private FastObjectFactory_app_web_weatherforecast_ascx_389a9108() {
        }
        
        /// <summary>
        /// Returns a new control instance, whose constructor sets the virtual path; the child tree
        /// is built later, when ASP.NET calls FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_weatherforecast_ascx() {
            return new global::ASP.officeportal_homepage_dockchild_weatherforecast_ascx();
        }
    }
}

#pragma warning restore 1591
