/*
 * OcButton variant that, on each Load, sets its classes to ocShortMediumButton with p-l-4 and
 * p-r-4 and fixes the width at 105 pixels, replacing earlier values.
 */
using LorriLia.Utils;
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OcShortMediumButton :OcButton
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.CssClass = "ocShortMediumButton p-l-4 p-r-4";

            this.Width = Unit.Pixel(105);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
