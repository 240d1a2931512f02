/*
 * Lists members who recently joined the session's group. Page_Load binds the first table of the
 * latest-members query to the Repeater rld and puts the localized "[No new Users]" text in nothing
 * when nothing binds. The helper methods build each member's detail link, full name and join time
 * for the repeater template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage
{
    public class NewMembers : ZenreNoPartBase
    {
        protected          Label lblNothing;
        protected          Repeater rld;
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

            portletDB               = new PortletDB();
            dataSet                 = portletDB.GetLatestMembers(SessionSettings.GroupId);

            rld.DataSource          = dataSet.Tables[0];

            rld.DataBind();

            if( rld.Items.Count == 0 )
            {
                nothing = b[ "[No new Users]" ];
            }
        }

        protected string GetMemberUrl( object userId )
        {
            // Both ids go into the query string before AppPath resolves it: user 42 in group 3
            // gives desktop/member/userDetails.aspx?uid=42&gid=3 under the application path.
            return b.AppPath(
                string.Format( "desktop/member/userDetails.aspx?uid={0}&gid={1}", 
                                userId.ToString( ), 
                                SessionSettings.GroupId.ToString( ) ) );
        }

        protected string GetMemberName( object firstName, object lastName )
        {
            // The casts require string values; the last name is passed first, matching the
            // LastNameFirst option.
            return OCConvert.ToFullName( (string)lastName, (string)firstName, SortByName.LastNameFirst );
        }

        protected string GetCreatedTime( object timeStamp )
        {
            // This is a direct cast, so the timestamp must be a DateTime; it is formatted with the
            // medium date-time pattern.
            DateTime createdTime = (DateTime)timeStamp;
            return createdTime.ToString( DateTimeConst.MediumDateTimeFormat );
        }

        protected override void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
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
