/*
 * Code-behind for the invoice export page. Page_Init selects the sixth menu entry, sets the large
 * export icon, and sets up the single CSV export item with its icon, its label and the note "(all
 * invoices)". The busy indicator is switched off, and Page_Load does no work.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

using LorriLia.Utils;
using LorriLia.DBLayer.Invoice;
using LorriLia.General;

namespace LorriLia.Invoice
{
	/// <summary>
	/// Summary description for Export.
	/// </summary>
	public partial class Export : OCPage
	{
        protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;        
		protected System.Web.UI.WebControls.Image imgExport;
		protected System.Web.UI.WebControls.Literal exportTitle;

		protected Menus menuup ;
		protected LorriLia.Utils.OCResources ocr;
		protected LorriLia.General.ImportExportItem eiExportCsv;

		protected void Page_Init(System.Object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			// Turns off the page's busy indicator.
			this.BusyBoxActivate = false;
			this.menuup.Select(6);
			imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");
			eiExportCsv.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
			eiExportCsv.Text = "CSV";
			// The text shown beside the CSV label says the export covers all invoices.
			eiExportCsv.OptionalText = "(all invoices)";

		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}


        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit raises Init, or Page_Init would
            // never fire.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
        #endregion
        
    }
}
