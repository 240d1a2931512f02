/*
 * Replaces ASP.NET request validation for keyed form fields with its own checks, and passes every
 * other source, plus keyless form values, to the framework's default check. A keyed form value is
 * lowercased and refused when it equals one of the listed bare tags, contains the start of a
 * script, iframe, object or embed tag, or contains a tag with an on-prefixed attribute. In the
 * last two cases the failure index points at the match.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Util;
namespace LorriLia.Utils
{
    public class CustomRequestValidator : RequestValidator
    {
        string[] scriptTags = new string[] { "<script>", "<body>", "<img>", "<iframe>", "<input>", "<link>", "<table>", "<div>", "<object>", "<embed>", "<meta>", "<html>"};
        string[] activeTags = new string[] { "<script", "<iframe", "<object", "<embed" };
        protected override bool IsValidRequestString(HttpContext context, string value, RequestValidationSource requestValidationSource, string collectionKey, out int validationFailureIndex)
        {
            // The out parameter must be set on every path, and -1 remains for refusals that have
            // no position.
            validationFailureIndex = -1;

            if (requestValidationSource == RequestValidationSource.Form && !String.IsNullOrEmpty(collectionKey))
            {                
                string lowerValue = value.ToLower();
                // Only exact equality counts here, so "<div>" is refused but "<div>hi</div>" is
                // not.
                if(scriptTags.Contains(lowerValue))
                {
                    return false;
                }
                // Tags that run or embed active content are refused anywhere in the value.
                foreach (string tag in activeTags)
                {
                    int index = lowerValue.IndexOf(tag, StringComparison.Ordinal);
                    if (index >= 0)
                    {
                        validationFailureIndex = index;
                        return false;
                    }
                }
                // An event handler attribute runs script from any tag.
                Match handler = Regex.Match(lowerValue, @"<[a-z][^<]*[\s/""']on[a-z]+\s*=");
                // In "<a href=x onclick=f()>" the match begins at the "<", so the failure index is
                // 0.
                if (handler.Success)
                {
                    validationFailureIndex = handler.Index;
                    return false;
                }
                return true;
            }
            else
            {
                return base.IsValidRequestString(context, value, requestValidationSource, collectionKey, out validationFailureIndex);
            }
            
        }
    }
}
