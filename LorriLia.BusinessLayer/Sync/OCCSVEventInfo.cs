/*
 * Converts the text of one imported CSV row into the typed fields of its EventInfo base, through
 * write-only string properties that parse dates, yes/no flags and show-as codes. A non-empty date
 * format string makes every date setter use OCDateTime.ParseExact; otherwise DateTime.Parse runs
 * with the held DateTimeFormatInfo, so the format properties should be assigned before any date
 * property. The date setters read the value already stored: when a start, end or reminder value
 * exists, only its date is replaced and its time of day is kept. Parse failures surface as
 * OCException with ExceptionType.ImportExportFailed.
 */
using System;
using System.Globalization;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Sync
{
    /// <summary>
    /// Event info filled from the columns of an imported CSV file.
    /// </summary>
    public class OCCSVEventInfo : EventInfo, IOCDateTimeFormatInfo
    {
        #region Private Members
        /// <summary>
        /// Format provider for DateTime.Parse, used only when _dateFormatStr is empty; its
        /// ShortDatePattern also rebuilds the reminder date in Reminder_Time.
        /// </summary>
        private DateTimeFormatInfo _dateTimeFormat;
        /// <summary>
        /// When non-empty, switches the start, end and reminder date setters from DateTime.Parse to
        /// exact parsing with this pattern.
        /// </summary>
        private string _dateFormatStr;
        /// <summary>
        /// Read only by Reminder_Time, and only when the date format is also non-empty.
        /// </summary>
        private string _timeFormatStr;
        #endregion


        #region Constructor
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public OCCSVEventInfo()
        {
            // A DateTimeFormatInfo built with no arguments is culture-independent, so until
            // DateTimeFormat is assigned, fallback parsing uses invariant patterns rather than the
            // current culture's.
            _dateTimeFormat = new DateTimeFormatInfo();
            _dateFormatStr = string.Empty;
            _timeFormatStr = string.Empty;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="eventInfo"></param>
        public OCCSVEventInfo(EventInfo eventInfo) : base(eventInfo)
        {
            // Base fields come from eventInfo, but format settings are not taken from it; they
            // start at the same defaults as the parameterless constructor.
            _dateTimeFormat = new DateTimeFormatInfo();
            _dateFormatStr = string.Empty;
            _timeFormatStr = string.Empty;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Specifies date time format info.
        /// </summary>
        public DateTimeFormatInfo DateTimeFormat
        {
            set { _dateTimeFormat = value; }
        }

        /// <summary>
        /// Specifies Date Format
        /// </summary>
        public String DateFormatStr
        {
            set { _dateFormatStr = value; }
        }

        /// <summary>
        /// Specifies Time Format
        /// </summary>
        public String TimeFormatStr
        {
            set { _timeFormatStr = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Method used to return the EventInfo object from this OCCSVEventInfo object
        /// </summary>
        /// <returns>Returns EventInfo object</returns>
        public EventInfo GetEventInfo()
        {
            // Returns this same instance typed as its base, so changes made through the result
            // show up on this object.
            return this;
        }
        #endregion

        #region Set Properties
        /// <summary>
        /// Specifies event name
        /// </summary>
        public String Event_Name
        {
            set { EventName = value; }
        }
        /// <summary>
        /// Specifies description
        /// </summary>
        public String Event_Description
        {
            set { EventDescription = value; }
        }

        /// <summary>
        /// Specifies start date time
        /// </summary>
        public String Start_Date_Time
        {
            set
            {
                // Captured before parsing so an existing time of day can be carried over to the
                // new date.
                DateTime dt = this.StartDatetime;

                // Blank or whitespace-only text leaves StartDatetime unchanged.
                if (value.Trim() != string.Empty)
                {
                    DateTime stDate;

                    try
                    {
                        if (_dateFormatStr != string.Empty)
                            stDate = OCDateTime.ParseExact(value, _dateFormatStr);
                        else
                            stDate = DateTime.Parse(value, _dateTimeFormat);
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.ImportExportFailed, "Input date format incorrect. Please check your settings and try again", ex);
                    }

                    // MinValue marks a start not yet set, so the parsed value is taken whole,
                    // including any time it carries.
                    if (dt == DateTime.MinValue)
                    {
                        this.StartDatetime = stDate;
                    }
                    else
                    {
                        // Only the date is taken here: an existing 09:30:15.250 with a column date
                        // D yields D at 09:30:15, dropping both the column's own time and the old
                        // milliseconds.
                        this.StartDatetime = stDate.Date;
                        this.StartDatetime = this.StartDatetime.AddHours(dt.Hour);
                        this.StartDatetime = this.StartDatetime.AddMinutes(dt.Minute);
                        this.StartDatetime = this.StartDatetime.AddSeconds(dt.Second);
                    }
                }
            }
        }

        /// <summary>
        /// Specifies end date time
        /// </summary>
        public String End_Date_Time
        {
            set
            {
                DateTime dt = this.EndDatetime;

                if (value.Trim() != string.Empty)
                {
                    // Unlike Start_Date_Time, the time carry-over also sits inside the try, so a
                    // failure there is reported as the same import error.
                    try
                    {
                        DateTime enDate;

                        if (_dateFormatStr != string.Empty)
                            enDate = OCDateTime.ParseExact(value, _dateFormatStr);
                        else
                            enDate = DateTime.Parse(value, _dateTimeFormat);

                        if (dt == DateTime.MinValue)
                        {
                            this.EndDatetime = enDate;
                        }
                        else
                        {
                            this.EndDatetime = enDate.Date;
                            this.EndDatetime = this.EndDatetime.AddHours(dt.Hour);
                            this.EndDatetime = this.EndDatetime.AddMinutes(dt.Minute);
                            this.EndDatetime = this.EndDatetime.AddSeconds(dt.Second);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.ImportExportFailed, "Input date format incorrect. Please check your settings and try again.", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Specifies all-day event option
        /// </summary>
        public String All_Day_Event
        {
            set
            {
                string sValue = value;

                // Matching is case-insensitive through ToLower; only "true" or "yes" give true,
                // while "false", "no" and any other text all give false.
                if (sValue.ToLower() == "true")
                    this.IsAllDayEvent = true;
                else if (sValue.ToLower() == "false")
                    this.IsAllDayEvent = false;
                else if (sValue.ToLower() == "yes")
                    this.IsAllDayEvent = true;
                else if (sValue.ToLower() == "no")
                    this.IsAllDayEvent = false;
                else
                    this.IsAllDayEvent = false;
            }
        }

        /// <summary>
        /// Specifies reminder date
        /// </summary>
        public String Reminder_Date
        {
            set
            {
                DateTime dt = this.RemindAtDatetime;

                try
                {
                    // The blank check sits inside the try here, so even an exception from Trim is
                    // rethrown as OCException.
                    if (value.Trim() != string.Empty)
                    {
                        DateTime remDate;

                        if (_dateFormatStr != string.Empty)
                        {
                            remDate = OCDateTime.ParseExact(value, _dateFormatStr);
                        }
                        else
                        {
                            remDate = DateTime.Parse(value, _dateTimeFormat);
                        }
                        // Only year, month and day are kept; the time is restored from the
                        // previous reminder value, or left at midnight when that value was
                        // MinValue.
                        this.RemindAtDatetime = new DateTime(remDate.Year, remDate.Month, remDate.Day);

                        if (dt != DateTime.MinValue)
                        {
                            this.RemindAtDatetime = this.RemindAtDatetime.AddHours(dt.Hour);
                            this.RemindAtDatetime = this.RemindAtDatetime.AddMinutes(dt.Minute);
                            this.RemindAtDatetime = this.RemindAtDatetime.AddSeconds(dt.Second);
                        }
                    }
                }
                catch (Exception retEx)
                {
                    throw new OCException(ExceptionType.ImportExportFailed, "Input date format incorrect. Please check your settings and try again.", retEx);
                }
            }
        }

        /// <summary>
        /// Specifies reminder time
        /// </summary>
        public String Reminder_Time
        {
            set
            {
                // The reminder's date comes from the value already stored. Either order with
                // Reminder_Date works: time "14:30" first gives MinValue's date at 14:30, and
                // Reminder_Date with day D then yields D at 14:30:00, because the stored value is
                // no longer MinValue.
                DateTime dt = this.RemindAtDatetime;

                try
                {
                    if (value.Trim() != string.Empty)
                    {
                        // Exact parsing needs both patterns: the stored date is rendered with the
                        // date format, and the joined text is parsed with the date and time
                        // patterns separated by one space.
                        if (_dateFormatStr != string.Empty && _timeFormatStr != string.Empty)
                        {
                            String sDate = dt.ToString(_dateFormatStr) + " " + value;
                            this.RemindAtDatetime = OCDateTime.ParseExact(sDate, _dateFormatStr + " " + _timeFormatStr);
                            // IsReminderSelected is turned on only by a successful reminder time;
                            // Reminder_Date alone leaves it as it was.
                            this.IsReminderSelected = true;
                        }
                        else
                        {
                            // Rendering the stored date with the provider's ShortDatePattern lets
                            // DateTime.Parse with the same provider read it back.
                            String sDate = dt.ToString(_dateTimeFormat.ShortDatePattern) + " " + value;
                            this.RemindAtDatetime = DateTime.Parse(sDate, _dateTimeFormat);
                            this.IsReminderSelected = true;

                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new OCException(ExceptionType.ImportExportFailed, "Input date format incorrect. Please check your settings and try again.", ex);
                }

            }
        }

        /// <summary>
        /// Specifies location
        /// </summary>
        public String Location
        {
            set { base.Location = value; }
        }

        /// <summary>
        /// Specifies show as option
        /// </summary>
        public String Show_Time_As
        {
            set
            {
                string sValue = value;

                // Accepts the numeric code or the lower-cased name, and "outofoffice" must be
                // written without spaces. Unknown or empty text falls back to Tentative, the same
                // as code 1.
                if (sValue.ToLower() == "2" || sValue.ToLower() == "busy")
                    ShowAs = EventShowAs.Busy;
                else if (sValue.ToLower() == "3" || sValue.ToLower() == "free")
                    ShowAs = EventShowAs.Free;
                else if (sValue.ToLower() == "1" || sValue.ToLower() == "tentative")
                    ShowAs = EventShowAs.Tentative;
                else if (sValue.ToLower() == "4" || sValue.ToLower() == "outofoffice")
                    ShowAs = EventShowAs.OutOfOffice;
                else
                    ShowAs = EventShowAs.Tentative;
            }
        }
        #endregion
    }
}
