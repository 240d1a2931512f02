using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Template
{
    /// <summary>
    /// Names used by templates: the object names of their {Object.Field} tokens and the display
    /// names of the template types.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The object name used in template tokens, e.g. LoginUser in {LoginUser.FullName}.
        /// </summary>
        public static string GetNameString(ItemConstants name)
        {
            return name.ToString();
        }

        /// <summary>
        /// The type's name split into words, looked up in the resources.
        /// </summary>
        public static string GetTemplateTypeName(TemplateType templateType)
        {
            return new OCResources()[Regex.Replace(templateType.ToString(), "(\\B[A-Z])", " $1")];
        }
    }
}
