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
        /// The page that starts the application (it takes the page to open as ?url=).
        /// </summary>
        public const string ApplicationStartupProgram = "general/master.aspx";

        /// <summary>LorriLia.Utils.Constants.NotAvailable, for the template code that names this class.</summary>
        public static readonly int NotAvailable = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>LorriLia.Utils.Constants.GetUploadApplicationPath, for the template code that names this class.</summary>
        public static string GetUploadApplicationPath(int userIdOrGroupId, int applicationId, int objectId)
        {
            return LorriLia.Utils.Constants.GetUploadApplicationPath(userIdOrGroupId, applicationId, objectId);
        }

        /// <summary>
        /// The message of an error flag, with {0} for the user's full name and {1} for the group;
        /// empty for none.
        /// </summary>
        public static string GetErrorString(ErrorFlag errorFlag)
        {
            var resources = new OCResources();
            if ((errorFlag & ErrorFlag.UserDeleted) != 0) return resources["{0} is no longer a member of {1}."];
            if ((errorFlag & ErrorFlag.IsNotActive) != 0) return resources["{0} is not active in {1}."];
            return string.Empty;
        }

        /// <summary>
        /// The object name used in template tokens, e.g. LoginUser in {LoginUser.FullName}.
        /// </summary>
        public static string GetNameString(ItemConstants name)
        {
            return LorriLia.BusinessLayer.Framework.Constants.FirstName(name);
        }

        /// <summary>
        /// The type's name split into words, looked up in the resources.
        /// </summary>
        public static string GetTemplateTypeName(TemplateType templateType)
        {
            return NameInWords(templateType);
        }

        private static string NameInWords(System.Enum value)
        {
            return new OCResources()[Regex.Replace(LorriLia.BusinessLayer.Framework.Constants.FirstName(value), "(\\B[A-Z])", " $1")];
        }

        /// <summary>
        /// A system template's name: its id's name split into words, looked up in the resources.
        /// </summary>
        public static string GetSystemTemplateName(TemplateNameId templateNameId)
        {
            return NameInWords(templateNameId);
        }
    }
}
