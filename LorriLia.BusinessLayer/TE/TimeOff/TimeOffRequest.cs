/*
 * Holds one time-off request: dates, start time, hourly flag and hours, category, status, user,
 * event and change timestamp, plus two display values. The default constructor sets ids to
 * Utils.Constants.NotAvailable, dates to the current local time and status to Pending. The copy
 * constructor takes its values from another request, and every property passes straight through to
 * its field.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.TimeOff
{

    /// <summary>
    /// Serializable lets runtime serializers write the private fields below, so renaming or
    /// retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
    public class TimeOffRequest
	{

		private int id;
		private int organizationId;
		private int categoryId;
		private DateTime startDate;
		private DateTime endDate;
		private bool isHourly;
		private bool isArchive;
		private DateTime startTime;
		private double hours;
		private string description;
		private TimeOffRequestStatus status;
        private int userId;
        private int eventId;
        private DateTime changeTimeStamp;


		public TimeOffRequest()
		{
			id = Utils.Constants.NotAvailable;
			categoryId = Utils.Constants.NotAvailable;
			// DateTime.Now is local time and is read separately for each field, so the three
			// defaults can differ by a few ticks.
			startDate = DateTime.Now;
			endDate = DateTime.Now;
			startTime = DateTime.Now;
			isArchive = false;
			isHourly = false;
			hours = 0;
			userId = Utils.Constants.NotAvailable;
			status = TimeOffRequestStatus.Pending;
			// Description starts empty rather than null, though its setter accepts null.
			description = String.Empty;
			isArchive = false;
            eventId = Utils.Constants.NotAvailable;
            changeTimeStamp = DateTime.Now;
        }


		/// <summary>
		/// Passing null throws NullReferenceException at the first field read; copyObj's private
		/// fields are reachable because it is the same class.
		/// </summary>
		public TimeOffRequest(TimeOffRequest copyObj)
		{
			id = copyObj.id;
			startDate = copyObj.startDate;
			endDate = copyObj.endDate;
			startTime = copyObj.startTime;
			isArchive = copyObj.isArchive;
			isHourly = copyObj.isHourly;
			hours = copyObj.hours;
			userId = copyObj.userId;
			status = copyObj.status;
			description = copyObj.description;
			isArchive = copyObj.isArchive;
			categoryId = copyObj.categoryId;
            eventId = copyObj.eventId;
            changeTimeStamp = copyObj.changeTimeStamp;
        }

		#region Properties




		/// <summary>
		/// Setters store any value as given, so an EndDate before StartDate or a NotAvailable id is
		/// kept.
		/// </summary>
		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		public int CategoryId
		{
			get { return categoryId; }
			set { categoryId = value; }
		}

		public DateTime StartDate
		{
			get { return startDate; }
			set { startDate = value; }
		}

		public DateTime EndDate
		{
			get { return endDate; }
			set { endDate = value; }
		}

		public DateTime StartTime
		{
			get { return startTime; }
			set { startTime = value; }
		}

		public bool IsHourly
		{
			get { return isHourly; }
			set { isHourly = value; }
		}

		public bool IsArchive
		{
			get { return isArchive; }
			set { isArchive = value; }
		}

		public double Hours
		{
			get { return hours; }
			set { hours = value; }
		}

		public int UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public int Organization
		{
			get { return organizationId; }
			set { organizationId = value; }
		}

		public TimeOffRequestStatus Status
		{
			get { return status; }
			set { status = value; }
		}

        public int EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }

        public DateTime ChangeTimeStamp
        {
            get { return changeTimeStamp; }
            set { changeTimeStamp = value; }
        }


		// Additional object fields for simplifing page logic on client side
		public string TimeOffCategoryName {get; set;}

		/// <summary>
		/// Nothing in this class computes TotalHours from Hours; it stays 0 until a caller sets it.
		/// </summary>
		public double TotalHours {get; set;}
        #endregion
    }
}
