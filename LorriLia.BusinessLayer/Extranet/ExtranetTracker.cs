/*
 * Turns a feature item's nested settings into two serializable, read-only snapshots. Both classes
 * walk the same Items tree. The General section, looked up with the key "0", supplies the project,
 * item, admin and group values. Step 5 supplies a status message and step 6 a tracking-ticket
 * flag, while IssueTrackerDetailsInfo also reads step 3's email-copy flag. Each class accepts
 * either a FeatureItem already built by the caller or the item's XML, which it first parses into
 * its own FeatureItem, and all values are fixed when the constructor runs and exposed only through
 * getters.
 */
using System;
using LorriLia.BusinessLayer.Extranet.Xml;
using System.Web;
namespace LorriLia.BusinessLayer.Extranet
{
    /// <summary>
    /// Serializable works here because every field is an int, string or bool.
    /// </summary>
    [Serializable]
    public class ExtranetTrackerInfo
    {
        /// <summary>
        /// Project id, parsed from the text at General/Project/id.
        /// </summary>
        protected int _pid = 0;
        /// <summary>
        /// Item id, parsed from the text at General/Item/itemId.
        /// </summary>
        protected int _itemId = 0;
        /// <summary>
        /// Admin id; the email, group id and group name below all come from the same General/Admin
        /// node.
        /// </summary>
        protected int _adminId = 0;
        protected string _adminEmail = string.Empty;

        protected int _groupID = 0;
        protected string _groupName = string.Empty;

        protected bool _copyConfirmToAdmin = false;
        /// <summary>
        /// Text of step 5's StatusMessage/Message, stored exactly as read.
        /// </summary>
        protected string _confirmMsg = string.Empty;

        /// <summary>
        /// True only when step 6's TrackingTicket/Required text is exactly "1".
        /// </summary>
        protected bool _trackingTicketRequired = false;

        /// <summary>
        /// Reads every value from the caller's FeatureItem. Each Convert.ToInt32 gives 0 for a null
        /// value, throws FormatException for text such as "12a" and throws OverflowException beyond
        /// the int range, for example "3000000000"; a throw leaves no instance.
        /// </summary>
        public ExtranetTrackerInfo(FeatureItem fi)
        {
            // General is fetched once and reused, while each step section is fetched from fi with
            // the step number as the second key.
            Details General = fi.Items.Get("General", "0");

            //Getting project Id
            _pid = Convert.ToInt32(General.Items.Get("Project").Items.Get("id").Value);

            //Getting itemId
            _itemId = Convert.ToInt32(General.Items.Get("Item").Items.Get("itemId").Value);

            //Getting Admin infromation
            _adminId = Convert.ToInt32(General.Items.Get("Admin").Items.Get("adminId").Value);
            // The Admin node is looked up afresh for each of its four values rather than held in a
            // local.
            _adminEmail = General.Items.Get("Admin").Items.Get("adminEmail").Value;
            _groupID = Convert.ToInt32(General.Items.Get("Admin").Items.Get("groupId").Value);
            _groupName = General.Items.Get("Admin").Items.Get("groupName").Value;

            //Notification fields
            _confirmMsg = fi.Items.Get("step", "5").Items.Get("StatusMessage").Items.Get("Message").Value;

            //To check whether Tracking Ticket is required or not
            string val = fi.Items.Get("step", "6").Items.Get("TrackingTicket").Items.Get("Required").Value;
            // Exact, case-sensitive comparison: "1" gives true, while "true", " 1", "01" or null
            // give false.
            _trackingTicketRequired = (val == "1") ? true : false;
        }

        /// <summary>
        /// Accepts the raw item XML, builds a FeatureItem from it and reads the values from that.
        /// </summary>
        public ExtranetTrackerInfo(string itemXml)
        {
            // This FeatureItem stays local; only the extracted values outlive the constructor.
            FeatureItem fi = new FeatureItem(itemXml);
            Details General = fi.Items.Get("General", "0");

            //Getting project Id
            _pid = Convert.ToInt32(General.Items.Get("Project").Items.Get("id").Value);

            //Getting Admin infromation
            _adminId = Convert.ToInt32(General.Items.Get("Admin").Items.Get("adminId").Value);
            _adminEmail = General.Items.Get("Admin").Items.Get("adminEmail").Value;
            _groupID = Convert.ToInt32(General.Items.Get("Admin").Items.Get("groupId").Value);
            _groupName = General.Items.Get("Admin").Items.Get("groupName").Value;

            //Notification fields
            _confirmMsg = fi.Items.Get("step", "5").Items.Get("StatusMessage").Items.Get("Message").Value;

            //To check whether Tracking Ticket is required or not
            string val = fi.Items.Get("step", "6").Items.Get("TrackingTicket").Items.Get("Required").Value;
            _trackingTicketRequired = (val == "1") ? true : false;
        }

        public int ItemID
        {
            get { return _itemId; }
        }

        public int ProjectID
        {
            get { return _pid; }
        }

