namespace LorriLia.General
{
    public partial class PhotoAttach
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Image imgFrmNoImage;
        protected global::System.Web.UI.WebControls.Image imgFrm;
        protected global::System.Web.UI.WebControls.HyperLink lnkEdit;
        protected global::LorriLia.Component.Web.UI.OCWindow RadPhoto;
    }
}
