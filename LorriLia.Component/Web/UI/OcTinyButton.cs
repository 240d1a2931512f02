/*
 * Derives from RadButton directly rather than OcButton. During its own Init it sets the
 * ocTinyButton and padding classes and a fixed 33-pixel width.
 */
using LorriLia.Utils;
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OcTinyButton :RadButton
    {
        protected void Page_Init(object sender, EventArgs e)
        {

            this.CssClass = "ocTinyButton p-l-4 p-r-4";

            this.Width = Unit.Pixel(33);
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring before base.OnInit lets Page_Init run during this same Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        
    }
}
