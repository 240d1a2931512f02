/*
 * RadSplitter that takes its skin from AppSettings.SiteSkin on every Load, replacing any skin set
 * earlier in markup or code.
 */
using System;
using Telerik.Web.UI;
using LorriLia.Utils;

namespace LorriLia.Component.Web.UI
{
    public class OCSplitter :RadSplitter
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Skin = AppSettings.SiteSkin;            
        }

        protected override void OnInit(EventArgs e)
        {

            // The Load handler is wired before base.OnInit runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
