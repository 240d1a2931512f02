/*
 * Wraps a shared button bar as the template section's menu. During Init it registers three
 * entries, keyed 1 to 3, for listing templates, creating a template and creating a campaign, each
 * with a localized label, icon and URL. Host pages then show, hide, select or fetch an entry by
 * passing one of those keys to the public methods, which forward it to the button bar.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using LorriLia.UserControl.Framework;

namespace LorriLia.General.Template
{
    public partial class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();            
            buttonBar.Add(1, ocr["List Template"], ocr.ImagePath("buttonbar/list1.png"), ocr.AppPath("General/Template/list.aspx"));
            buttonBar.Add(2, ocr["New Template"], ocr.ImagePath("buttonbar/add.png"), ocr.AppPath("General/Template/newTemplate.aspx"));
            // The campaign entry opens the editor with id=-1 and fixed ttype, cat and return-url
            // values; 3.ToString() yields cat=3.
            buttonBar.Add(3, ocr["New Campaign"], ocr.ImagePath("buttonbar/add.png"), ocr.AppPath(String.Format("General/Template/Edit.aspx?id=-1&url=general/template/CList.aspx&ttype=15&cat={0}", 3.ToString())));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init; attached afterwards, Page_Init
            // would not run for this request.
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
