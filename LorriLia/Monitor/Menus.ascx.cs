using LorriLia.Utils;

namespace LorriLia.Monitor
{
    /// <summary>
    /// Button bar of the Monitor pages (its markup holds only the bar): 1 agents list, 2 software,
    /// 3 admin. Callers select items by those numbers.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected override void OnInit(System.EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Monitor"];
            buttonBar.AddFontButton(1, ocr["Agents"], "icon-oc-list buttonBarIcon", ocr.AppPath("Monitor/List.aspx"));
            buttonBar.AddFontButton(2, ocr["Software"], "icon-oc-view buttonBarIcon", ocr.AppPath("Monitor/Software.aspx"));
            buttonBar.AddFontButton(3, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("Monitor/Admin/AgentGroup.aspx"));
            base.OnInit(e);
        }

        public void Select(int item) { buttonBar.Select(item); }
    }
}
