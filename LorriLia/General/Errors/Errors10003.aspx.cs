/*
 * Shows the shared Error control with an HTML message telling the user whom to contact to renew
 * the license. Page_Init puts the text built by getAcctAdminInfo into the control's
 * ocDebugInformation field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;

namespace LorriLia.General.Errors
{
	/// <summary>
	/// Summary description for Errors10003.
	/// </summary>
	public class Errors10003 : OCBase
	{
        protected Error Error10003;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

	    protected void Page_Init(object sender, EventArgs e)
	    {
            Error10003.ocDebugInformation = getAcctAdminInfo();
	    }

        /// <summary>
        /// The returned string is HTML: it is built with BR, strong and mailto anchor markup and
        /// always ends with a line break.
        /// </summary>
        private string getAcctAdminInfo()
        {
            AccountDB helper = new AccountDB();
            DataSet ds = null;

            DataTable dt = ds.Tables[0];

            // DataTable.Select uses a filter expression, so only rows whose IsAdmin column holds
            // exactly Y count as administrators.
            DataRow[] drs = dt.Select("IsAdmin='Y'");

            string retVal;
            if (drs.Length > 0)
            {
                // Two or more matching rows produce an introduction to a list; exactly one
                // produces a sentence about a single administrator.
                if (drs.Length > 1)
                {
                    retVal = "The following is a list of your account administrators.  Please contact one of them ";
                }
                else
                {
                    retVal = "Please contact your account administrator ";
                }
                retVal += "to renew the license so that you can continue using LorriLia:<BR><BR>";

                foreach (DataRow dr in drs)
                {
                    // Each administrator gets an indented bold common name followed by a mailto
                    // link with a preset subject; the address doubles as the link text.
                    retVal += "&nbsp;&nbsp;&nbsp;&nbsp;<strong>" + OCString.ToCommonName(dr["name"].ToString()) + "</strong> <a href='mailto:";
                    retVal += dr["emailAddress"].ToString();
                    retVal += "?Subject=LorriLia account expiration'> " + dr["emailAddress"].ToString() + "</a><br>";
                }
            }
            else
            {
                // With no matching rows, the link points to the configured OcEmailAddress instead,
                // with a subject line of its own.
                retVal = "You do not currently have an account administrator.  Please contact ";
                retVal += "<a href='mailto:" + AppSettings.OcEmailAddress + "?subject=Account has expired, but there is no account admin'>";
                retVal += "support@helpdesk.example</a> to renew your license.";
            }
            retVal += "<br>";

            return retVal;
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs.
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
	}
}
