using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;

namespace LorriLia.General 
{
    /// <summary>
    /// This control is to import members.
    /// </summary>
	public partial  class MemberImport : System.Web.UI.UserControl 
	{
        #region Private Variables

        public bool showPasswordOption = true;
        #endregion 
		#region Page Events
        /// <summary>
        /// Init event of page.
        /// </summary>
        protected OCResources ocr;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // The item values 1, 2 and 3 are what userOption returns. The first option, overwrite,
            // is selected by default.
            rdlUserOpt.Items.Add(new ListItem(ocr["Overwrite LorriLia information with the file item imported."],"1"));
           rdlUserOpt.Items.Add(new ListItem(ocr["Do not import names which are already in LorriLia."], "2"));
           rdlUserOpt.Items.Add(new ListItem(ocr["Allow duplicates to be merged with the LorriLia information."], "3"));
            rdlUserOpt.SelectedIndex = 0;
        }

        /// <summary>
        /// PreRender event of page.
        /// </summary>
        /// <param name="sender">preRender event sender.</param>
        /// <param name="e">preRender event event argument.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!showPasswordOption)
            {
                trPassword.Visible = false;
                chkPassword.Checked = false;
            }

            // This runs after the showPasswordOption check, so under LDAP authentication the box
            // ends up checked and hidden even when showPasswordOption is false.
            if (AppSettings.IsLdapAuthentication)
            {
                trPassword.Visible = false;
                chkPassword.Checked = true;
            }
        }
        #endregion


        #region Public Properties

        /// <summary>
        /// This function is used to get information of import XML file.
        /// </summary>
        public HttpPostedFile pFile
        {
            get
            {
                // Returns null when the request carried no posted file.
                if (inpFileUpl.PostedFile == null)
                {
                    return null;
                }
                else
                {
                    return inpFileUpl.PostedFile;
                }
            }
        }

        /// <summary>
        /// This function is used to get user import option.
        /// </summary>
        public int userOption
        {
            // Parses the selected item's value, one of 1 to 3 as set in Page_Init.
            get { return Convert.ToInt32(rdlUserOpt.SelectedItem.Value); }
        }

        /// <summary>
        /// Reflects the checkbox. Page_PreRender forces it to true under LDAP authentication, and
        /// to false when showPasswordOption is off without LDAP.
        /// </summary>
        public bool sendPassword
        {
            get
            {
                return chkPassword.Checked;
            }
        }


        #endregion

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
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

		}
		#endregion

	}
} // End of namespace
