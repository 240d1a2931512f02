using System;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;

namespace LorriLia.BusinessLayer.Extranet.User
{
    /// <summary>
    /// The issue tracker of a customer portal item as one visitor uses it: the item, the visitor
    /// (member id or email address) and whether the item is the secured one.
    /// </summary>
    public class IssueTrackerSettings
    {
        public int GroupID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ItemID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int UserID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int CaseID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string EMailAddress { get; set; } = string.Empty;
        public string ExternalEmailAddress { get; set; } = string.Empty;
        public bool IsSecure { get; set; }
        public string ItemXml { get; set; } = string.Empty;
        public string StatusMsg { get; set; } = string.Empty;
        /// <summary>Opened from a tracking link (EncryptedQueryStringArgument).</summary>
        public bool HasTrackingTicket { get; private set; }

        private int projectId = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>The item's binder: the tracking link's, else the one the item's settings name.</summary>
        public int ProjectID
        {
            get
            {
                var feature = FeatureItem;
                return projectId != LorriLia.Utils.Constants.NotAvailable || feature == null ? projectId
                    : Convert.ToInt32(feature.Items.Get("General", "0").Items.Get("Project").Items.Get("id").Value);
            }
            set { projectId = value; }
        }

        /// <summary>The item's settings (ItemXml); null when there are none.</summary>
        public FeatureItem FeatureItem
        {
            get { return string.IsNullOrEmpty(ItemXml) ? null : new FeatureItem(ItemXml); }
        }

        /// <summary>The item lets cases carry attachments (its attachments detail, id 1000 of step 2, is displayed).</summary>
        public bool Attachments
        {
            get
            {
                var detail = FeatureItem?.Items.Get("step", "2")?.Items.Get(1000);
                return detail != null && detail.Items.Get("Display")?.Value == "1";
            }
        }

        /// <summary>Visitors may add notes to a case (step 6's AllowNotes detail is required; items older than it allow none).</summary>
        public bool AllowNotes
        {
            get
            {
                var detail = FeatureItem?.Items.Get("step", "6")?.Items.Get("AllowNotes");
                return detail != null && detail.Items.Get("Required")?.Value == "1";
            }
        }

        /// <summary>
        /// Takes the item, and the binder, address and issue of a tracking link ("projectId,email,caseId",
        /// as TrackerEmailDB.CreateTrackingUrl writes it), from the link's encrypted id.
        /// </summary>
        public void EncryptedQueryStringArgument(string encryptedId)
        {
            var security = new ExSecurity(encryptedId);
            GroupID = security.GroupId;
            ItemID = security.ItemId;
            var values = security.Argument.Split(',');
            if (values.Length < 3) return;
            ProjectID = Convert.ToInt32(values[0]);
            EMailAddress = values[1];
            CaseID = Convert.ToInt32(values[2]);
            HasTrackingTicket = true;
        }
    }
}
