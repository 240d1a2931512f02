namespace LorriLia.Mobile.control
{
    public partial class PhotoAttach
    {
        protected global::System.Web.UI.WebControls.Image imgFrmNoImage;
        protected global::System.Web.UI.WebControls.Image imgFrm;
        protected global::System.Web.UI.WebControls.HyperLink lnkEdit;
    }
}
