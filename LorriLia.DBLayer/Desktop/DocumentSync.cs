/*
 * Reconciles the database's record of one document folder with the files and subfolders actually
 * present in that folder's directory on disk. Each sync method looks up the folder and its
 * directory path through DocumentDB, makes sure the directory exists, and turns both the database
 * rows and the disk entries into DocumentItem lists. It then deletes database rows that have no
 * match on disk and adds rows for disk entries that have no match in the database, so the disk
 * decides the outcome. Entries are matched only by name and by whether they are folders. Both sync
 * methods share one DocumentDB instance held in a field.
 */
using System.Collections.Generic;
using System.Linq;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Document;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Desktop
{
    public class DocumentSync
    {
        /// <summary>
        /// Every database call from both sync methods goes through this one instance, which is
        /// created together with the DocumentSync object.
        /// </summary>
        DocumentDB documentDb = new DocumentDB();

        public void SyncFiles(int currentUserId, int dbFolderId)
        {
            FolderInfo folderInfo = documentDb.GetFolderInfo(dbFolderId);

            // The directory path is built from the folder's creator and group, not from the user
            // who runs the sync.
            string virtualFolder = documentDb.GetVirtualFolder(folderInfo.CreatedByUserId, folderInfo.GroupId, dbFolderId);

            OCFile.CreateDirectory(virtualFolder);

            List<DocumentInfo> folderDocuments = documentDb.GetFolderDocuments(dbFolderId);

            var documentInDbList = FullFileListFromDb(folderDocuments);
            var documentInFolderList = FullFileListFromFolder(virtualFolder);

            // Example: the database holds a.txt and b.txt, and the disk holds b.txt and c.txt. The
            // row for a.txt is deleted here and c.txt is inserted below. b.txt is left untouched
            // even if its size on disk changed.
            var docToDelete = InDbNotInFolder(documentInDbList, documentInFolderList);

            foreach (var doc in docToDelete)
            {
                documentDb.DeleteDocumentDB(doc.Id, -1);
            }

            var docToInsert = InFolderNotInDb(documentInDbList, documentInFolderList);

            foreach (var doc in docToInsert)
            {
                // Folders of type "P" give every inserted document the owner type "Y", and any
                // other folder type gives "N".
                var ownerType = folderInfo.FolderType == "P"
                    ? "Y"
                    : "N";

                // Only the name and size come from disk. The current user id and the folder's
                // group and id are passed in, and every other argument is a fixed value.
                documentDb.InsertDocument(folderInfo.GroupId, currentUserId, dbFolderId, doc.SizeOfFile, doc.Name, string.Empty, string.Empty, 0, 0, 0, "Y", string.Empty, -1, ownerType, "via Sync", "via Sync", 1);
            }
        }

        public void SyncFolders(int dbFolderId)
        {
            // Only the direct children of the folder are compared; this method does not visit
            // folders nested deeper.
            List<FolderInfo> folders = documentDb.GetChildrenFolders(dbFolderId);

            FolderInfo folderInfo = documentDb.GetFolderInfo(dbFolderId);
            string virtualFolder = documentDb.GetVirtualFolder(folderInfo.CreatedByUserId, folderInfo.GroupId, dbFolderId);

            OCFile.CreateDirectory(virtualFolder);

            var documentInDbList = FullFolderListFromDb(folders);
            var documentInFolderList = FullDirectoryListFromFolder(virtualFolder);

            var folderToDelete = InDbNotInFolder(documentInDbList, documentInFolderList);

            foreach (var folder in folderToDelete)
            {
                // Deletion runs under the parent folder's creator id, not under a user id supplied
                // by the caller.
                documentDb.DeleteFolderDB(folderInfo.CreatedByUserId, true, folder.Id, true);
            }

            var folderToInsert = InFolderNotInDb(documentInDbList, documentInFolderList);

            foreach (var folder in folderToInsert)
            {
                documentDb.CreateNewFolder(folderInfo.CreatedByUserId, folderInfo.GroupId, dbFolderId, folder.Name);
            }


        }

        private List<DocumentItem> FullFileListFromFolder(string path)
        {
            var fileList = new List<DocumentItem>();
            try
            {
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(path);

                foreach (System.IO.FileInfo f in dir.GetFiles())
                {
                    // The size is the file's byte length divided by Constants.OneMB. The creation
                    // and write times are stored here but play no part in matching.
                    fileList.Add(new DocumentItem() { Name = f.Name, IsFolder = false, SizeOfFile = (f.Length / Constants.OneMB), CreatedTime = f.CreationTime, UpdatedTime = f.LastWriteTime });
                }

                return fileList;
            }
            catch (System.Exception exception)
            {
                OCLogger.WriteError("File could not be accessed: " + exception.Message);
                // Any IO error is logged, and null is returned in place of a list.
                return null;
            }

        }

        private List<DocumentItem> FullDirectoryListFromFolder(string path)
        {
            var fileList = new List<DocumentItem>();
            try
            {
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(path);

                foreach (System.IO.DirectoryInfo folder in dir.GetDirectories())
                {
                    fileList.Add(new DocumentItem() { Name = folder.Name, CreatedTime = folder.CreationTime, UpdatedTime = folder.LastWriteTime, IsFolder = true });
                }

                return fileList;
            }
            catch (System.Exception exception)
            {
                OCLogger.WriteError("Directory could not be accessed: " + exception.Message);
                return null;
            }

        }
        private List<DocumentItem> FullFileListFromDb(List<DocumentInfo> documents)
        {
            var fileList = new List<DocumentItem>();
            foreach (var document in documents)
            {
                fileList.Add(new DocumentItem() { Id = document.DocumentId, Name = document.DocumentName, IsFolder = false });
            }
            return fileList;
        }
        private List<DocumentItem> FullFolderListFromDb(List<FolderInfo> folders)
        {
            var fileList = new List<DocumentItem>();
            foreach (var folder in folders)
            {
                fileList.Add(new DocumentItem() { Id = folder.FolderId, Name = folder.FolderName, IsFolder = true });
            }
            return fileList;
        }

        private List<DocumentItem> InDbNotInFolder(List<DocumentItem> db, List<DocumentItem> folder)
        {
            // Names use ordinal, case-sensitive string equality, so "Report.pdf" and "report.pdf"
            // count as different entries and lead to one delete and one insert.
            return db.Where(x => !folder.Any(y => y.Name == x.Name && y.IsFolder == x.IsFolder)).ToList();
        }

        private List<DocumentItem> InFolderNotInDb(List<DocumentItem> db, List<DocumentItem> folder)
        {
            // Returns the disk entries that have no database row with the same name and kind;
            // these are the entries the sync methods insert.
            return folder.Where(x => !db.Any(y => y.Name == x.Name && y.IsFolder == x.IsFolder)).ToList();
        }

    }
}
