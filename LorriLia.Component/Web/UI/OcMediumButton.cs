/*
 * OcButton variant that sets the ocMediumButton class during Init. During Load it picks a width of
 * 142 pixels for touch skins or 120 otherwise.
 */
using LorriLia.Utils;
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OcMediumButton : OcButton
    {
        protected void Page_Init(object sender, EventArgs e)
        {

            this.CssClass = "ocMediumButton";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (SessionSettings.IsTouchSkin)
            {
                this.Width = Unit.Pixel(142);
            }
            else
            {
                this.Width = Unit.Pixel(120);
            }

            // This assigns CssClass outright, so after Load the classes are only p-l-4 p-r-4 and
            // the class set during Init is replaced.
            this.CssClass = "p-l-4 p-r-4";
        }

        protected override void OnInit(EventArgs e)
        {
            // Both handlers are attached before base.OnInit raises Init; that is what lets
            // Page_Init fire.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
