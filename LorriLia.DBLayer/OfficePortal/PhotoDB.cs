/*
 * Manages photo albums and photos, pairing database calls with files under each album's upload
 * folder. Creating an album runs InsPhotoAlbumSP and then makes a folder plus a THMB subfolder.
 * Uploads go through DocumentDB, which checks for duplicate names and disk space and stores the
 * file; a thumbnail is then written into THMB. Deletes run the DocumentDB delete first and remove
 * files or the whole folder only when it reports success. An album's folder is always derived from
 * Constants.GetUploadApplicationPath for the Album object type, mapped through
 * OCConvert.ToUploadGroupPath.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Web;

namespace LorriLia.DBLayer.OfficePortal
{
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.BusinessLayer.Framework.Profile;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.BusinessLayer.OfficePortal;

    /// <summary>
    /// Summary description for Photo.
    /// </summary>
    public class PhotoDB : LorriLiaDB
    {
        /// <summary>
        /// Resource lookup used to localize the messages SavePostedFile returns; every constructor
        /// assigns it.
        /// </summary>
        protected OCResources ocr;

        #region Constructor

        public PhotoDB(string connectionString)
            : base(connectionString)
        {
            ocr = new OCResources();
        }

        public PhotoDB()
            : base()
        {
            ocr = new OCResources();
        }
        
        /// <summary>
        /// Reuses an existing OCResources; this constructor calls the parameterless base
        /// constructor implicitly.
        /// </summary>
        public PhotoDB(OCResources theOcr)
        {
            ocr = theOcr;
        }
        #endregion

        #region Album

        /// <summary>
        /// Gets the list of album associated with the current user
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataSet GetAlbumList(int userId)
        {
            // Only createdDate is shifted to the user time zone, using the ConvertToUserTz(ds,
            // column, 0, true, null) overload.
            SetSPDataAdapter("GetPhotoAlbumListSP");
            AddParameter("@userId", userId);
            DataSet result = Fill();
            OCDateTime.ConvertToUserTz(result, "createdDate", 0, true, null);
            return result;
        }

        /// <summary>
        /// Gets the list of photos associated with a particular album
        /// </summary>
        /// <param name="albumId"></param>
        /// <returns></returns>
        public DataSet GetPhotoList(int albumId)
        {
            // Photo rows carry their date in a column named cdate, so that is the one converted.
            SetSPDataAdapter("GetPhotoListByAlbumSP");
            AddParameter("@albumId", albumId);
            DataSet result = Fill();
            OCDateTime.ConvertToUserTz(result, "cdate", 0, true, null);
            return result;
        }

        /// <summary>
        /// Inserts a photo album with an input of folder name
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public int InsertAlbum(string folderName, int userId, int groupId)
        {
            // No transaction: the album row is written first and the directories afterwards. If
            // CreateDirectory throws, the row stays in place.
            SetSPCommand("InsPhotoAlbumSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddParameter("@folderName", folderName, 250);
            AddOutputParameter("@retVal", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // @retVal is unboxed straight to int. Only a positive value is treated as a new album
            // id; for zero or a negative value no folders are created and the value is returned as
            // is.
            int albumId = (int)GetParameterValue("@retVal");
            if (albumId > 0)
            {
                //get the upload path for the group
                string folderPath = Constants.GetUploadApplicationPath(groupId, (int)BusinessConstants.ObjectType.Album, albumId);
                string dir = OCConvert.ToUploadGroupPath(folderPath);
                //Create the directory
                OCFile.CreateDirectory(dir);
                //Create the thumbnail directory
                dir += "\\THMB";
                // The THMB subfolder is where SavePostedFile writes thumbnails and DeletePhoto
                // removes them.
                OCFile.CreateDirectory(dir);
            }
            return albumId;
        }

        #endregion

        /// <summary>
        /// Get the photo detail based on the photo id
        /// </summary>
        /// <param name="photoId"></param>
        /// <returns></returns>
        public PhotoInfo GetPhotoDetail(int photoId)
        {
            SetSPCommand("GetPhotoDetailSP");
            AddParameter("@photoId", photoId);
            SqlDataReader dr = ExecuteReader();
            PhotoInfo photoInfo = null;
            // Each row overwrites photoInfo, so the last row wins; with no rows the method returns
            // null.
            while (dr.Read())
            {
                // The owner's name is built as "lastName, firstName", and the direct string casts
                // require both columns to be non-null. The fourth constructor argument is always
                // empty.
                photoInfo = new PhotoInfo(photoId, dr["imgName"].ToString(), Convert.ToInt32(dr["fid"]), string.Empty, dr["imgDesc"].ToString(), Convert.ToDateTime(dr["cdate"]), Convert.ToInt32(dr["cuid"]), (string)dr["lastName"] + ", " + (string)dr["firstName"], dr["folderName"].ToString());
            }
            dr.Close();
            return photoInfo;
        }

        /// <summary>
        /// Edit the photo details (Name and Description)
        /// </summary>
        /// <param name="photoId"></param>
        /// <param name="photoName"></param>
        /// <param name="photoDesc"></param>
        /// <returns></returns>
        public int EditPhotoDetail(int photoId, string photoName, string photoDesc)
        {
            SetSPCommand("UpdPhotoDetailSP");
            AddParameter("@photoId", photoId);
            AddParameter("@photoName", photoName, 200);
            AddParameter("@photoDesc", photoDesc, 300);
            ExecuteNonQuery();
            // Always returns 0 once ExecuteNonQuery completes; errors surface as exceptions, not
            // through this value.
            return 0;
        }

        /// <summary>
        /// Photo Targets for Adding to Albums
        /// </summary>
        /// <param name="postedFile">Photo being added</param>
        /// <returns></returns>
        public string SavePostedFile(HttpPostedFile postedFile, string postedTitle, string postedDescription, int albumId, ConfigureInfo session)
        {
            // The prefix is the file name truncated to 50 characters plus ": ". It is built before
            // the empty-name check and begins every non-empty message returned below.
            string file = OCString.TruncateFront(postedFile.FileName, 50) + ": ";
            if (postedFile.FileName == string.Empty)
            {
                return string.Empty;
            }
            // The extension is upper-cased before the comparison, so photo.Png passes while
            // photo.jpeg fails because ".JPEG" is not in the list.
            string extension = Path.GetExtension(postedFile.FileName).ToUpper();

            if (!extension.Equals(".GIF") && !extension.Equals(".JPG") && !extension.Equals(".PNG"))
            {
                return file + ocr["Only files with gif, jpg and png extensions are allowed"];
            }

            DocumentDB documentDB = new DocumentDB();
            // Duplicates are checked within the album by file name alone, after Path.GetFileName
            // strips any client path.
            if (documentDB.IsDocumentPresent(albumId, Path.GetFileName(postedFile.FileName)))
            {
                return file + ocr["File with same name is already present in the Album"];
            }

            double docSize = postedFile.ContentLength / Constants.OneMB;
            double remDiskSpace = 0;
            double totDiskSpaceUsed = 0;
            ReturnStatus CalculateDiskSpaceUsed = documentDB.GetDiskSpaceUsed(session.UserId, ref totDiskSpaceUsed, ref remDiskSpace);
            // A failing disk-space lookup returns an empty string, the same result as an empty
            // file name, so callers cannot tell the two apart.
            if (CalculateDiskSpaceUsed != ReturnStatus.Success)
                return string.Empty;

            int returnValue = documentDB.InsertFileAndDocument(session.GroupId, Path.GetFileName(postedFile.FileName), postedFile.InputStream, albumId, string.Empty, postedTitle, "N", 17, 1, albumId, postedDescription, session.UserId, string.Empty, session.GroupName, session.Name, true);
            // InsertFileAndDocument reports failure through its return value.
            // Constants.NotAvailable and DBConstants.NoSpaceAvailable each get their own message,
            // and any other value counts as stored.
            if (returnValue == Constants.NotAvailable)
            {
                file += ocr["Could not be saved on the server"];
            }
            else if (returnValue == DBConstants.NoSpaceAvailable)
            {
                file += ocr["No Space Available"];
            }
            else
            {
                string folderPath = Constants.GetUploadApplicationPath(session.GroupId, (int)BusinessConstants.ObjectType.Album, albumId);
                string dir = OCConvert.ToUploadGroupPath(folderPath);
                // The thumbnail is written from the stored file into THMB under the same file
                // name, the layout DeletePhoto later removes.
                OCImage.CreateThumbnail(dir + "\\" + Path.GetFileName(postedFile.FileName), dir + "\\THMB\\" + Path.GetFileName(postedFile.FileName), 60);
                file += ocr["Successfully Uploaded"];
            }
            return file;
        }

        #region Delete Photo/Album

        /// <summary>
        /// Deletes the selected photo from the database
        /// </summary>
        /// <param name="photoId"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool DeletePhoto(int photoId, int albumId, string fileName, int groupId, int userId, bool isAdmin)
        {
            // The database delete comes first. Files are removed only when DeleteDocumentDB
            // returns DocumentDeleted; otherwise false is returned and the disk is left alone.
            DocumentDB docDB = new DocumentDB();
            string docHistoryRefFile = string.Empty;
            // detach the document from all items in db
            if (docDB.DeleteDocumentDB(photoId, -1) == DocumentStatus.DocumentDeleteStatus.DocumentDeleted)
            {
                string folderPath = Constants.GetUploadApplicationPath(groupId, (int)BusinessConstants.ObjectType.Album, albumId);
                string dir = OCConvert.ToUploadGroupPath(folderPath);
                try
                {
                    // File.Delete does not throw for a missing file. Other IO failures are
                    // rethrown as ExceptionType.FileSystemDelete, after the database record is
                    // already gone.
                    File.Delete(dir + '/' + fileName);
                    File.Delete(dir + "/THMB/" + fileName);
                    return true;
                }
                catch (Exception ex)
                {
                    throw new OCException(ExceptionType.FileSystemDelete, ex);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Delete all photos and the album
        /// </summary>
        /// <param name="albumId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="isAdmin"></param>
        /// <returns></returns>
        public DocumentStatus.DeleteFolderStatus DeleteAlbum(int albumId, int groupId, int userId, bool isAdmin)
        {
            DocumentStatus.DeleteFolderStatus dfs = DocumentStatus.DeleteFolderStatus.Success;
            DocumentDB docDB = new DocumentDB();
            // The result of DocumentDB's folder delete decides what happens; any status other than
            // Success is returned without touching the disk.
            dfs = docDB.DeleteFolderDB(userId, isAdmin, albumId, false);
            if (dfs == DocumentStatus.DeleteFolderStatus.Success)
            {
                string folderPath = Constants.GetUploadApplicationPath(groupId, (int)BusinessConstants.ObjectType.Album, albumId);
                string dir = OCConvert.ToUploadGroupPath(folderPath);
                try
                {
                    // Removes the album folder with THMB and all files. A missing folder throws,
                    // and that is rethrown as ExceptionType.FileSystemDelete.
                    Directory.Delete(dir, true);   // recursively delete subfolders and files
                }
                catch (Exception ex)
                {
                    throw new OCException(ExceptionType.FileSystemDelete, ex);
                }
                dfs = DocumentStatus.DeleteFolderStatus.Success;
            }
            return dfs;
        }
        #endregion

    }
}
