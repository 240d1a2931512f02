/*
 * Reads an encrypted appointment from the "id" query parameter, shows its fields in labels, and on
 * Accept turns those labels back into a tentative meeting event. Page_Load runs on every request,
 * including the Accept postback, and it runs before the click handler. So the labels are refilled
 * from the query string before btnAccept_Command reads them. The labels are the only state shared
 * between loading and accepting.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Globalization;

using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.Tools.Utility;
using Constants = LorriLia.Utils.Constants;


namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Summary description for acceptAppointment.
    /// </summary>
    public partial class acceptAppointment : System.Web.UI.Page
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            
        }
        
      

        protected void Page_Load(object sender, EventArgs e)
        {
      

            // This is the initial heading text. FildData replaces it with the sender's name when
            // the decrypted data holds a "fromName" key.
            lblName.Text = HttpUtility.HtmlEncode(Request.QueryString["type"]);
            // The steps must run in this order: first undo the URL-safe base64 to get the
            // ciphertext, then decrypt it into a plain "key=value&key=value" string.
            String reqString = OCSecurity.DecryptString(BaseConversion.FromBase64UrlSafeString(Request.QueryString["id"]));
            // ParseQueryString URL-decodes each value. A key that appears twice yields its values
            // joined by commas when read through reqqq[s].
            System.Collections.Specialized.NameValueCollection reqqq = System.Web.HttpUtility.ParseQueryString(reqString);
            StringBuilder ss = new StringBuilder("<br />");
            foreach (string s in reqqq.AllKeys)
            {
                FildData(s, reqqq[s]);
            }
        }
      
        /// <summary>
        /// Maps each known key to its label and ignores unknown or null keys. Free-text fields are
        /// HTML-encoded for display. "uid", "gid" and "toId" are stored unencoded, because
        /// btnAccept_Command parses uid and gid with Convert.ToInt32.
        /// </summary>
        private void FildData(string key, string value)
        {
            switch (key)
            {
                case "uid":
                    lblUid.Text = value;
                    break;
                case "gid":
                    lblGid.Text = value;
                    break;
                case "title":
                    lblEventName.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "note":
                    lblDescription.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "startTime":
                    lblStartDatetime.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "duration":
                    lblDuration.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "fromName":
                    lblFromName.Text = HttpUtility.HtmlEncode(value);
                    lblName.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "fromEmail":
                    lblFromEmail.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "toEmail":
                    lblToEmail.Text = HttpUtility.HtmlEncode(value);
                    break;
                case "toId":
                    lblTid.Text = value;
                    break;
            }
        }
        /// <summary>
        /// Reverses the encoding done in FildData and builds the event. The end time is the start
        /// plus the duration in minutes: a start of 10:00 with duration "30" ends at 10:30. The
        /// same uid is passed in two parameter positions.
        /// </summary>
        private void btnAccept_Command(object sender, EventArgs e)
        {
            try
            {
                DateTime newScheduleTime = DateTime.MinValue;
              
                int eventId = new CalendarDB().InsertEvent(
                               EventType.Meeting,
                               HttpUtility.HtmlDecode(lblEventName.Text).Trim(),
                               string.Empty,
                               string.Empty,
                               false,
                               Constants.NotAvailable,
                               HttpUtility.HtmlDecode(lblDescription.Text).Trim(),
                               Convert.ToDateTime(HttpUtility.HtmlDecode(lblStartDatetime.Text)),
                               Convert.ToDateTime(HttpUtility.HtmlDecode(lblStartDatetime.Text)).AddMinutes(Convert.ToInt32(HttpUtility.HtmlDecode(lblDuration.Text))),
                               EventShowAs.Tentative,
                               string.Empty, 
                               Constants.NotAvailable,
                               string.Empty,
                               Convert.ToInt32(lblUid.Text), 
                               Constants.NotAvailable,
                               (BusinessLayer.BusinessConstants.ObjectType)Constants.NotAvailable, 
                               Constants.NotAvailable,
                               Convert.ToInt32(lblUid.Text),
                               ref newScheduleTime,
                               Convert.ToInt32(lblGid.Text),
                               "0");
            }
            catch (Exception)
            {
                // Any exception lands here: a bad date, a non-numeric duration or id, or a failure
                // inside InsertEvent.
                lblError.Text = "Seomething went wrong. Please contact admin.";
                lblError.Visible = true;
            }
            
           
        }
        private void btnReject_Command(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent must attach the handlers before base.OnInit raises Init. Otherwise
        /// Page_Init and the button handlers would not be wired.
        /// </summary>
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
        private void InitializeComponent()
        {    
            btnAccept.Click += new System.EventHandler(this.btnAccept_Command);
            btnReject.Click += new System.EventHandler(this.btnReject_Command);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