        public int AdminID
        {
            get { return _adminId; }
        }

        public string AdminEmail
        {
            get { return _adminEmail; }
        }

        public int GroupID
        {
            get { return _groupID; }
        }

        public string GroupName
        {
            get { return _groupName; }
        }

        public bool CopyConfirmToAdmin
        {
            get { return _copyConfirmToAdmin; }
        }

        public string ConfirmMsg
        {
            get { return _confirmMsg; }
        }

        public bool TrackingTicketRequired
        {
            get { return _trackingTicketRequired; }
        }
    }

    /// <summary>
    /// Same fields, getters and serialization as ExtranetTrackerInfo, but both constructors also
    /// fill the email-copy flag from step 3.
    /// </summary>
    [Serializable]
    public class IssueTrackerDetailsInfo
    {
        protected int _pid = 0;
        protected int _itemId = 0;
        protected int _adminId = 0;
        protected string _adminEmail = string.Empty;

        protected int _groupID = 0;
        protected string _groupName = string.Empty;

        protected bool _copyConfirmToAdmin = false;
        protected string _confirmMsg = string.Empty;

        protected bool _trackingTicketRequired = false;

        /// <summary>
        /// Reads General, then steps 3, 5 and 6; the local val holds first the email-copy text and
        /// then the tracking-ticket text.
        /// </summary>
        public IssueTrackerDetailsInfo(FeatureItem fi)
        {
            Details General = fi.Items.Get("General", "0");

            //Getting project Id
            _pid = Convert.ToInt32(General.Items.Get("Project").Items.Get("id").Value);

            //Getting itemId
            _itemId = Convert.ToInt32(General.Items.Get("Item").Items.Get("itemId").Value);

            //Getting Admin infromation
            _adminId = Convert.ToInt32(General.Items.Get("Admin").Items.Get("adminId").Value);
            _adminEmail = General.Items.Get("Admin").Items.Get("adminEmail").Value;
            _groupID = Convert.ToInt32(General.Items.Get("Admin").Items.Get("groupId").Value);
            _groupName = General.Items.Get("Admin").Items.Get("groupName").Value;

            //Notification fields
            string val = fi.Items.Get("step", "3").Items.Get("EmailCopy").Items.Get("Send").Value;
            // CopyConfirmToAdmin becomes true only for the exact text "1"; "yes", "true" or null
            // leave it false.
            _copyConfirmToAdmin = (val == "1") ? true : false;

            _confirmMsg = fi.Items.Get("step", "5").Items.Get("StatusMessage").Items.Get("Message").Value;

            //To check whether Tracking Ticket is required or not
            val = fi.Items.Get("step", "6").Items.Get("TrackingTicket").Items.Get("Required").Value;
            _trackingTicketRequired = (val == "1") ? true : false;
        }

        /// <summary>
        /// Parses itemXml into its own FeatureItem, then reads Project, Admin and steps 3, 5 and 6
        /// as the other constructor does.
        /// </summary>
        public IssueTrackerDetailsInfo(string itemXml)
        {
            FeatureItem fi = new FeatureItem(itemXml);
            Details General = fi.Items.Get("General", "0");

            //Getting project Id
            _pid = Convert.ToInt32(General.Items.Get("Project").Items.Get("id").Value);

            //Getting Admin infromation
            _adminId = Convert.ToInt32(General.Items.Get("Admin").Items.Get("adminId").Value);
            _adminEmail = General.Items.Get("Admin").Items.Get("adminEmail").Value;
            _groupID = Convert.ToInt32(General.Items.Get("Admin").Items.Get("groupId").Value);
            _groupName = General.Items.Get("Admin").Items.Get("groupName").Value;

            //Notification fields
            string val = fi.Items.Get("step", "3").Items.Get("EmailCopy").Items.Get("Send").Value;
            _copyConfirmToAdmin = (val == "1") ? true : false;

            _confirmMsg = fi.Items.Get("step", "5").Items.Get("StatusMessage").Items.Get("Message").Value;

            //To check whether Tracking Ticket is required or not
            val = fi.Items.Get("step", "6").Items.Get("TrackingTicket").Items.Get("Required").Value;
            _trackingTicketRequired = (val == "1") ? true : false;
        }

        public int ItemID
        {
            get { return _itemId; }
        }

        public int ProjectID
        {
            get { return _pid; }
        }

        public int AdminID
        {
            get { return _adminId; }
        }

        public string AdminEmail
        {
            get { return _adminEmail; }
        }

        public int GroupID
        {
            get { return _groupID; }
        }

        public string GroupName
        {
            get { return _groupName; }
        }

        /// <summary>
        /// Set from step 3's EmailCopy/Send text by both constructors of this class.
        /// </summary>
        public bool CopyConfirmToAdmin
        {
            get { return _copyConfirmToAdmin; }
        }

        public string ConfirmMsg
        {
            get { return _confirmMsg; }
        }

        public bool TrackingTicketRequired
        {
            get { return _trackingTicketRequired; }
        }
    }
}
