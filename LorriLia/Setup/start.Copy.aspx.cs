/*
 * Defines a page class that has no logic of its own: its protected fields only hold a form, a
 * script manager, a tree view, and a splitter with a split bar between two panes.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup {
    public class Start : System.Web.UI.Page {
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager;
        protected RadSplitter RadSplitter1;
        protected RadPane navigationPane;
        protected RadTreeView RadTreeView1;
        protected RadSplitBar RadSplitbar1;
        protected RadPane targetPane;
    }
}
