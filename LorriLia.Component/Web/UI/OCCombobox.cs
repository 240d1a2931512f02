/*
 * RadComboBox that, during its own Init, switches to lightweight rendering, contains-style
 * filtering, highlighted templated items and first-match marking. ClearItems and ReadOnly are thin
 * wrappers, and ReadOnly hands the control to OCHtmlProperties.ReadOnly.
 */
using System;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCCombobox :RadComboBox
    {

        protected void Page_Init(object sender, EventArgs e)
        {
            this.RenderMode = RenderMode.Lightweight;
            this.Filter = RadComboBoxFilter.Contains;
            this.HighlightTemplatedItems = true;
            this.MarkFirstMatch = true;
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        public void ClearItems()
        {
            this.Items.Clear();
        }

        public void ReadOnly()
        {
            LorriLia.Component.Web.Utils.OCHtmlProperties.ReadOnly(this);
        }

        protected override void OnInit(System.EventArgs e)
        {
            // Despite their names, the handlers attach to this combo box's own Init and Load
            // events. They must be wired before base.OnInit raises Init, or Page_Init would never
            // run.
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
