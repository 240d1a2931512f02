/*
 * Sets up the page in code rather than markup: it turns off automatic event wiring, uses the popup
 * master page, and fills its popupContent placeholder with controls from buildContent.
 */
#region

using System.Web.UI;

#endregion

namespace LorriLia.General.Metabase
{
    public partial class EditFilter : System.Web.UI.Page
    {

        #region "Page setup"

        protected override bool SupportAutoEvents
        {
            // Returning false stops handlers such as Page_Load from being bound by name, so events
            // must be wired explicitly.
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(buildContent));
            Request.ValidateInput();
        }

        #endregion
    }

}
