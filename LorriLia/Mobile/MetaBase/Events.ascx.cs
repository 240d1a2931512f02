/*
 * Lists the calendar events attached to one record, which MetaId and PrimaryKey identify.
 * Page_Load fetches the events, binds them to the repeater, shows their count and builds the "new
 * event" link. The repeater markup calls GetDateTime, GetDurationText, GetEditUrl and IsEditable
 * for each row. Both links carry the parent, filter and search values, so the edit page can return
 * to the same view.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using MetaConst = LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Mobile.MetaBase
{
	public partial  class Events : System.Web.UI.UserControl
	{
		#region variables
        private OCResources _ocr;
        internal bool ReadOnly = false;
		#endregion
		#region properties
        internal string PrimaryKey { get; set; } //uniqueid for entity

        internal int MetaId { get; set; }//metaid for entity
        internal string FilterId { get; set; }
        internal string SearchId { get; set; }
        internal string SearchString { get; set; }

		#endregion


        #region events
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            var Notes = new NotesDB();
            CalendarDB calendarDB = new CalendarDB();
            // MetaId is cast straight to the MetaEntity enum, and only the first table of the
            // returned set is used.
            var tblEvents = calendarDB.GetEventsForMetabase((MetaConst.MetaEntity)MetaId, Convert.ToInt32(PrimaryKey)).Tables[0].DefaultView;

            rptInner.DataSource = tblEvents;
            rptInner.DataBind();
            litEventHeading.Text = string.Format("Events ({0})", tblEvents.Count);
            // Today's date, in the server's short date format, is passed as selDate so the new
            // event form opens on today.
            string currentDate = DateTime.Now.ToShortDateString();
            // Only SearchString is URL-encoded because it is free text. The other values are
            // inserted as they are.
            hypNew.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Calendar/EditEvent.aspx?parentMid={0}&parentpkId={1}&fid={2}&srchid={3}&searchStr={4}&selDate={5}", MetaId, PrimaryKey, FilterId, SearchId, System.Web.HttpUtility.UrlEncode(SearchString), currentDate));
            
       }
		#endregion
		#region public and protected methods

        protected string GetDateTime(object dateTime)
        {
            return ((DateTime)dateTime).ToString(DateTimeConst.MediumDateTimeFormat);
        }
        protected bool IsEditable()
        {
            // ReadOnly defaults to false, so rows are editable unless the host sets it.
            return !ReadOnly;
        }

        protected string GetEditUrl(object id)
        {
            return _ocr.AppPath(string.Format("Mobile/Calendar/EditEvent.aspx?id={0}&parentMid={1}&parentpkId={2}&fid={3}&srchid={4}&searchStr={5}", id, MetaId, PrimaryKey, FilterId, SearchId, System.Web.HttpUtility.UrlEncode(SearchString)));
        }

        protected string GetDurationText(object duration)
        {
            // duration is a boxed int of minutes. For example, 1505 minutes splits into 1 day, 1
            // hr and 5 min and gives "1 day 1 hr  5 min". Zero gives an empty string.
            TimeSpan ts = TimeSpan.FromMinutes((int)duration);

            string sDur = string.Empty;
            if (ts.Days > 0)
            {
                sDur += string.Format("{0:D} day", ts.Days);
            }
            if (ts.Hours > 0)
            {
                sDur += string.Format(" {0:D} hr ", ts.Hours);
            }
            if (ts.Minutes > 0)
            {
                sDur += string.Format(" {0:D} min", ts.Minutes);
            }

            return sDur;
        }


		#endregion
	}
}
