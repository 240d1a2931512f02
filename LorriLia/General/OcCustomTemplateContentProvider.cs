using System.Web;
using Telerik.Web.UI.Widgets;

namespace LorriLia.General
{
    /// <summary>
    /// Content provider of the editors' template managers: the html templates under the view,
    /// upload and delete paths the editor is given.
    /// </summary>
    public class OcCustomTemplateContentProvider : FileSystemContentProvider
    {
        public OcCustomTemplateContentProvider(HttpContext context, string[] searchPatterns,
                                string[] viewPaths, string[] uploadPaths, string[] deletePaths,
                                string selectedUrl, string selectedItemTag)
            : base(context, searchPatterns, viewPaths, uploadPaths, deletePaths, selectedUrl, selectedItemTag)
        {
        }
    }
}
