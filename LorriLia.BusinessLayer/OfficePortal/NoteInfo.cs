/*
 * Carries one note's data: its text, title, creator and modifier ids with their timestamps, group
 * settings, and the type and id of the object it belongs to. The fields with initializers start at
 * Constants.NotAvailable, empty strings, false or DateTime.MinValue. The parameterless constructor
 * keeps those starting values, while the full constructor overwrites every field. Dump renders
 * only the note text as a small XML element.
 */
using System;
using LorriLia.Utils;
using System.Text;

namespace LorriLia.BusinessLayer.OfficePortal
{
    /// <summary>
    /// NoteInfo.cs
    /// </summary>
    public class NoteInfo
    {

        #region Member Variables
        /// <summary>
        /// These two fields have no initializer. After the parameterless constructor, ParentId is 0
        /// and ParentObjectType holds the enum's zero value, not Constants.NotAvailable.
        /// </summary>
        BusinessConstants.ObjectType _parentObjectType;
        int _parentId;
        private int _noteId = Constants.NotAvailable;
        private int _createdByUserId = Constants.NotAvailable;
        private string _note = string.Empty;
        private string _title = string.Empty;
        private DateTime _createdByTimestamp = DateTime.MinValue;
        private bool _isGroup = false;
        private int _groupId = Constants.NotAvailable;
        private int _modifiedByUserId = Constants.NotAvailable;
        private DateTime _modifiedTimestamp = DateTime.MinValue;
        #endregion

        #region Constructor
        public NoteInfo()
        {
        }

        /// <summary>
        /// Copies every argument into its field as given. No argument is checked, so a null note or
        /// title is stored as null and replaces the empty-string default.
        /// </summary>
        public NoteInfo(int noteId, string note, string title, int createdByUserId, DateTime createdByTimestamp, bool isGroup, int groupId, int modifiedByUserId, DateTime modifiedTimestamp, BusinessConstants.ObjectType parentObjectType, int parentId)
        {
            _noteId = noteId;
            _note = note;
            _title = title;
            _createdByUserId = createdByUserId;
            _createdByTimestamp = createdByTimestamp;
            _isGroup = isGroup;
            _groupId = groupId;
            _modifiedByUserId = modifiedByUserId;
            _modifiedTimestamp = modifiedTimestamp;
            _parentObjectType = parentObjectType;
            _parentId = parentId;


        }
        #endregion

        #region Properties
        public int NoteId
        {
            get { return _noteId; }
            set { _noteId = value; }
        }
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public int CreatedByUserId
        {
            get { return _createdByUserId; }
            set { _createdByUserId = value; }
        }
        public DateTime CreatedByTimestamp
        {
            get { return _createdByTimestamp; }
            set { _createdByTimestamp = value; }
        }
        public bool IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }
        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        public int ModifiedByUserId
        {
            get { return _modifiedByUserId; }
            set { _modifiedByUserId = value; }
        }
        /// <summary>
        /// This property reads and writes _modifiedTimestamp.
        /// </summary>
        public DateTime ModifiedByTimestamp
        {
            get { return _modifiedTimestamp; }
            set { _modifiedTimestamp = value; }
        }
        public BusinessConstants.ObjectType ParentObjectType
        {
            get { return _parentObjectType; }
            set { _parentObjectType = value; }
        }
        public int ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        #endregion
        #region Method

        /// <summary>
        /// Returns XML representation of NoteInfo attributes.
        /// </summary>
        /// <returns>String representation of XML.</returns>
        public String Dump()
        {
            // Only the note text is written, between the quotes of a Text attribute. A note of Hi
            // gives <NOTE Text = "Hi" />, and the title, ids and timestamps are left out.
            StringBuilder str = new StringBuilder();
            str.Append("<NOTE ");
            str.Append("Text = \"");
            str.Append( _note);
            str.Append("\" />");
            return str.ToString();
        }

        #endregion
    }
}
