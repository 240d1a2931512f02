/*
 * Renders the home-page announcements portlet as one HTML string. Page_Load reads the
 * announcements for the session user and group and writes a table. It adds a header row each time
 * the group name changes, an entry for each announcement that isShow reports as still open, and
 * then footer links. When the query returns no rows, EmptyData from the base class supplies either
 * a placeholder message or a sample image. The finished markup is placed in litOutputStr in one
 * step at the end of the load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage 
{
    public abstract class Announce 	: ZenreNoPartBase
    {
        public string           outputStr;
        protected Literal       litOutputStr;
        #region Web Form Designer generated code

        protected override void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            // InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
            // event and Page_Init is attached only inside InitializeComponent.
            base.OnInit( e );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
        #endregion

        protected void Page_Init( object sender, EventArgs e )
        {
            // Replaces the resource helper made by the base constructor; Page_Load reads it for
            // every localized label and application path.
            b = new LorriLia.Utils.OCResources();
        }

        protected void Page_Load( object sender, System.EventArgs e )
        {
            string          organization;
            string          previousOrganization;
            bool            hasAnnounces;

            // Both start empty, so the first row's group name differs from previousOrganization
            // and its header is written, unless that name is itself empty.
            previousOrganization    = organization  = "";
            hasAnnounces            = false;

            StringBuilder       stringBuilder;
            AnnounceDB          dbAnnounce;
            bool                isAllowed;
            DataSet             dataSet;

            stringBuilder       = new StringBuilder(256);
            dbAnnounce          = new AnnounceDB();
            isAllowed           = ApplicationAccess.IsAllowed( ApplicationType.Announcement );

            dataSet     = dbAnnounce.GetAnnounce( SessionSettings.UserId, SessionSettings.GroupId );

            // Table
            stringBuilder.Append( "<table style=\"width:100%; border:0px\" cellspacing=\"0\" cellpadding=\"0\">" );

            // Announcements
            foreach( DataRow r in dataSet.Tables[0].Rows )
            {
                // Set for every row, including one later hidden by isShow, so a list made only of
                // closed announcements still skips the empty-data message and still shows View
                // All.
                hasAnnounces        = true;
                // A header is emitted by comparing each row with the one before, so the rows must
                // arrive grouped by gname; rows for groups A, B, A would write the A header twice.
                previousOrganization= organization;
                organization        = r["gname"].ToString();

                // Display Organization names
                if( organization != previousOrganization )
                {
                    stringBuilder.Append( "<tr style=\"float:left;\">" +
                                          "<td history1\">" + 
                                            "<i>" + HttpUtility.HtmlEncode( organization ) +
                                            b["</i> (org)</td>" +
                                          "</tr>"] );
                }

                // Check whether it is okay to show the latest announcements
                bool isEnableShow = isShow(r["closeDate"]);
                if (isEnableShow )
                {
                    // The announcement text is HTML-encoded and linked to announceDetail.aspx with
                    // its announceId; for id 15 the href ends in announceDetail.aspx?id=15.
                    stringBuilder.AppendFormat(
                        "<tr style=\"float:left;\">\r\n                                 <td style=\"padding-left:10px\">\r\n                                    {0}\r\n                                    &nbsp;<a  href=\"{1}?id={2}\">{3}...</a>\r\n                                </td>\r\n                            </tr>",
                        HttpUtility.HtmlEncode( r["announcet"].ToString() ), 
                        b.AppPath("officeportal/announcement/announceDetail.aspx"), 
                        r["announceId"], 
                        b["View"]
                        );
                    }
            }


            if( hasAnnounces == false )
            {
                stringBuilder.Append( "<tr><td>" );
                // Reached only when the query returned no rows at all; EmptyData yields "[No
                // announcements]" or a sample image, depending on the user's sample setting.
                stringBuilder.Append( EmptyData(
                                        b.ImagePath("PortletSamples/announcement.png"), 
                                        "announcements"
                                    ));
                stringBuilder.Append( "</td></tr>" );

            }

            // View all archived announcements, & new announcement link
            stringBuilder.Append( "<tr><td>" );

            // View all

            if( hasAnnounces )
            {
                stringBuilder.AppendFormat( "<a href=\"{0}\">{1}</a>",
                                            b.AppPath("officeportal/announcement/announcelist.aspx"),
                                            b["View All"]);
            }

            // New announcement
            if( SessionSettings.IsAllowed( AccessFunction.Announcement ) )
            {
                string  createAnnouncementUrl    = string.Format(
                                                    "{0}?returnUrl={1}", 
                                                    b.AppPath("officeportal/announcement/newAnnounce.aspx"),                                                
                                                    b.AppPath("OfficePortal/homepage/homepage.aspx"));

                // The separator is written only when View All comes before it, so a lone New
                // Announcement link has no leading bar.
                if( hasAnnounces )
                {
                    stringBuilder.Append( "&nbsp;&nbsp;|&nbsp;&nbsp;" );
                }

                stringBuilder.AppendFormat( "<a href=\"{0}\">{1}</a>", createAnnouncementUrl, b["New Announcement"] );
            }

            // Announcements
            stringBuilder.Append( "</td></tr>" );

            stringBuilder.Append( "</table>" );

            litOutputStr.Text = stringBuilder.ToString();
        }
        
        /// <summary>
        /// Checks whether to show the Announcement
        /// </summary>
        private bool isShow(object o)
        {
            // IsDBNull is tested first so that Convert.ToDateTime never receives a DBNull. A null
            // or minimum close date means the row is shown. Otherwise the row is shown only while
            // its close date is later than the current UTC time converted to the user's time zone:
            // a close date two hours ahead passes, and one an hour ago fails.
            if ( Convert.IsDBNull(o) || Convert.ToDateTime(o) == DateTime.MinValue || DateTime.Compare(Convert.ToDateTime(o), OCDateTime.ConvertToUserTz(DateTime.UtcNow, null)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
