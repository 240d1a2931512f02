/*
 * A user control that lists active business centers. Page_Load binds the Repeater rbc to the
 * categories whose active column is 'Y', and getNavigateURL gives each item a link to
 * bizlinks.aspx carrying its id. When nothing binds, the field nothing receives the localized "[No
 * Business Center]" text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;


namespace LorriLia.OfficePortal.HomePage
{
	public class BusinessCenter : ZenreNoPartBase
    {
        protected          Label lblNothing;
        protected          Repeater rbc;
        protected          string nothing = string.Empty;

        protected void Page_Init( object sender, EventArgs e )
        {
            b = new OCResources();
            lblNothing.Text = nothing;
        }


        protected void Page_Load( object sender, System.EventArgs e )
        {
            PortletDB portletDB;
            DataSet dataSet;
            DataView dataView;

            portletDB       = new PortletDB();
            dataSet         = portletDB.GetBusinessCenters();
            dataView        = dataSet.Tables[ "category" ].DefaultView;
            dataView.RowFilter = "active = 'Y'";

            rbc.DataSource  = dataView;

            rbc.DataBind();

            // Items.Count is read after DataBind, so it counts only the rows that passed the
            // active filter.
            if( rbc.Items.Count == 0 )
            {
                nothing = b[ "[No Business Center]" ];
            }
        }

        protected string getNavigateURL( object id )
        {
            // For id 7 this returns the application path of bizlinks.aspx followed by "?id=7".
            return b.AppPath( "officeportal/homepage/bizlinks.aspx" ) + "?id=" + id.ToString();
        }

        protected override void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            // InitializeComponent attaches the Init handler, so it must run before base.OnInit
            // raises Init.
            base.OnInit( e );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }
    }
}
