using System;
using System.Collections;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Extranet.User
{
    /// <summary>
    /// An issue as an extranet user sees it: its statuses to choose from and the fields shown.
    /// </summary>
    public class CaseDetails
    {
        public int CaseID { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string CaseNumber { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string ProjectName { get; set; } = string.Empty;
        public string ExternalEmail { get; set; } = string.Empty;
        public ExtranetValueNameCollection CaseStatusList { get; set; } = new ExtranetValueNameCollection();
        public CaseDetailItemCollection CaseDisplayItems { get; private set; } = new CaseDetailItemCollection();
    }

    /// <summary>
    /// The fields (CaseDetailItem) shown for an issue, in order.
    /// </summary>
    public class CaseDetailItemCollection : IEnumerable
    {
        private readonly List<CaseDetailItem> items = new List<CaseDetailItem>();

        public CaseDetailItem Add(int fieldId, string fieldLabel, string fieldValue)
        {
            var item = new CaseDetailItem(fieldId, fieldLabel, fieldValue);
            items.Add(item);
            return item;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// A note on an issue, as an extranet user sees it.
    /// </summary>
    public class NoteDetail
    {
        public NoteDetail(int noteId, string createdBy, DateTime created, string noteTitle, string noteText, string createdByExternalEmail)
        {
            NoteID = noteId; CreatedBy = createdBy; Created = created; NoteTitle = noteTitle; NoteText = noteText;
            CreatedByExternalEmail = createdByExternalEmail;
        }

        public int NoteID { get; private set; }
        public string CreatedBy { get; private set; }
        public DateTime Created { get; private set; }
        public string NoteTitle { get; private set; }
        public string NoteText { get; private set; }
        public string CreatedByExternalEmail { get; private set; }
    }

    public class NoteDetailsCollection : IEnumerable
    {
        private readonly List<NoteDetail> notes = new List<NoteDetail>();

        public NoteDetail Add(int noteId, string createdBy, DateTime created, string noteTitle, string noteText, string createdByExternalEmail)
        {
            var note = new NoteDetail(noteId, createdBy, created, noteTitle, noteText, createdByExternalEmail);
            notes.Add(note);
            return note;
        }

        /// <summary>The same, with the date as text.</summary>
        public NoteDetail Add(int noteId, string createdBy, string created, string noteTitle, string noteText, string createdByExternalEmail)
        {
            return Add(noteId, createdBy, Convert.ToDateTime(created), noteTitle, noteText, createdByExternalEmail);
        }

        public int Count
        {
            get { return notes.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return notes.GetEnumerator();
        }
    }
}
