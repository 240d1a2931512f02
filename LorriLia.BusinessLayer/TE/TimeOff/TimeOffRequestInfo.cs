/*
 * A serializable time-off request with explicit backing fields behind most of its properties. The
 * default constructor sets ids to the NotAvailable marker, dates to the current local time and
 * status to Pending. The copy constructor copies the backing fields one by one.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System;
    using LorriLia.Utils;

    [Serializable]
    public class TimeOffRequestInfo
    {
        private int id;
        /// <summary>
        /// Backs Organization. Neither constructor assigns it, so it starts at 0 and is not carried
        /// into copies.
        /// </summary>
        private int organizationId;
        private int categoryId;
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Set and copied by the constructors, but no property exposes it.
        /// </summary>
        private bool isHourly;
        private bool isArchive;
        private DateTime startTime;
        private double hours;
        private string description;
        private TimeOffRequestStatus status;
        private int userId;
        private int eventId;
        private DateTime changeTimeStamp;

        /// <summary>
        /// organizationId is left at 0. RequestPeriod also stays 0, which equals
        /// Constants.RequestPeriod.Hourly.
        /// </summary>
        public TimeOffRequestInfo()
        {
            id = LorriLia.Utils.Constants.NotAvailable;
            categoryId = LorriLia.Utils.Constants.NotAvailable;
            startDate = DateTime.Now;
            endDate = DateTime.Now;
            startTime = DateTime.Now;
            isArchive = false;
            isHourly = false;
            hours = 0;
            userId = LorriLia.Utils.Constants.NotAvailable;
            status = TimeOffRequestStatus.Pending;
            description = string.Empty;
            isArchive = false;            
            eventId = LorriLia.Utils.Constants.NotAvailable;
            changeTimeStamp = DateTime.Now;
        }

        /// <summary>
        /// copyObj must be non-null. Every backing field except organizationId is copied.
        /// Organization and the auto-properties RequestPeriod, TimeOffCategoryName, TotalHours and
        /// DatesRequestedJson keep their defaults on the copy.
        /// </summary>
        public TimeOffRequestInfo(TimeOffRequestInfo copyObj)
        {
            id = copyObj.id ;
            startDate = copyObj.startDate ;
            endDate = copyObj.endDate ;
            startTime = copyObj.startTime ;
            isArchive = copyObj.isArchive ;
            isHourly = copyObj.isHourly ;
            hours = copyObj.hours ;
            userId = copyObj.userId ;
            status = copyObj.status ;
            description = copyObj.description ;
            isArchive = copyObj.isArchive ;
            categoryId = copyObj.categoryId;            
            eventId = copyObj.eventId ;
            changeTimeStamp = copyObj.changeTimeStamp ;
        }

        /// <summary>
        /// Holds LorriLia.Utils.Constants.NotAvailable until an id is assigned.
        /// </summary>
        public int Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public int CategoryId
        {
            get
            {
                return this.categoryId;
            }

            set
            {
                this.categoryId = value;
            }
        }

        /// <summary>
        /// Defaults to the moment of construction, time of day included, not a date-only value.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return this.startDate;
            }

            set
            {
                this.startDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return this.endDate;
            }

            set
            {
                this.endDate = value;
            }
        }
        public DateTime StartTime
        {
            get
            {
                return this.startTime;
            }

            set
            {
                this.startTime = value;
            }
        }
        /// <summary>
        /// Auto-property holding a Constants.RequestPeriod value as int. The copy constructor does
        /// not copy it.
        /// </summary>
        public int RequestPeriod { get; set; }

        public bool IsArchive
        {
            get
            {
                return this.isArchive;
            }

            set
            {
                this.isArchive = value;
            }
        }

        /// <summary>
        /// Defaults to 0. It is separate from TotalHours, which no constructor sets.
        /// </summary>
        public double Hours
        {
            get
            {
                return this.hours;
            }

            set
            {
                this.hours = value;
            }
        }


        public int UserId
        {
            get
            {
                return this.userId;
            }

            set
            {
                this.userId = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Exposes the organizationId field under a different name.
        /// </summary>
        public int Organization
        {
            get
            {
                return this.organizationId;
            }

            set
            {
                this.organizationId = value;
            }
        }

        /// <summary>
        /// Defaults to TimeOffRequestStatus.Pending.
        /// </summary>
        public TimeOffRequestStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        
        public int EventId
        {
            get
            {
                return this.eventId;
            }

            set
            {
                this.eventId = value;
            }
        }

        /// <summary>
        /// Set to the construction time by default and carried over unchanged by the copy
        /// constructor.
        /// </summary>
        public DateTime ChangeTimeStamp
        {
            get
            {
                return this.changeTimeStamp;
            }

            set
            {
                this.changeTimeStamp = value;
            }
        }

        public string TimeOffCategoryName { get; set; }
        

        public double TotalHours { get; set; }

        public string DatesRequestedJson { get; set; }

    }
}
