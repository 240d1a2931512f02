/*
 * Holds the text box where the local directory path for a bulk upload is entered, and exposes it
 * through Location, which the bulkUpload page reads. During Init it disables the box and shows an
 * error when bulk upload is turned off in AppSettings. It does the same when the request did not
 * come from the server's own address or the session user is not an administrator.
 */
namespace LorriLia.Desktop.DocMgmt
{
    using System;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using OCCommon = LorriLia.Utils;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;

	/// <summary>
	/// The page declares this control as bUpload and reads Location when an upload starts; Location
	/// is never written from code here.
	/// </summary>
	public class BulkUploadCtrl : System.Web.UI.UserControl
    {
        protected Notify notifyMsg;
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.TextBox txtLocation;
        protected System.Web.UI.WebControls.Localize loc3;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The setting check comes first, and the else-if means only one message shows; with
            // the setting off, the permission message is never reached.
            if (!AppSettings.AllowBulkUpload)
            {
                this.notifyMsg.Text = "Error: The Server is not configured for bulk upload. Please contact your LorriLia Administrator.";
                this.txtLocation.Enabled = false;
            }
            else if (Request.UserHostAddress != Request.ServerVariables.Get("LOCAL_ADDR") || !SessionSettings.IsAdmin)
            {
                this.notifyMsg.Text = "Error: You do not have adequate permission to do this operation. Please contact your LorriLia Administrator.";
                this.txtLocation.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the raw, untrimmed text; both callers in bulkUpload call Trim() before using it.
        /// </summary>
        public string Location
        {
            get { return txtLocation.Text; }
        }

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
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
        protected void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
		#endregion
    }
}
