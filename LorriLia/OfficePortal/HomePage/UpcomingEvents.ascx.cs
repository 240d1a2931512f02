/*
 * Lists the user's calendar events from MyGroups that start within seven days, with a new-event
 * link and legend icons, or a sample image when none remain. Page_Load runs on every request: it
 * fetches events, trims the table in place and binds the repeater, whose templates call the icon,
 * tooltip and edit-link helpers. Page_Init, attached in OnInit, creates the resource object these
 * steps read.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.HomePage
{
    public class UpcomingEvents : ZenreNoPartBase
    {
        protected Label lblNothing;
        protected Localize loc1, loc2, loc3;
        protected Image imgPrv, imgMeet;
        protected Repeater ruc;
        protected HyperLink hypNewEvent;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The new-event page is sent the home page as its return URL.
            string url = string.Format("{0}?returnUrl={1}", ocr.AppPath("desktop/calendar/newEvent.aspx"), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
            hypNewEvent.NavigateUrl = url;
            imgPrv.ImageUrl = getImage("Y");
            imgMeet.ImageUrl = getImage("M");
            CalendarDB cDB = new CalendarDB();
            DataTable dt = cDB.GetUpcomingEvents(SessionSettings.UserId, SessionSettings.GroupId, GroupSelection.MyGroups, string.Empty).Tables[0];

            // The limit is now plus seven days, converted to the user's time zone. With now on
            // Monday at 10:00, an event next Monday at 11:00 is dropped.
            DateTime dateLimit = OCDateTime.ConvertToUserTz(DateTime.Now.AddDays(7), null);
            
            // For a row in Unchanged state, Delete only marks it, so the indices stay valid during
            // the loop. AcceptChanges then removes the marked rows.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime start = Convert.ToDateTime(dt.Rows[i]["startDatetime"]);
                if (start > dateLimit)
                    dt.Rows[i].Delete();
            }
            dt.AcceptChanges();

            ruc.DataSource = new DataView(dt);
            ruc.DataBind();
            // The item count after binding, not the table, decides whether the sample image is
            // shown.
            if (ruc.Items.Count == 0)
            {
                lblNothing.Text = EmptyData(ocr.ImagePath("PortletSamples/agenda.png"), "events");
            }
        }

        protected string GetIcon(Object ostx)
        {
            string s = (string)ostx;
            // The code is trimmed first, so a padded value such as "M " still matches. A
            // non-string value fails the cast.
            switch (s.Trim())
            {
                case "M":
                    return "<i class=\"icon-oc-meeting ImgIcon\"></i>";
                case "Y":
                    return "<i class=\"icon-oc-lock ImgIcon\"></i>";
                default:
                    return "<i class=\"icon-oc-blank ImgIcon\"></i>";
            }
        }

        /// <summary>The icon of a row (and of the legend): "M" a meeting, "Y" a private event.</summary>
        protected string getImage(Object ostx)
        {
            switch (((string)ostx).Trim())
            {
                case "M":
                    return ocr.ImagePath("icons/small/meeting.gif");
                case "Y":
                    return ocr.ImagePath("icons/small/lock.gif");
                default:
                    return ocr.ImagePath("icons/small/blank.gif");
            }
        }

        protected string GetTooltip(Object ostx)
        {
            string s = (string)ostx;
            // Gives localized hover text for the same codes as GetIcon, and an empty string for
            // any other code.
            switch (s.Trim())
            {
                case "M":
                    return ocr["Meeting"];
                case "Y":
                    return ocr["Private"];
                default:
                    return string.Empty;
            }
        }

        protected string GetEditEventUrl(object o)
        {
            // Example: id 15 gives the edit page path followed by ?id=15.
            return ocr.AppPath("Desktop/calendar/editEvent.aspx") + "?id=" + o.ToString();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
