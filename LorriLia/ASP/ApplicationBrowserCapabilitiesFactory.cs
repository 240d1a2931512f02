/*
 * Extends ASP.NET browser detection for this application. Each request first gets the
 * application's Menu adapter mapping. Unless application browsers are ignored, the user agent is
 * then tested against the validator pattern and then the BlackBerry pattern. The first match fills
 * in capability values and records its browser ID. The two populate overrides register those IDs
 * under Default and the empty header key that the matching reads.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Collections.Specialized;
using System.Collections;

namespace ASP
{
    public class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        public override void ConfigureCustomCapabilities(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
        }
        
        protected override void DefaultProcessBrowsers(Boolean ignoreApplicationBrowsers, NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
                // Runs before the ignore check, so the Menu adapter mapping applies even when
                // application browsers are skipped.
                DefaultrefbrowseridAProcess(headers, browserCaps);
            if (ignoreApplicationBrowsers == true)
            {
                return;
            }
                // Tests stop at the first match, so a user agent fitting both patterns receives
                // only the validator values.
                if (W3c_validatorProcess(headers, browserCaps))
        { 
            return; 
        } 
                if (BlackberryProcess(headers, browserCaps))
        { 
            return; 
        }
        }
        bool DefaultrefbrowseridAProcess(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary bc = browserCaps.Capabilities;
              
                  // Maps the Menu control type to LorriLia.Adapter.MenuAdapter on every request;
                  // the caller ignores the true result.
                  browserCaps.Adapters["System.Web.UI.WebControls.Menu, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"] = @"LorriLia.Adapter.MenuAdapter";
               
            return true;
        }
        bool W3c_validatorProcess(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            Boolean isMatch;
            IDictionary bc = browserCaps.Capabilities;
            // The capability stored under the empty key holds the user agent string tested below.
            String userAgent = browserCaps[String.Empty];
            RegexWorker worker;

            worker = new RegexWorker(browserCaps);
            // The pattern is anchored with ^, so only user agents that begin with W3C_Validator
            // match.
            isMatch = worker.ProcessRegex( userAgent,  @"^W3C_Validator");
            if (!isMatch)
            {
                return false;
            }
                  bc["browser"] = @"W3C Validator";
                  bc["ecmaScriptVersion"] = @"1.2";
                  bc["javascript"] = @"true";
                  bc["supportsCss"] = @"true";
                  bc["supportsCallback"] = @"true";
                  bc["tables"] = @"true";
                  bc["tagWriter"] = @"System.Web.UI.HtmlTextWriter";
                  bc["w3cdomversion"] = @"1.0";

            browserCaps.AddBrowser("W3C_Validator");
            
            return true;
        }
        bool BlackberryProcess(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            Boolean isMatch;
            IDictionary bc = browserCaps.Capabilities;
            String userAgent = browserCaps[String.Empty];
            RegexWorker worker;

            worker = new RegexWorker(browserCaps);
            // Example: "BlackBerry8320/4.2.2" yields model 8320, version 4.2.2, major 4, minor 2
            // and other 2. The dots are unescaped, so any single character may separate the parts.
            isMatch = worker.ProcessRegex( userAgent,  "BlackBerry(?'model'\\d+)/(?'version'((?'major'\\d+).(?'minor'\\d+).(?'other'\\d+)))");
            if (!isMatch)
            {
                return false;
            }
                  bc["browser"] = @"BlackBerry";
                  bc["isMobileDevice"] = @"true";
                  bc["javascript"] = @"true";
                  bc["ecmascriptversion"] = @"1.3";
                  // The ${...} lookups read the named groups captured by the ProcessRegex call
                  // above.
                  bc["version"] = worker["${version}"];
                  bc["majorVersion"] = worker["${major}"];
                  bc["minorVersion"] = worker["${minor}"];
                  bc["supportsCss"] = @"true";
                  bc["frames"] = @"false";
                  bc["cookies"] = @"true";
                  browserCaps.AddBrowser("BlackBerry");
            return true;
        }
        
        protected override void PopulateMatchedHeaders(IDictionary dictionary)
        {
            base.PopulateMatchedHeaders(dictionary);
            // Adds the empty header name, which stands for the user agent, to the headers that
            // matching depends on.
            dictionary[""] = null;
        }
        
        protected override void PopulateBrowserElements(IDictionary dictionary)
        {
            base.PopulateBrowserElements(dictionary);
            // Each Triplet names Default as the parent of the browser ID, at depth 1.
            dictionary["W3C_Validator"] = new Triplet("Default", String.Empty, 1);
            dictionary["BlackBerry"] = new Triplet("Default", String.Empty, 1);
        }
        
        public ApplicationBrowserCapabilitiesFactory()
        {
        }
    }
}
