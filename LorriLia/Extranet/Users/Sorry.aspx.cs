using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;


namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Summary description for error.
    /// </summary>
    /// 

    public class Sorry : OCPage
    {
        //Control On Page
        protected PlaceHolder phHeader;
        protected Label errorMsg;
        protected PlaceHolder phFooter;
        private OCResources ocr = new OCResources();
        #region Event Handlers

        /// <summary>
        /// Context.Items lasts one request, so a message only shows when it was set earlier in the
        /// same request, as happens across a Server.Transfer. Otherwise the general text from
        /// resources is shown.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {

            if (Context.Items["errorMsg"] != null)
                errorMsg.Text = (string)Context.Items["errorMsg"];
            else
                errorMsg.Text = ocr["Sorry! Encountered unexpected error in processing your request. Please contact site Administrator about this problem."];
           
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
