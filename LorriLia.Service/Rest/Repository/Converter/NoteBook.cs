/*
 * Converts notebooks between data rows and JSON. ToModel encodes the notebook id and flags the
 * last visited notebook, and FromModel decodes the id back into a new one-row table with
 * noteBookId and noteBookName columns.
 */
using System.Data;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class NoteBook
    {
        public static Model.Json.NoteBook ToModel(DataRow notebookRow, int notebookLastVisited, ConfigureInfo configureInfo)
        {
            // A null noteBookId becomes -1 in both the encoded Id and the comparison with
            // notebookLastVisited.
            return new Model.Json.NoteBook
            {
                Id = Util.EncryptSerial(OCServiceType.NotebookPageContent, notebookRow["noteBookId"].ReplaceDBNull(-1)),
                NotebookName = notebookRow["noteBookName"].ReplaceDBNull(string.Empty),
                isSelected = (notebookRow["noteBookId"].ReplaceDBNull(-1) == notebookLastVisited),
            };
        }
        public static DataTable FromModel(Model.Json.NoteBook notebookModel, ConfigureInfo configureInfo, bool isInsert)
        {
            OCServiceType tokenType;
            int companyId;
            int itemUniqueId;
            // Only the first decoded number is kept and written as noteBookId; the token type and
            // the second number are ignored.
            Util.DecryptSerial(notebookModel.Id, out tokenType, out companyId, out itemUniqueId);
            var ownerId = companyId;

            var  notebooksTable = new DataTable();
            notebooksTable.Columns.Add("noteBookId", System.Type.GetType("System.Int32"));
            notebooksTable.Columns.Add("noteBookName", System.Type.GetType("System.String"));
            var notebookRow = notebooksTable.NewRow();
            notebookRow["noteBookId"] = ownerId;
            notebookRow["noteBookName"] = notebookModel.NotebookName;
            notebooksTable.Rows.Add(notebookRow);
            return notebooksTable;
        }
    }
}
