/*
 * Lets a hosting page supply text for this control's Literal, which then renders it in the page.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    public partial class FloMenu : System.Web.UI.UserControl
    {
        /// <summary>
        /// マスタページに表示するテキストを設定する
        /// </summary>
        /// <param name="txt">文字列（プロパティ）</param>
        public void SetMasterLiteral(string txt)
        {
            // Each call replaces the previous text, so the last value set before rendering is the
            // one shown.
            lit.Text = txt;
        }
    }
}
