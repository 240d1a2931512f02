/*
 * Builds the shorter JSON form of a note from one data row. It differs from the detail form in two
 * ways: it has no description, and privacy comes straight from an "isPrivate" column rather than
 * being worked out from groupId.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class NoteSummary
    {

        public static Model.Json.NoteSummary ToModel(DataRow noteRow, ConfigureInfo configureInfo)
        {
            var note = new Model.Json.NoteSummary();
            note.Id = Util.EncryptSerial(OCServiceType.Note, noteRow.SafeDbInt("noteId"));
            note.CreatedByUserSid = Util.EncryptSerial(OCServiceType.User, noteRow.SafeDbInt("userId"));
            note.CreatedDateTime = Util.ISO8601DateTimeString(noteRow.SafeDbDateTime("createdDate"));
            note.IsPrivate = noteRow.SafeDbBool("isPrivate");
            note.Title = noteRow.SafeDbString("title");
            note.Parent = Util.FillRegarding(noteRow.SafeDbInt("objectTypeId"), noteRow.SafeDbInt("objectId"));
            // This notebook rule is the same as in the detail converter. Only notes with no parent
            // get a notebook serial, and only when notebookId is not -1.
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
