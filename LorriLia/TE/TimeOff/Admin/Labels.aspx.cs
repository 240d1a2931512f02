/*
 * Serves the time-off labels administration page. During Init it builds a TimeOff capability from
 * the session's configuration. During Load it checks that capability: if it is not allowed, the
 * guard warning control receives the capability and is made visible. Load then highlights menu
 * item 3 and passes the fixed title "Labels" and a help link to SetFramework.
 */
using System;
using System.Web;
using System.Collections;
using System.Data;
using System.Linq;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.TE;
using System.Web.UI;

namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// Summary description for Labels.
    /// </summary>
    public class Labels : OCPage
    {
        private TimeOffDB tod = new TimeOffDB();
        protected Hashtable colorList;
        protected OCResources ocr;
        protected menus menuup;
        protected LorriLia.UserControl.GuardWarning free;
        protected Capability capability;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl labels;

        protected void Page_Init(object sender, EventArgs e)
        {
            // The capability is built at Init so that Page_Load can test IsAllowed later in the
            // same request.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimeOff);
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(3);

            // When the capability is not allowed, only the warning is shown. Nothing in this code
            // hides the labels control.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }


            string helpURL = BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.labels.html#time_off.time_off_administration.labels");
            // The first argument is false here, as on the other admin pages. The punch clock and
            // export pages pass true.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Labels", helpURL, "");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Load is attached before Init here. The page lifecycle still raises Init first, so the
        /// order of these lines does not matter.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
