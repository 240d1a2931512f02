/*
 * Renders a history link that opens the activity stream for one application type and object in a
 * RadWindow, with a label that can be hidden and an icon that is enlarged unless small icons are
 * requested. Load creates the resources helper and sets the font size. PreRender needs that helper
 * and builds the URL from the public fields the host page sets.
 */
using LorriLia.Utils;
using System;
using System.Web.UI;

namespace LorriLia.General
{
    public partial class ActivitiesStream : System.Web.UI.UserControl
    {
        protected OCResources OcResources = null;
        public string ActivityPath = string.Empty;
        public int ApplicationType = Constants.NotAvailable;
        public int ObjectId = Constants.NotAvailable;
        public bool IsShowIconOnly = false;
        public bool ShowSmallIcon { get; set; } = false;

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_Prender);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            this.OcResources = new OCResources();

            if (!ShowSmallIcon)
            {
                this.divHistory.Style.Add("font-size", "150%");
            }
        }

        protected void Page_Prender(object sender, EventArgs e)
        {
            // Example: ApplicationType 3 and ObjectId 42 give
            // general/ActivityStream.aspx?applicationType=3&objectId=42, which AppPath then
            // resolves.
            this.ActivityPath = this.OcResources.AppPath(String.Format("general/ActivityStream.aspx?applicationType={0}&objectId={1}", this.ApplicationType, this.ObjectId));
            this.hypAcitvityStream.Attributes.Add("OnClick", "openRadwindow('" + this.ActivityPath + "')");

            if (IsShowIconOnly)
            {
                this.spnHistoryText.Visible = false;
            }
        }
    }
}
