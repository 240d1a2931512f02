/*
 * Builds the full JSON form of a note from one data row. Numeric ids are sent out as encrypted
 * serials, and the notebook link is given only when the note is not attached to a parent record.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class NoteDetail
    {

        public static Model.Json.NoteDetail ToModel(DataRow noteRow, ConfigureInfo configureInfo)
        {
            var note = new Model.Json.NoteDetail();
            note.Id = Util.EncryptSerial(OCServiceType.Note, noteRow.SafeDbInt("noteId"));
            note.CreatedByUserSid = Util.EncryptSerial(OCServiceType.User, noteRow.SafeDbInt("userId"));
            note.CreatedDateTime = Util.ISO8601DateTimeString(noteRow.SafeDbDateTime("createdDate"));
            note.Description = noteRow.SafeDbString("note");
            // A groupId of -1 is read as a private note. Any other value, including a missing one
            // that SafeDbInt returns, gives a note that is not private.
            note.IsPrivate = noteRow.SafeDbInt("groupId") == -1 ? true : false;
            note.Title = noteRow.SafeDbString("title");
            note.Parent = Util.FillRegarding(noteRow.SafeDbInt("objectTypeId"), noteRow.SafeDbInt("objectId"));
            // When FillRegarding finds a parent record, the note belongs to that record and
            // NoteBookSid is left empty. With no parent, a notebookId of -1 also gives an empty
            // string instead of an encrypted serial.
            if (note.Parent == null)
            {
                note.NoteBookSid = noteRow.SafeDbInt("notebookId") == -1 ? string.Empty : Util.EncryptSerial(OCServiceType.NoteBook, noteRow.SafeDbInt("notebookId"));
            }
            else
            {
                note.NoteBookSid = string.Empty;
            }
            return note;
        }
    }
}
