using LorriLia.Utils;

namespace LorriLia.Monitor.Admin
{
    /// <summary>
    /// Button bar of the Monitor admin pages (its markup holds only the bar): 1 agent groups,
    /// 2 commands, 3 command limits, 4 aliases. Callers select items by those numbers.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected override void OnInit(System.EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Monitor  ⇛  Admin"];
            buttonBar.AddFontButton(1, ocr["Agent Groups"], "icon-oc-people buttonBarIcon", ocr.AppPath("Monitor/Admin/AgentGroup.aspx"));
            buttonBar.AddFontButton(2, ocr["Commands"], "icon-oc-list buttonBarIcon", ocr.AppPath("Monitor/Admin/MonitorCommands.aspx"));
            buttonBar.AddFontButton(3, ocr["Command Limits"], "icon-oc-edit buttonBarIcon", ocr.AppPath("Monitor/Admin/CommandLimits.aspx"));
            buttonBar.AddFontButton(4, ocr["Alias"], "icon-oc-edit buttonBarIcon", ocr.AppPath("Monitor/Admin/alias.aspx"));
            base.OnInit(e);
        }

        public void Select(int item) { buttonBar.Select(item); }
    }
}
