/*
 * Shows the group's bookmarks on the home page. When the Bookmark application is not allowed, the
 * category link is hidden and the empty message is shown without any query. Otherwise a data
 * reader over the group's bookmarks is bound to the Repeater rgb and closed afterwards. getTitle
 * and getUrl format each bookmark for the repeater's template.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage
{
    public class GroupBookmarks : ZenreNoPartBase
    {
        protected           Label lblNothing;
        protected           Repeater rgb;
        protected           HyperLink hypCategory;
        private             string nothing = "";

        protected void Page_Init( object sender, EventArgs e )
        {
            b = new OCResources();
            // Link to the bookmark category page; Page_Load hides it again when bookmarks are not
            // allowed.
            hypCategory.NavigateUrl = b.AppPath( "officeportal/groupbookmark/showcategory.aspx" );
        }


        protected void Page_Load( object sender, System.EventArgs e )
        {
            bool                isAllowed;

            isAllowed           = ApplicationAccess.IsAllowed( ApplicationType.Bookmark );

            if( isAllowed == false )
            {
                hypCategory.Visible = false;
                nothing             = b["[No Group Bookmarks]"];
                lblNothing.Text     = nothing;
            }
            else
            {
                PortletDB portletDB;
                SqlDataReader sqlDataReader;

                portletDB = new PortletDB();
                sqlDataReader = portletDB.GetGroupBookmarks(SessionSettings.GroupId);

                rgb.DataSource = sqlDataReader;

                // A data reader is forward-only and can be read once, so binding must happen
                // before it is closed; after DataBind the items exist and Items.Count is valid.
                rgb.DataBind();

                if( rgb.Items.Count == 0 )
                {
                    nothing             = b["[No Group Bookmarks]"];
                    lblNothing.Text     = nothing;
                }
                else
                {
                    // When items are present, the empty label is hidden rather than left blank.
                    lblNothing.Visible  = false;
                }

                sqlDataReader.Close( );
            }
        }

        protected string getTitle(object o)
        {
            // Titles are shortened through TruncateStr with a limit of 40.
            return OCString.TruncateStr( o.ToString(), 40 );
        }

        protected string getUrl(object o)
        {
            return OCString.ConvertUrl(o.ToString());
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
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
