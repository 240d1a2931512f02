using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage
{
	/// <summary>
	///		Summary description for LorriLiaPicks.
	/// </summary>
    public class LorriLiaPicks : ZenreNoPartBase
    {
        protected  Label lblNothing;
        protected  Repeater rptBusinessPicks;
        protected  string nothing = "";

        protected void Page_Load( object sender, System.EventArgs e )
        {
            b           = new OCResources();
            lblNothing.Text = nothing;

            PortletDB   objPortletDb    = new PortletDB();
            // GetLorriLiaPicks must return a table named "pick". A missing name gives null and
            // DefaultView then throws.
            rptBusinessPicks.DataSource = objPortletDb.GetLorriLiaPicks().Tables["pick"].DefaultView;

            rptBusinessPicks.DataBind();

            if( rptBusinessPicks.Items.Count == 0 )
            {
                nothing = "[" + b["No LorriLia Picks"] + "]";
            }
        }

        protected string getUrl(object o)
        {
            string url = o.ToString();
            // The check is case-sensitive and also matches "https". Anything else is treated as
            // app-relative and joined with no separator added, e.g. "picks/a.aspx" becomes
            // VDirPath + "picks/a.aspx".
            if (url.StartsWith("http"))
            {
                return url;
            }
            else
            {
                return AppSettings.VDirPath + url;
            }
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
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion

    }
}
