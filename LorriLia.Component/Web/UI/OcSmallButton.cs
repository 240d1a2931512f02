/*
 * OcButton variant that sets the ocSmallButton class during Init and a fixed 90-pixel width during
 * Load. Both handlers are attached in OnInit ahead of base.OnInit, which lets the Init handler
 * still fire.
 */
using LorriLia.Utils;
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OcSmallButton : OcButton
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            this.CssClass = "ocSmallButton";
        }
        protected void Page_Load(object sender, EventArgs e)
        {

            this.Width = Unit.Pixel(90);         
        }        

        protected override void OnInit(System.EventArgs e)
        {
           InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        
    }
}
