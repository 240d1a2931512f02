/*
 * Shows the appointments linked to one record in a paged grid, with links to add or open them. The
 * parent sets Mqs, ReadOnly and IsPrint before Load. Page_Load then applies print styling, sets up
 * the add links and calls LoadInitialize, which queries CalendarDB by Mqs.Me and Mqs.PrimaryKey
 * and binds the grid. A page change sets the new index and binds again. The protected helpers turn
 * row values into duration text, full names, edit URLs and an HTML summary.
 */
using system = System.Collections.Generic;

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using db = LorriLia.DBLayer;
using component = LorriLia.Component;
using customControl = LorriLia.CustomControl;
using businessLayer = LorriLia.BusinessLayer;
using LorriLia.Tools.Utility;
using System.Text;
using Framework = LorriLia.BusinessLayer.Framework;
using Metabase = LorriLia.BusinessLayer.Metabase;
using System.Data;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Metabase
{
    public class Appointment : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected HyperLink hypImageTags;
        private DataView dv;
        protected HtmlGenericControl divAppointment;
        protected HtmlGenericControl divAppointmentHeader;
        protected Literal lit21;
        protected OCGrid grdAppoint;
        protected HyperLink hypNewAppoint = null;
        public businessLayer.Metabase.MetaQueryString Mqs = null;

        //Metabase properties for Print
        public int ShowRows = 10;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ((GridBoundColumn)grdAppoint.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
            ((GridBoundColumn)grdAppoint.Columns[6]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
            hypImageTags.Text = @"<i class=""icon-oc-add HyperLinkIcon""></i>";
        }

        private void Page_Load(object sender, EventArgs e)
        {
            if (IsPrint)
            {
                divAppointmentHeader.Attributes.Add("style", "margin-bottom: 10px;");
                grdAppoint.BorderWidth = Unit.Pixel(1);
                // Print mode hides column 1 and leaves out the border class that is used on
                // screen.
                grdAppoint.Columns[1].Visible = false;
            }
            else
            {
                divAppointment.Attributes.Add("class", "metaChildrenBorder");
            }

            // ShowRows is the page size for the bind done in LoadInitialize. The shared constant
            // then replaces it and applies to later binds, such as a page change.
            grdAppoint.PageSize = ShowRows;
            if (!IsAppointmentReadOnly())
            {
                // Both add links point to the new-appointment page, with the record's query values
                // added by Mqs.ToString.
                hypImageTags.NavigateUrl = hypNewAppoint.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/newappointment.aspx"));
            }
            else
            {
                hypNewAppoint.Visible = hypImageTags.Visible = false;
            }
            LoadInitialize();
            
            grdAppoint.PageSize = Constants.MetaChildrenGridPageSize;
        }
        protected string GetDuration(object o)
        {
            int hours = 0;
            int minutes = 0;
            int days = 0;
            string strDuration = string.Empty;

            if (!Convert.IsDBNull(o))
            {
                int timeInMinutes = Convert.ToInt32(o);

                // Splits the minutes into days, hours and minutes and leaves out any part that is
                // zero. For example, 1565 gives 1 day with 125 left, then 2 hours and 5 minutes,
                // so 1d 2h 5m. DBNull or 0 gives an empty string.
                days = timeInMinutes / (24 * 60);
                timeInMinutes = timeInMinutes - (days * 24 * 60);
                hours = timeInMinutes / 60;
                timeInMinutes = timeInMinutes - (hours * 60);
                minutes = timeInMinutes;

                if (days > 0) strDuration = strDuration + days.ToString() + "d ";
                if (hours > 0) strDuration = strDuration + hours.ToString() + "h ";
                if (minutes > 0) strDuration = strDuration + minutes.ToString() + "m";
            }
            

            return strDuration;
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            
        }

        protected string GetCreatedByName(object lastName, object firstName)
        {
            string strName = string.Empty;

            // The casts accept strings or null; a DBNull value makes them throw.
            strName = OCConvert.ToFullName((string)lastName, (string)firstName);

            return strName;
        }
        
        private void LoadInitialize()
        {
            db.Desktop.CalendarDB calendarDb = new db.Desktop.CalendarDB();
            // Only the first table of the result is bound, through its default view.
            dv = calendarDb.GetEventsForMetabase(Mqs.Me, Mqs.PrimaryKey).Tables[0].DefaultView;

            grdAppoint.DataSource = dv;
            grdAppoint.DataBind();
        }
        private bool IsAppointmentReadOnly()
        {
            return ReadOnly;
        }
        private void grdAppoint_PageIndexChanged(object source, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            // Rebinds after the index change so the grid shows the requested page.
            LoadInitialize();
        }
        protected string GetNavigateUrl(object oId)
        {
            StringBuilder sb = new StringBuilder();
            int id = Convert.ToInt32(oId);

            sb.Append(Mqs.ToString(ocr.AppPath("CRM/editappointment.aspx")));
            sb.Append("&id=" + id.ToString());
            // readOnly is written as True or False by bool.ToString, so the edit page opens with
            // the same access as this list.
            sb.Append("&readOnly=" + IsAppointmentReadOnly().ToString());

            return sb.ToString();
        }
        protected string GetEventInfo(object oName, object oDescription, object oIsPrivate, object oRepeatingSequenceId)
        {
            StringBuilder sb = new StringBuilder();

            if (!Convert.IsDBNull(oName))
            {
                // The name and description are HTML-encoded before output; only the fixed icon
                // markup is written raw.
                sb.AppendFormat("<b>{0}</b>: ", ocr["Sub:"]);
                sb.Append(System.Web.HttpUtility.HtmlEncode((string)oName));
            }

            if (!Convert.IsDBNull(oIsPrivate))
                if ((string)oIsPrivate == "Y")
                    sb.Append("&nbsp;<i class=\"icon-oc-lock ImgIcon\"></i>");

            if (!Convert.IsDBNull(oRepeatingSequenceId))
                sb.Append("&nbsp;<i class=\"icon-oc-recurring ImgIcon\"></i>");

            // A description that is null, DBNull or only whitespace adds nothing, so no empty line
            // break is written.
            if (!Convert.IsDBNull(oDescription) && oDescription != null && ((string)oDescription).Trim().Length > 0)
            {
                sb.Append("<br/>");
                sb.Append(System.Web.HttpUtility.HtmlEncode((string)oDescription));
            }
            return sb.ToString();
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached first, so Page_Init runs when base.OnInit raises Init.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdAppoint.PageIndexChanged += new GridPageChangedEventHandler(this.grdAppoint_PageIndexChanged);
            
        }
    }
    
}
