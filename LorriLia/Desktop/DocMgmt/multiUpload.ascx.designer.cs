namespace LorriLia.Desktop.DocMgmt
{
    public partial class multiUpload
    {
        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile1;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile2;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile3;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile4;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile5;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFile6;
    }
}
