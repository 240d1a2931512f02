/*
 * Shows the name and description of one case filter in a popup page. Page_Init picks the text by
 * id: -1 and 0 get fixed localized entries, and any other id is looked up in the database.
 * Page_Load then writes the name into the master page's title.
 */
namespace LorriLia.Tracker {
    using System;
    using System.Web.UI.HtmlControls;
    using LorriLia.Utils;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.General;
    using System.Web.UI.WebControls;

    public class FilterDetail: OCBase {
        protected OCResources ocr;
        private string filterName;
        private string displayString;
        private int filterId;

        protected System.Web.UI.HtmlControls.HtmlGenericControl loc3;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblDisplayString;
        protected HyperLink hypcance;
        
        protected void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new OCResources();
            // A missing id parses to 0 and so shows the all-cases entry.
            this.filterId = Convert.ToInt32(Request.QueryString["id"]);
            switch(this.filterId) {
                case -1:
                    this.filterName = ocr["-- Archived Cases --"];
                    this.displayString = ocr["Show all the archived cases"];
                    break;
                case 0:
                    this.filterName = ocr["-- All Cases --"];
                    this.displayString = ocr["Show all cases without filtering"];
                    break;
                default:
                    TrackerDB db = new TrackerDB();
                    // For any other id, the name and description come from GetFilterDetail through
                    // its two ref arguments.
                    db.GetFilterDetail(this.filterId, ref this.filterName, ref this.displayString);
                    break;
            }
            this.lblDisplayString.InnerHtml = this.displayString;
        }

        /// <summary>
        /// The cast to PopupMaster requires the page to use that master; otherwise an
        /// InvalidCastException is thrown.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            ((PopupMaster)this.Master).Title = this.ocr["Filter Name: "] + OCString.ConvertHtml(this.filterName);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
