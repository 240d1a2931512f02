/*
 * Converts an appointment request between five plain properties and the nested feature XML built
 * by FeatureItem. The string constructor reads each property by walking a path from a Details
 * section with item id "0", to a DetailItem, to a DetailItemData, and copies out the value. ToXml
 * builds the same paths with Add and then serializes the whole FeatureItem. The section, item and
 * data names in the two methods must stay identical, or a value written by ToXml is not found when
 * it is read back.
 */
using System;
using LorriLia.BusinessLayer.Extranet.Xml;

namespace LorriLia.BusinessLayer.Extranet
{
    public class RequestAppointmentInfo
    {
        public int UserId { get; set; }
        public int CreatedByUserId { get; set; }
        public int Duration { get; set; }
        public string SelectedAvailableTimes { get; set; }
        public string Description { get; set; }

        public RequestAppointmentInfo()
        { }

        /// <summary>
        /// Parses the three numeric fields with Convert.ToInt32, so a stored "30" becomes 30, a
        /// null value gives 0 and non-numeric text throws FormatException; the two text fields are
        /// copied as stored.
        /// </summary>
        public RequestAppointmentInfo(string xml)
        {
            FeatureItem featureItem = new FeatureItem(xml);

            Xml.Details details = featureItem.Items.Get("GroupMember", "0");
            DetailItem detailItem = details.Items.Get("User");
            DetailItemData detailItemData = detailItem.Items.Get("UserId");
            UserId = Convert.ToInt32(detailItemData.Value);

            details = featureItem.Items.Get("CreatedByUser", "0");
            detailItem = details.Items.Get("CreatedUser");
            detailItemData = detailItem.Items.Get("CreatedByUserId");
            CreatedByUserId = Convert.ToInt32(detailItemData.Value);

            details = featureItem.Items.Get("EventDuration", "0");
            detailItem = details.Items.Get("Time");
            detailItemData = detailItem.Items.Get("Duration");
            Duration = Convert.ToInt32(detailItemData.Value);

            details = featureItem.Items.Get("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Get("AvailableTimes");
            detailItemData = detailItem.Items.Get("SelectedAvailableTimes");
            SelectedAvailableTimes = detailItemData.Value;

            details = featureItem.Items.Get("AppointmentInfo", "0");
            detailItem = details.Items.Get("Details");
            detailItemData = detailItem.Items.Get("Description");
            Description = detailItemData.Value;
        }

        public string ToXml(int featureId, string featureName)
        {
            // Each Details section is added with id "0", which matches the "0" the constructor
            // looks up. Each DetailItem is added with id -1. Integers are written with ToString,
            // so the constructor's Convert.ToInt32 reads them back unchanged.
            FeatureItem featureItem = new FeatureItem(featureId, featureName);

            Xml.Details details = featureItem.Items.Add("GroupMember", "0");
            DetailItem detailItem = details.Items.Add(-1, "User");
            detailItem.Items.Add("UserId", UserId.ToString());

            details = featureItem.Items.Add("CreatedByUser", "0");
            detailItem = details.Items.Add(-1, "CreatedUser");
            detailItem.Items.Add("CreatedByUserId", CreatedByUserId.ToString());

            details = featureItem.Items.Add("EventDuration", "0");
            detailItem = details.Items.Add(-1, "Time");
            detailItem.Items.Add("Duration", Duration.ToString());

            details = featureItem.Items.Add("AvailableAppointmentTimes", "0");
            detailItem = details.Items.Add(-1, "AvailableTimes");
            detailItem.Items.Add("SelectedAvailableTimes", SelectedAvailableTimes);

            details = featureItem.Items.Add("AppointmentInfo", "0");
            detailItem = details.Items.Add(-1, "Details");
            detailItem.Items.Add("Description", Description);

            return featureItem.ToXml();
        }
    }
}
