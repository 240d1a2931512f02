/*
 * Describes one permission entry: its id, title, name, description, row span and RadPerm flag, all
 * set by the constructor. Only RadPerm can be changed afterwards.
 */
namespace LorriLia.BusinessLayer.Security
{
    using LorriLia.Utils;
    using System;
    using System.Security.Permissions;

    [Serializable]
    public class PermissionData
    {
        /// <summary>
        /// These Constants.NotAvailable and empty defaults are always replaced, since the single
        /// constructor assigns every field.
        /// </summary>
        private int _id = Constants.NotAvailable;
        private string _title = string.Empty;
        private string _permName = string.Empty;

        private int _rowSpan = Constants.NotAvailable;
        private bool _radPerm = false;

        public PermissionData(int theId, string theTitle, string thePermName, string permissionDescription,
            int theRowSpan, bool theRadPerm)
        {
            _id = theId;
            _title = theTitle;
            _permName = thePermName;
            _radPerm = theRadPerm;
            _rowSpan = theRowSpan;
            PermissionDescription = permissionDescription;
        }

        public int Id
        {
            get { return _id; }
        }

        public string Title
        {
            // The colon is appended on each read rather than stored, so a title of Edit reads as
            // Edit: and the stored value stays bare.
            get { return _title + ":"; }
        }

        public string PermName
        {
            get { return _permName; }
        }

        public string PermissionDescription { get; private set; }

        public int RowSpan
        {
            get { return _rowSpan; }
        }

        public bool RadPerm
        {
            get { return _radPerm; }
            set { _radPerm = value; }
        }
    }
}
