/*
 * A user control that shows a day-by-day grid of events. The events come from `dv`, a public
 * DataView that this control binds but never fills. A label holds the displayed day, and the
 * Previous and Next buttons shift it by one day and copy it into `startDate`. Binding happens in
 * PreRender, after the button and paging handlers have run. The remaining helpers format grid
 * cells from data-bound values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Desktop.Calendar
{
    public partial class UpcomingEvents : System.Web.UI.UserControl
    {
        #region Variables
        /// <summary>
        /// Starts as NotAvailable and is set only by the page-change handler.
        /// </summary>
        int currentPageIndex = LorriLia.Utils.Constants.NotAvailable;
        #endregion

        #region Events
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            if (!IsPostBack)
            {
                lbldate.Text = DateTime.Now.ToString("MMM dd, yyyy");
                startDate = DateTime.Today.Date;
            }
            // This runs on every Init, postbacks included, and overrides the value set in the
            // branch above. `startDate` therefore follows the label only after the button or
            // paging handler re-parses it.
            startDate = DateTime.Today.Date;
            // These column indexes must match the grid's column order in the markup.
            grdUpcomingEventsList.Columns[3].HeaderText = ocr["Event"];
            grdUpcomingEventsList.Columns[2].HeaderText = ocr["Time"];
            grdUpcomingEventsList.Columns[1].HeaderText = ocr["Date"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            btnNext.Text = "<i class=\"icon-oc-right link-button-icon\"></i>";
            btnPrevious.Text = "<i class=\"icon-oc-short-left-arrow link-button-icon\"></i>";
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding here, rather than in Load, lets the grid reflect any data or page index
            // changed by the postback handlers. `dv` must already be assigned from outside.
            loadUpcomingEvents();
        }
        #endregion

        #region Extra Methods

        /// <summary>
        /// Loads the upcoming events.
        /// </summary>
        private void loadUpcomingEvents()
        {
            grdUpcomingEventsList.DataSource = dv;
            grdUpcomingEventsList.DataBind();
        }
        /// <summary>
        /// Each value is HTML-encoded before being wrapped in markup, and the code appears in
        /// parentheses only when it is non-empty. For example, name "A&amp;B", code "X" and
        /// description "d" give "&lt;b&gt;A&amp;amp;B&lt;/b&gt; (X)&lt;br /&gt;d".
        /// </summary>
        protected string getEventDetails(object oName, object oDescription, object oCode)
        {
            string eventName = HttpUtility.HtmlEncode(oName.ToString());
            string eventDesc = HttpUtility.HtmlEncode(oDescription.ToString());
            string Cal_Code = HttpUtility.HtmlEncode(oCode.ToString());
            if (!string.IsNullOrEmpty(Cal_Code))
                return "<b>" + eventName + "</b> (" + Cal_Code + ")<br />" + eventDesc;
            else
                return "<b>" + eventName + "</b><br />" + eventDesc;

        }
        /// <summary>
        /// Both values go through Convert.ToDateTime, so the data source must supply
        /// date-convertible values. The result looks like "start - end" in the medium time format.
        /// </summary>
        protected string getEventTime(object oStart, object oEnd)
        {
            DateTime starttime = Convert.ToDateTime(oStart);
            DateTime endtime = Convert.ToDateTime(oEnd);

            return starttime.ToString(DateTimeConst.MediumTimeFormat) + " - " + endtime.ToString(DateTimeConst.MediumTimeFormat);
        }
        protected string getEventDate(object o)
        {
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);

        }
        /// <summary>
        /// True only for the exact string "Y"; any other value, including "y", counts as not
        /// private.
        /// </summary>
        protected bool IsPrivate(object o)
        {
            return o.ToString() == "Y";
        }

        protected void OnUpcomingEventsItemCreated(object sender, GridItemEventArgs e)
        {

        }
        protected string GetPrivateIcon()
        {
            return "<i class=\"icon-oc-lock ImgIcon\"></i>";
        }
        /// <summary>
        /// Builds the edit link with the event id and an `isUpcoming` parameter that has an empty
        /// value.
        /// </summary>
        protected string getEditEventUrl(object o)
        {
            return ocr.AppPath("desktop/calendar/editEvent.aspx") + "?id=" + o.ToString() + "&isUpcoming=" + string.Empty;
        }
        #endregion

        /// <summary>
        /// Re-reads the displayed day from the label so `startDate` stays in step with it, then
        /// applies the requested page to the grid.
        /// </summary>
        protected void OnUpcomingEventsPageChanged(object sender, GridPageChangedEventArgs e)
        {
            startDate = Convert.ToDateTime(lbldate.Text);
            currentPageIndex = ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }
        private void btnCommand(object sender, CommandEventArgs e)
        {
            // The command name "Previous" moves back one day, and any other command name moves
            // forward one.
            int days=e.CommandName=="Previous"? -1 : 1;
            // The label is parsed, shifted by `days` and reformatted as "MMM dd, yyyy". Parsing it
            // again gives a `startDate` with no time part.
            lbldate.Text=Convert.ToDateTime(lbldate.Text).AddDays(days).ToString("MMM dd, yyyy");
            startDate = Convert.ToDateTime(lbldate.Text);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init is subscribed before Init is
        /// raised.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdUpcomingEventsList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnUpcomingEventsPageChanged);
            btnPrevious.Command += new CommandEventHandler(btnCommand);
            btnNext.Command += new CommandEventHandler(btnCommand);

        }
        #endregion
    }
}
