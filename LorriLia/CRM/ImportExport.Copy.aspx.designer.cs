namespace LorriLia.CRM {
    
    
    public partial class ImportExport {

        /// <summary>
        /// menuup control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::ASP.crm_buttonbarctrl_ascx menuup;

        /// <summary>
        /// imgImport control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image imgImport;
        
        /// <summary>
        /// importTitle control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal importTitle;
        
        /// <summary>
        /// importDescription control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal importDescription;

        /// <summary>
        /// img2 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image img2;

        /// <summary>
        /// hypImportCsv control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink hypImportCsv;

        /// <summary>
        /// Image4 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image4;

        /// <summary>
        /// hypImportXml control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink hypImportXml;

        /// <summary>
        /// trImportXml control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trImportXml;

        /// <summary>
        /// imgExport control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image imgExport;
        
        /// <summary>
        /// exportTitle control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal exportTitle;
        
        /// <summary>
        /// exportDescription control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal exportDescription;

        /// <summary>
        /// Image1 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image1;

        /// <summary>
        /// hypExportCsv control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink hypExportCsv;

        /// <summary>
        /// Image3 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image3;

        /// <summary>
        /// hypExportFilteredCsv control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink hypExportFilteredCsv;

        /// <summary>
        /// Image2 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image2;

        /// <summary>
        /// trExportXml control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trExportXml;

        /// <summary>
        /// lbExportXml control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton lbExportXml;

        /// <summary>
        /// tblSync control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel tblSync;

        /// <summary>
        /// imgSync control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image imgSync;

        /// <summary>
        /// lit21 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lit21;


        /// <summary>
        /// lit33 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lit33;

        /// <summary>
        /// Image5 control.
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image5;
    }
}
