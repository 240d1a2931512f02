using System;
using System.Linq;
using System.Web;
using System.Web.Util;
namespace LorriLia.Utils
{
    public class CustomRequestValidator : RequestValidator
    {
        string[] scriptTags = new string[] { "<script>", "<body>", "<img>", "<iframe>", "<input>", "<link>", "<table>", "<div>", "<object>", "<embed>", "<meta>", "<html>"};
        protected override bool IsValidRequestString(HttpContext context, string value, RequestValidationSource requestValidationSource, string collectionKey, out int validationFailureIndex)
        {
            validationFailureIndex = -1;

            if (requestValidationSource == RequestValidationSource.Form && !String.IsNullOrEmpty(collectionKey))
            {                
                if(scriptTags.Contains(value.ToLower()))
                {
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
