/*
 * Shows a printable table of label and value pairs, with a print button and a close link. The host
 * adds rows through setKeyvalue and sets CancelUrl, which becomes the close link's target.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;


namespace LorriLia.Tracker
{
    public class CasePrintPreviewControl : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        public string CancelUrl;
        public bool isOK = true;
        protected String keyvalue = "";

        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.HtmlControls.HtmlTable tblPrint;
        protected Component.Web.UI.OcButton btnPrint;
        protected LorriLia.Component.Web.UI.OcSmallButton hypClose;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            
            // The print button runs the browser's print dialog in place of navigating.
            btnPrint.NavigateUrl = "javascript:{window.print();}";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            hypClose.NavigateUrl = CancelUrl;
        }

        /// <summary>
        /// Adds one row to tblPrint. The key is written as text with a colon appended, while the
        /// value is written through InnerHtml, so any markup in it is rendered.
        /// </summary>
        public void setKeyvalue(String key, String value)
        {
            
            HtmlTableRow newRow = new HtmlTableRow();
            HtmlTableCell keyTD = new HtmlTableCell();
            keyTD.Attributes.Add("class", "trackerLeftSideTd v-align-top");
            keyTD.Attributes.CssStyle.Add("width", "125px");
            keyTD.InnerText = key + ":";

            HtmlTableCell valueTD = new HtmlTableCell();
            valueTD.Attributes.Add("class", "trackerRightSideTd");
            valueTD.InnerHtml = value;

            newRow.Cells.Add(keyTD);
            newRow.Cells.Add(valueTD);

            tblPrint.Rows.Add(newRow);

        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(Page_Load);
        }
        #endregion
    }

}
