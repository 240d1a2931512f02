/*
 * Builds the announcement dock as one HTML table string and writes it into a literal. Page_Load
 * runs on every request, postbacks included, and reads the user's announcements for the group. It
 * adds a row for each announcement that isShow keeps, then a footer row. The footer has a "View
 * All" link when any announcement came back and a "New Announcement" link when the session allows
 * adding one. When nothing came back, the DockBase empty-state image takes the place of the rows.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Dock;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

    public abstract class Announce : DockBase
    {
        public string outputStr;
        
        private OCResources ocr;

        protected Literal litOutputStr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {
            bool hasAnnounce = false;

            var stb = new StringBuilder(256);
            AnnounceDB annDB = new AnnounceDB();

            bool isAnnounceVisible =  ApplicationAccess.IsAllowed(ApplicationType.Announcement);

            DataSet ds = annDB.GetAnnounce(SessionSettings.UserId, SessionSettings.GroupId);

            stb.Append("<table style=\"width:100%; border:0px\" cellspacing=\"0\" cellpadding=\"0\">");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The flag is set for every returned row, even ones isShow filters out. If every
                // announcement is closed, the table shows no item rows and no empty image, but
                // still shows "View All".
                hasAnnounce = true;
                if (isShow(row["closeDate"]))
                {
                    // Only the announcement title is HTML-encoded before it goes into the markup.
                    // The detail link carries the row's announceId as its id parameter.
                    stb.AppendFormat(@"<tr style=""border-bottom: solid 1px #CCC;"" class=""m-b-4 d-block"">
                                 <td align=""left"">
                                    {0}
                                    &nbsp;<a class=""p-l-12"" href=""{1}?id={2}"">{3}...</a>
                                </td>
                            </tr>", HttpUtility.HtmlEncode(Convert.ToString(row["announcet"])),
                                          ocr.AppPath("officeportal/announcement/announceDetail.aspx"), row["announceId"], ocr["View"]);
                }
            }
            if (!hasAnnounce)
            {
                // The empty image sits in its own row so the table structure stays the same in
                // both cases.
                stb.Append("<tr><td>");
                stb.Append(base.EmptyImage(ocr.ImagePath(@"PortletSamples/announcement.png")));
                stb.Append("</td></tr>");
            }
            stb.Append("<tr class='m-t-4 d-block'><td>");
            if (hasAnnounce)
            {
                stb.AppendFormat(@"<a href=""{0}"">{1}</a>",
                                 ocr.AppPath("officeportal/announcement/announcelist.aspx"), (ocr["View All"]));
            }

            // The "New Announcement" link has its own permission check. It sends the home page as
            // returnUrl so the form can come back here.
            if (SessionSettings.IsAllowed(Utils.AccessFunction.AddNewAnnouncement))
            {
                var newUrl = string.Format("{0}?returnUrl={1}",
                                           ocr.AppPath("officeportal/announcement/newAnnounce.aspx"),
                                           ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
                // The separator is added only when a "View All" link precedes it, so no leading
                // bar appears.
                if (hasAnnounce)
                {
                    stb.Append("&nbsp;&nbsp;|&nbsp;&nbsp;");
                }
                stb.AppendFormat(@"<a href=""{0}"">{1}</a>", newUrl, (ocr["New Announcement"]));
            }

            stb.Append("</td></tr>");
            stb.Append("</table>");

            litOutputStr.Text = stb.ToString();
        }
        
        /// <summary>
        /// Returns true when there is no close date (DBNull or DateTime.MinValue) or when the close
        /// date is still ahead of the current time in the user's time zone. For example, a close
        /// date tomorrow is shown and one an hour ago is hidden.
        /// </summary>
        private bool isShow(object o)
        {
            // The DBNull test comes first, so the || short-circuit keeps Convert.ToDateTime from
            // ever seeing DBNull.
            if ((Convert.IsDBNull(o) || Convert.ToDateTime(o) == DateTime.MinValue) ||
                DateTime.Compare(Convert.ToDateTime(o), OCDateTime.ConvertToUserTz(DateTime.UtcNow)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the handlers before base.OnInit raises Init, so Page_Init
        /// sets ocr before Page_Load uses it.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
        this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
