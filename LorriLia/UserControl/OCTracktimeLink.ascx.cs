/*
 * Renders a small "Track Time" button that links to the tracked-time list for one application and
 * item. The child controls are built by hand in FrameworkInitialize: a resource control first,
 * then the button, each followed by literal line breaks. The link itself is only filled in at
 * pre-render, once the page has had the chance to set ApplicationId and PrimaryId.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using ASP;
using LorriLia.Common;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer;

namespace LorriLia.UserControl
{
    public class OCTracktimeLink : System.Web.UI.UserControl
    {
        protected ZenreNoResource ZenreNoResource1;
        protected OcSmallButton hypTracktime;

        /// <summary>The application and item whose tracked time the button lists.</summary>
        public int ApplicationId { get; set; }
        public int PrimaryId { get; set; }

        protected override void OnPreRender(System.EventArgs e)
        {
            // The URL is built here rather than in BuildControlTree so that id values assigned
            // after the tree exists are used. For example, ApplicationId 3 and PrimaryId 42
            // produce the list page URL followed by ?appId=3&pId=42.
            hypTracktime.NavigateUrl = new LorriLia.Utils.OCResources().AppPath("general/tracktime/list.aspx") + "?appId=" + ApplicationId + "&pId=" + PrimaryId;
            base.OnPreRender(e);
        }

        protected DefaultProfile Profile
        {
            get
            {
                // The cast throws if the current profile is not a DefaultProfile.
                return (DefaultProfile)Context.Profile;
            }
        }

        protected override bool SupportAutoEvents
        {
            // Disable support for automatic event detection
            // to improve performance.
            get
            {
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Building the tree after base initialization means hypTracktime exists before
            // OnPreRender sets its URL.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            ZenreNoResource1 = new ZenreNoResource();
            ZenreNoResource1.ApplyStyleSheetSkin(this.Page);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;
            Controls.Add(ZenreNoResource1);
            Controls.Add(new LiteralControl("\r\n"));

            hypTracktime = new OcSmallButton();
            hypTracktime.ApplyStyleSheetSkin(this.Page);
            hypTracktime.ID = "hypTracktime";
            hypTracktime.Icon.PrimaryIconUrl = "~/images/icons/Small/Tracktime.gif";
            // With no postback, a click is handled only by the client-side function named on the
            // next line.
            hypTracktime.AutoPostBack = false;
            hypTracktime.OnClientClicking = "transferWindow";
            hypTracktime.EnableViewState = false;
            hypTracktime.Text = "Track Time";
            hypTracktime.Attributes["AlternateText"] = "Track Time";
            Controls.Add(hypTracktime);
            Controls.Add(new LiteralControl("\r\n\r\n"));
        }
    }
}
