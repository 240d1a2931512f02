/*
 * Builds a JavaScript snippet declaring aryItems, an array of [id, parent, title] entries for the
 * items under RootParent, plus the enclosure's id and title and the root id, with titles escaped
 * by JavaScriptStringEncode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;

namespace LorriLia.Extranet
{
    public partial class eOCParentChildList : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be set before InitializeScript runs, since it selects both the sub-items and the
        /// enclosure.
        /// </summary>
        public Int64 RootParent { set; get; }
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public string InitializeScript()
        {
            List<eOCListItem> objLst = eItemData.s_Instance.GetSubItems(RootParent);
            eItemData item = eItemData.s_Instance.FindEnclosure(RootParent);
            string jsArr = "var aryItems = new Array(\n";
            foreach (eOCListItem subItem in objLst)
            {
                jsArr += "new Array(" + subItem.Id + ", " + subItem.Parent + ", \"" + HttpUtility.JavaScriptStringEncode(subItem.Title) + "\"),\n";
            }
            // Removes the loop's final ",\n" so the array has no trailing comma; with no items the
            // text ends in "(\n", so only the newline goes.
            jsArr = TrimLast(',', TrimLast('\n', jsArr));
            jsArr += ");\nvar encID = " + item.Id + ";\nvar root_parentID = " + RootParent + ";\nvar encClassName = \"" + HttpUtility.JavaScriptStringEncode(item.Title) + "\";\n";
            return jsArr;
        }
        public static String TrimLast(Char aTrimChar, String sSource)
        {
            // Only the last character is compared, and an empty string makes this index -1, so the
            // indexer throws.
            int I = sSource.Length - 1;
            Char chr = sSource[I];
            if (chr == aTrimChar)
                return sSource.Substring(0, I);
            else
                return sSource;
        }
    }
}
