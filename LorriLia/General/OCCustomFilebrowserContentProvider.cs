using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI.Widgets;
using System.Drawing.Imaging;
using System.Drawing;
using System;
using LorriLia.Utils;

namespace LorriLia.General
{
    /// <summary>
    /// File browser content provider that maps the photo albums folder of the current group
    /// </summary>
    public class OCCustomFilebrowserContentProvider : FileSystemContentProvider
    {
        private string _itemHandlerPath; //  Receives the controlled item
        /// <summary>
        /// Keys are virtual roots and values are physical roots. Initialize adds only the "Photo
        /// Albums" entry.
        /// </summary>
        private Dictionary<string, string> mappedPathsInConfigFile;

        protected string ItemHandlerPath
        {
            get { return this._itemHandlerPath; }
        }

        protected Dictionary<string, string> MappedPaths
        {
            get { return this.mappedPathsInConfigFile; }
        }

        public OCCustomFilebrowserContentProvider(HttpContext context, string[] searchPatterns,
                                string[] viewPaths, string[] uploadPaths, string[] deletePaths,
                                string selectedUrl, string selectedItemTag)
            : base(context, searchPatterns, viewPaths, uploadPaths, deletePaths, selectedUrl, selectedItemTag)
        {
            // Runs after the base constructor, so the mapping is rebuilt for each provider
            // instance and the session's current group.
            this.Initialize();
        }

        /// <summary>
        /// Performs common initialization tasks
        /// </summary>
        private void Initialize()
        {
            OCResources ocr = new OCResources();
            // Used as the base of every file URL built in GetFiles.
            _itemHandlerPath = ocr.AppPath(@"FileSystemHandler.ashx");
            this.mappedPathsInConfigFile = new Dictionary<string, string>();

            // Add Default Application Path for All Integration Virtual Paths
            string appUploadPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, 17, -2);
            // The group's upload folder becomes the physical root, and its "Photo Albums"
            // subfolder is created on each construction.
            string uploadAppPath = OCConvert.ToUploadGroupPath(appUploadPath);
            OCFile.CreateDirectory(uploadAppPath + @"\Photo Albums");

            // A virtual path such as "Photo Albums/Trip/a.jpg" resolves to uploadAppPath +
            // "\Trip\a.jpg".
            this.mappedPathsInConfigFile.Add(@"Photo Albums", uploadAppPath);
        }

        /// <summary>
        /// Resolves the specified virtual path to a Directory Item, containing full directory structure
        /// </summary>
        /// <param name="path">The path to be resolved</param>
        /// <returns>Full Structure DirectoryItem instance representing the directory structure provided</returns>
        public override DirectoryItem ResolveRootDirectoryAsTree(string path)
        {
            string backSlashPath;
            string alias = String.Empty;

            // Physical input is mapped back to a virtual alias by removing the matching physical
            // root. For example, uploadAppPath + "\Trip" gives "Photo Albums/Trip/".
            if (PathHelper.IsSharedPath(path) || PathHelper.IsPhysicalPath(path))
            {
                backSlashPath = path;

                foreach (KeyValuePair<string, string> pair in this.MappedPaths)
                {
                    if (backSlashPath.StartsWith(pair.Value, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        string shared = backSlashPath.Substring(pair.Value.Length);
                        alias = pair.Key + shared.Replace('\\', '/');

                        alias = PathHelper.AddEndingSlash(alias, '/');
                        // The first matching root wins, so the order of entries in MappedPaths
                        // matters once there are several.
                        break;
                    }
                }
            }
            else
            {
                alias = PathHelper.AddEndingSlash(path, '/');
                // Null means the path is unmapped or resolves outside its root, and the caller
                // receives null.
                backSlashPath = this.GetPhysicalFromVirtualPath(path); //Get real path

                if (backSlashPath == null)
                    return null;
            }

            // The item name is the text before the first '/', for example "Photo Albums" from
            // "Photo Albums/Trip/". The root carries no files and one level of subfolders.
            return new DirectoryItem(alias.Substring(0, alias.IndexOf('/')), string.Empty, alias, string.Empty, this.GetPermissions(backSlashPath), new FileItem[0], this.GetDirectories(alias));
        }
        /// <summary>
        /// Returns directory by virtual path
        /// </summary>
        /// <param name="virtualPath">virtual path</param>
        /// <returns>A DirectoryItem which contains information about the directory on the path</returns>
        public override DirectoryItem ResolveDirectory(string virtualPath)
        {
            string physicalPath = this.GetPhysicalFromVirtualPath(virtualPath);
            if (physicalPath == null)
            {
                return null;
            }

            // The name is the last physical folder name. Files are listed but subfolders are not,
            // so a tree is built one level per call.
            DirectoryItem result = new DirectoryItem(PathHelper.GetDirectoryName(physicalPath), virtualPath,
                                                     virtualPath, virtualPath, this.GetPermissions(physicalPath),
                                                     this.GetFiles(virtualPath), new DirectoryItem[0]);

            return result;
        }
        /// <summary>
        /// Moves Directory to other location
        /// </summary>
        /// <param name="virtualSourcePath">virtual path to the directory that will be moved</param>
        /// <param name="virtualDestPath">virtual path to new parent directory where directory will be moved in</param>
        /// <returns>A string contains error message or is empty when operation is successful</returns>
        public override string MoveDirectory(string virtualSourcePath, string virtualDestPath)
        {
            // Both paths get a trailing '/' before they are resolved and before the parent check.
            virtualSourcePath = PathHelper.AddEndingSlash(virtualSourcePath, '/');
            virtualDestPath = PathHelper.AddEndingSlash(virtualDestPath, '/');

            string sourceDirectory = this.GetPhysicalFromVirtualPath(virtualSourcePath);
            if (sourceDirectory == null)
            {
                return string.Format("The virtual path :'{0}' cannot be converted to a physical path", virtualSourcePath);
            }

            string destDirectory = this.GetPhysicalFromVirtualPath(virtualDestPath);
            if (destDirectory == null)
            {
                return string.Format("The virtual path :'{0}' cannot be converted to a physical path", virtualDestPath);
            }
            // The folder to be created is dest plus the source folder's name. For example,
            // "...\B\" + "A" gives "...\B\A", and the move is refused if that folder exists.
            string newDirectory = PathHelper.AddEndingSlash(destDirectory, '\\') + PathHelper.GetDirectoryName(sourceDirectory);

            if (System.IO.Directory.Exists(newDirectory))
            {
                string error = string.Format("The folder '{0}' already exists", virtualDestPath);
                return error;
            }

            // Refuses to move a folder into itself or into one of its descendants, as judged by
            // IsParentOf on the virtual paths.
            if (PathHelper.IsParentOf(virtualSourcePath, virtualDestPath))
            {
                string error = string.Format("The folder  '{0}' is parent of the '{1}' directory. Operation is canceled!", virtualSourcePath, virtualDestPath);
                return error;
            }

            // The helper's result string is passed through unchanged. Per the summary, an empty
            // string means success.
            string result = LorriLia.Component.Web.UI.FileSystem.MoveDirectorty(sourceDirectory, destDirectory,
                                                                 virtualSourcePath, virtualDestPath);
            return result;
        }
        /// <summary>
        /// Moves file to other location
        /// </summary>
        /// <param name="virtualSourcePath">virtual path to the file that will be moved</param>
        /// <param name="virtualDestPath">virtual path to new directory where file will be moved in</param>
        /// <returns>A string contains error message or is empty when operation is successful</returns>
        public override string MoveFile(string virtualSourcePath, string virtualDestPath)
        {
            string sourceDirectory = this.GetPhysicalFromVirtualPath(virtualSourcePath);
            if (sourceDirectory == null)
            {
                return string.Format("The virtual path :'{0}' cannot be converted to a physical path", virtualSourcePath);
            }

            string destDirectory = this.GetPhysicalFromVirtualPath(virtualDestPath);
            if (destDirectory == null)
            {
                return string.Format("The virtual path :'{0}' cannot be converted to a physical path", virtualDestPath);
            }

            if (File.Exists(destDirectory))
            {
                string error = string.Format("The file '{0}' already exists", virtualDestPath);
                return error;
            }

            string result = LorriLia.Component.Web.UI.FileSystem.MoveFile(sourceDirectory, destDirectory,
                                                            virtualSourcePath, virtualDestPath);

            return result;
        }
        /// <summary>
        /// Deletes Directory by provided virtual path
        /// </summary>
        /// <param name="virtualTargetPath">virtual path to directory that will be deleted</param>
        /// <returns>A string contains error message or is empty when operation was successful.</returns>
        public override string DeleteDirectory(string virtualTargetPath)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(virtualTargetPath);
            if (targetDirectory == null)
            {
                return string.Format("The virtual path : '{0}' cannot be converted to a physical path", virtualTargetPath);
            }

            string result = LorriLia.Component.Web.UI.FileSystem.DeleteDirectory(targetDirectory, virtualTargetPath);
            return result;
        }
        /// <summary>
        /// Deletes the file by provided path
        /// </summary>
        /// <param name="virtualTargetPath">The virtual path to the file that will be deleted</param>
        /// <returns>A string contains error message or is empty is operation was successful.</returns>
        public override string DeleteFile(string virtualTargetPath)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(virtualTargetPath);
            if (targetDirectory == null)
            {
                return string.Format("The virtual path :'{0} cannot be converted to a physical path", virtualTargetPath);
            }

            //On File Delete - Get DB DocumentSpace and Recalculate, 
            //Passing Size, need to multiple with negative number
            DBLayer.Desktop.DocumentDB documentDB = new LorriLia.DBLayer.Desktop.DocumentDB();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(targetDirectory);
            // Usage is tracked in megabytes of 1,048,576 bytes. A 2,097,152-byte file gives -2.0.
            double documentSpace = (-1.0) * (fileInfo.Length / 1048576.0);
            // Usage is reduced before the file itself is deleted.
            documentDB.UpdateDocumentPhotoSpace(documentSpace, SessionSettings.GroupId);

            string result = LorriLia.Component.Web.UI.FileSystem.DeleteFile(targetDirectory, virtualTargetPath);
            return result;
        }
        /// <summary>
        /// Copies Directory to other location
        /// </summary>
        /// <param name="virtualSourcePath">virtual path to the directory that will be copied</param>
        /// <param name="virtualDestPath">virtual path to new parent directory where directory will be copied in</param>
        /// <returns>A string contains error message or is empty if operation was successful</returns>
        public override string CopyDirectory(string virtualSourcePath, string virtualDestPath)
        {
            string sourceDirectory = this.GetPhysicalFromVirtualPath(virtualSourcePath);
            if (sourceDirectory == null)
            {
                return string.Format("The virtual path : '{0}' cannot be converted to a physical path", virtualSourcePath);
            }

            string destDirectory = this.GetPhysicalFromVirtualPath(virtualDestPath);
            if (destDirectory == null)
            {
                return string.Format("The virtual path : '{0}' cannot be converted to a physical path", virtualDestPath);
            }
            // Same target rule as MoveDirectory: dest plus the source folder's name must not exist
            // yet.
            string newDirectory = PathHelper.AddEndingSlash(destDirectory, '\\') + PathHelper.GetDirectoryName(sourceDirectory);

            if (System.IO.Directory.Exists(newDirectory))
            {
                string error = string.Format("The folder: '{0}{1}' already exists", virtualDestPath, PathHelper.GetDirectoryName(sourceDirectory));
                return error;
            }

            // Copying a folder into its own subtree is refused.
            if (PathHelper.IsParentOf(virtualSourcePath, virtualDestPath))
            {
                string error = string.Format("The directory: '{0}' is parent of the '{1}' directory. Operation is canceled!", virtualSourcePath, virtualDestPath);
                return error;
            }

            string result = LorriLia.Component.Web.UI.FileSystem.CopyDirectory(sourceDirectory, destDirectory,
                                                                 virtualSourcePath, virtualDestPath);
            return result;
        }
        /// <summary>
        /// Copies file to other location
        /// </summary>
        /// <param name="virtualSourcePath">virtual path to the directory that will be copied</param>
        /// <param name="virtualDestPath">virtual path to directory where file will be copied in</param>
        /// <returns>A string contains error message or is empty if operation was successful</returns>
        public override string CopyFile(string virtualSourcePath, string virtualDestPath)
        {
            string sourceDirectory = this.GetPhysicalFromVirtualPath(virtualSourcePath);
            if (sourceDirectory == null)
            {
                return string.Format("The virtual path: '{0}' cannot be converted to a physical path", virtualSourcePath);
            }

            string destDirectory = this.GetPhysicalFromVirtualPath(virtualDestPath);
            if (destDirectory == null)
            {
                return string.Format("The virtual path: '{0}' cannot be converted to a physical path", virtualDestPath);
            }

            if (File.Exists(destDirectory))
            {
                string error = string.Format("The file: '{0}' already exists. Operation IS canceled!", virtualDestPath);
                return error;
            }

            string result = LorriLia.Component.Web.UI.FileSystem.CopyFile(sourceDirectory, destDirectory,
                                                            virtualSourcePath, virtualDestPath);

            return result;
        }
        /// <summary>
        /// Create New directory 
        /// </summary>
        /// <param name="virtualTargetPath">Virtual path to the new directory parent</param>
        /// <param name="name">directory the new directory name</param>
        /// <returns>A string contains error message or is empty if operation was successful</returns>
        public override string CreateDirectory(string virtualTargetPath, string name)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(virtualTargetPath);
            if (targetDirectory == null)
            {
                return string.Format("The virtual path: '{0}' cannot be converted to a physical path", virtualTargetPath);
            }

            // For example, "Photo Albums/Trip" + "Day1" gives "Photo Albums/Trip/Day1". Resolving
            // the combined path also rejects names that would leave the mapped root, such as "..".
            string virtualDirPath = PathHelper.AddEndingSlash(virtualTargetPath, '/') + name;
            string destDirectory = this.GetPhysicalFromVirtualPath(virtualDirPath);
            if (destDirectory == null)
            {
                return string.Format("The virtual path: '{0}'  cannot be converted to a physical path", virtualDirPath);
            }

            if (System.IO.Directory.Exists(destDirectory))
            {
                string error = string.Format("The directory: '{0}' already exists", virtualDirPath);
                return error;
            }

            // The helper creates the folder by parent and name, not by the resolved destDirectory.
            string result = LorriLia.Component.Web.UI.FileSystem.CreateDirectory(targetDirectory, name, virtualTargetPath);
            return result;
        }

        /// <summary>
        /// Return true if files may be written to the specified path
        /// </summary>
        /// <param name="virtualTargetPath">The specified path</param>
        /// <returns>True or False</returns>
        public override bool CheckWritePermissions(string virtualTargetPath)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(virtualTargetPath);
            if (targetDirectory == null)
            {
                return false;
            }

            // Writing needs both a match in UploadPaths and the helper's write check.
            return (CheckPermissions(targetDirectory, PathPermissions.Upload) && LorriLia.Component.Web.UI.FileSystem.CheckWritePermission(targetDirectory, virtualTargetPath));
        }

        /// <summary>
        /// Return true if files may be deleted from the specified path
        /// </summary>
        /// <param name="virtualTargetPath">The specified path</param>
        /// <returns>True or False</returns>
        public override bool CheckDeletePermissions(string virtualTargetPath)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(virtualTargetPath);
            if (targetDirectory == null)
            {
                return false;
            }

            // Deleting needs a match in DeletePaths and also the helper's write check.
            return (CheckPermissions(targetDirectory, PathPermissions.Delete) && LorriLia.Component.Web.UI.FileSystem.CheckWritePermission(targetDirectory, virtualTargetPath));
        }

         /// <summary>
        /// Return true if the specified path may be read
        /// </summary>
        /// <param name="folderPath">The specified path</param>
        /// <returns>True or False</returns>
        public override bool CheckReadPermissions(string folderPath)
        {
            string targetDirectory = this.GetPhysicalFromVirtualPath(folderPath);
            if (targetDirectory == null)
            {
                return false;
            }

            // Reading is decided by ViewPaths alone.
            bool result = CheckPermissions(targetDirectory, PathPermissions.Read);
            return result;
        }

        /// <summary>
        /// Performs actual check of permission for a folder path
        /// </summary>
        /// <param name="folderPath">The path to the folder that will be checked</param>
        /// <param name="permToCheck">The permission that will be checked. Only Read, Upload and Delete can be validated.</param>
        /// <returns>True or False</returns>
        private bool CheckPermissions(string folderPath, PathPermissions permToCheck)
        {
            folderPath = folderPath.TrimEnd(this.PhysicalPathSeparator) + this.PhysicalPathSeparator;

            string[] allowedPaths;

            // Only one list is consulted. Upload wins over Delete if both flags are passed, and
            // any other value falls back to ViewPaths.
            if ((permToCheck & PathPermissions.Upload) != 0)
                allowedPaths = this.UploadPaths;
            else if ((permToCheck & PathPermissions.Delete) != 0)
                allowedPaths = this.DeletePaths;
            else
                allowedPaths = this.ViewPaths;

            foreach (string item in allowedPaths)
            {
                // Empty entries are skipped because an empty prefix would match every path.
                if (!String.IsNullOrEmpty(item) && folderPath.StartsWith(item, System.StringComparison.OrdinalIgnoreCase))
                {
                    string allowedDir = item.TrimEnd(this.PhysicalPathSeparator);
                    //Check to prevent "C:\ABCD\" from giving access to "C:\ABCDEFG".
                    if (folderPath.Length > allowedDir.Length && folderPath[allowedDir.Length] == this.PhysicalPathSeparator)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Stores an uploaded file on the disk.
        /// If the path does not exist acording to the mapping files - it creates the missing directories.
        /// </summary>
        /// <param name="file">The uploaded file</param>
        /// <param name="path">The destination's path</param>
        /// <param name="name">The destination's name</param>
        /// <param name="arguments">Array of additional arguments</param>
        /// <returns>A string contains error message or is empty if operation was successful</returns>
        public override string StoreFile(Telerik.Web.UI.UploadedFile file, string path, string name, params string[] arguments)
        {
            // The variable holds the physical directory from here on. A null result returns an
            // empty string before anything is written.
            string virtFilePath = this.GetPhysicalFromVirtualPath(path);
            if (virtFilePath == null)
            {
                return string.Empty;
            }

            //If the directory does not exist - create entire path
            OCFile.CreateDirectory(virtFilePath);
            // The name is appended only after the directory exists. For example, "...\Trip" +
            // "a.jpg" gives "...\Trip\a.jpg".
            virtFilePath = PathHelper.AddEndingSlash(virtFilePath, '\\') + name;

            //Get Account Disk Quota
            DBLayer.Desktop.DocumentDB documentDB = new LorriLia.DBLayer.Desktop.DocumentDB();
            double acctQuota = 0;
            double acctDocumentSpace = 0;
            // Quota and used space come back through ref. They are compared directly with the
            // upload size in megabytes, for example 5,242,880 bytes gives 5.0. Reaching the quota
            // exactly is allowed; only exceeding it is rejected.
            documentDB.GetDiskSpaceUsedForAccount(SessionSettings.AccountId, ref acctQuota, ref acctDocumentSpace);

            //Get DB DocumentSpace
            //Recalculate DocumentSpace
            double documentSpace = (double)file.ContentLength / 1048576.0F;
            //When Document exceeded Account Quota - restrict (XDESK-1418)
            if (documentSpace + acctDocumentSpace > acctQuota)
            {
                // The alert is registered on the current page under a fixed key, and the error
                // text is returned to the browser control as well.
                Page p = HttpContext.Current.Handler as Page;
                string script = string.Format(
                    @"<script language='javascript'>
                        alert('File can not be uploaded, because your Account disk space quota is exceeded.');
                    </script>");
                p.ClientScript.RegisterStartupScript(p.GetType(), "SetHelpFileOnLoad", script);
                return "Error : File can not be uploaded, because your Account disk space quota is exceeded.";
            }

            // Usage is increased before SaveAs writes the file.
            documentDB.UpdateDocumentPhotoSpace(documentSpace, SessionSettings.GroupId);

            //Write the file using the new path
            file.SaveAs(virtFilePath);

            // Returns the virtual path of the stored file. For example, "Photo Albums/Trip/" +
            // "a.jpg".
            return PathHelper.AddEndingSlash(path, '/') + name;
        }

        public override string StoreFile(HttpPostedFile file, string path, string name, params string[] arguments)
        {
            // This overload skips the quota check and the usage update done in the overload above.
            return base.StoreFile(file, path, name, arguments);
        }

        /// <summary>
        /// Exports a bitmap to the specified path
        /// </summary>
        /// <param name="bitmap">The bitmap to be exported</param>
        /// <param name="url">The destination's url</param>
        /// <param name="format">Format of the image</param>
        /// <returns></returns>
        public override string StoreBitmap(Bitmap bitmap, string url, ImageFormat format)
        {
            string virtPath = FileBrowserContentProvider.RemoveProtocolNameAndServerName(url);
            string filePath = this.GetPhysicalFromVirtualPath(virtPath);
            if (filePath == null)
            {
                return string.Empty;
            }

            // StreamWriter.Null lets the finally block call Close without a null check when the
            // constructor throws.
            StreamWriter fStream = StreamWriter.Null;
            try
            {
                fStream = new StreamWriter(filePath);
                bitmap.Save(fStream.BaseStream, format);
            }
            catch (IOException)
            {
                // Only IOException becomes an error string. Other exceptions propagate after the
                // stream is closed.
                return @"The image cannot be stored!";
            }
            finally
            {
                fStream.Close();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the file specified in the url
        /// </summary>
        /// <param name="url">the url to a file</param>
        /// <returns>used file's name </returns>
        public override string GetFileName(string url)
        {
            string virtPath = FileBrowserContentProvider.RemoveProtocolNameAndServerName(url);

            // Only strips the protocol and server. The path is not checked against the mappings.
            return Path.GetFileName(virtPath);
        }

        /// <summary>
        /// Returs file stream by a url
        /// </summary>
        /// <param name="url">The url of the file</param>
        /// <returns></returns>
        public override Stream GetFile(string url)
        {
            string virtPath = FileBrowserContentProvider.RemoveProtocolNameAndServerName(url);
            string filePath = this.GetPhysicalFromVirtualPath(virtPath);
            if (filePath == null)
            {
                return null;
            }

            if (!File.Exists(filePath))
            {
                return null;
            }
            // Null covers both unmapped and missing files. The caller owns the returned stream and
            // must dispose it.
            return File.OpenRead(filePath);
        }

        public override bool CanCreateDirectory
        {
            get { return true; }
        }

        #region Resolving paths
        /// <summary>
        ///Reverse searches for relative virtual path (path without leading "~") from physical path
        /// </summary>
        /// <param name="path">A physical path that will be resolved</param>
        /// <returns>returns the relative virtual path of the path that was provided</returns>
        public override string GetPath(string path)
        {
            // For example, "Photo Albums/Trip/a.jpg" becomes "~/Photo Albums/Trip/a.jpg", then
            // "~/Photo Albums/Trip/", and finally "Photo Albums/Trip/" once "~/" is removed.
            string mockPath = "~/" + path;
            string parent = VirtualPathUtility.GetDirectory(mockPath);
            parent = parent.Remove(0, 2);
            return parent;
        }

        public override char PathSeparator
        {
            get { return '/'; }
        }

        /// <summary>
        /// This is the path separator for file system.
        /// </summary>
        private char PhysicalPathSeparator
        {
            // Virtual paths use '/', physical ones '\'. Both are fixed, so physical paths are
            // expected in Windows form.
            get { return '\\'; }
        }
        #endregion

        #region File system operations
        /// <summary>
        /// Provides the permisions that the user will have on the path provided
        /// </summary>
        /// <param name="physicalPath">The path for which the permissions will be checked</param>
        /// <returns>A PathPermission Enum value that represents the permissions that will be available for the path</returns>
        private PathPermissions GetPermissions(string physicalPath)
        {
            // Read is always granted, whatever ViewPaths holds. Delete and Upload are added only
            // when their lists match.
            PathPermissions result = PathPermissions.Read;

            result = CheckPermissions(physicalPath, PathPermissions.Delete) ? result | PathPermissions.Delete : result;
            result = CheckPermissions(physicalPath, PathPermissions.Upload) ? result | PathPermissions.Upload : result;

            return result;
        }
        /// <summary>
        /// Resolves the physical path for the corresponding file system
        /// </summary>
        /// <param name="virtualPath">The virtual path</param>
        /// <returns>A string representing the physical path, or null if the path was not found</returns>
        private string GetPhysicalFromVirtualPath(string virtualPath)
        {
            // The trailing '/' is removed before the prefix match, so "Photo Albums/" and "Photo
            // Albums" resolve alike.
            virtualPath = PathHelper.RemoveEndingSlash(virtualPath, '/');

            foreach (KeyValuePair<string, string> pair in this.MappedPaths)
            {
                if (virtualPath.StartsWith(pair.Key, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    string filesystem = virtualPath.Substring(pair.Key.Length);
                    filesystem = filesystem.Replace('/', '\\');
                    // For example, "/Trip/a.jpg" becomes "\Trip\a.jpg", giving root +
                    // "\Trip\a.jpg".
                    filesystem = PathHelper.AddStartingSlash(filesystem, '\\');
                    string result = pair.Value + filesystem;
                    string root = Path.GetFullPath(pair.Value).TrimEnd('\\');
                    string fullPath = Path.GetFullPath(result).TrimEnd('\\');
                    if (!fullPath.Equals(root, System.StringComparison.OrdinalIgnoreCase) &&
                        !fullPath.StartsWith(root + "\\", System.StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    // The unnormalised combined path is returned, not fullPath.
                    return result;
                }
            }

            // Null when no mapping matches. Every caller treats null as not found or as an error.
            return null;
        }
        /// <summary>
        /// Searches in a physical path for files and provides information about them
        /// </summary>
        /// <param name="virtualPath">The physical path that will be searched for files</param>
        /// <returns>An Array of FileItem objects containing all files found with the specified SearchPatterns</returns>
        private FileItem[] GetFiles(string virtualPath)
        {
            List<FileItem> files = new List<FileItem>();
            string physicalPath = this.GetPhysicalFromVirtualPath(virtualPath);

            if (physicalPath == null)
            {
                // An unmapped path gives null, while an IOException gives an empty or partial
                // array.
                return null;
            }

            List<string> paths = new List<string>();
            try
            {
                // System.IO.Directory.GetFiles returns duplicates when the search pattern is "*.*" and
                // there are file names with no dots, e.g. "test". This problem is known from .NET 1.0.
                foreach (string pattern in this.SearchPatterns)
                {
                    // Order follows SearchPatterns first, then the order the directory returns.
                    foreach (string file in Directory.GetFiles(physicalPath, pattern))
                    {
                        if (!paths.Contains(file))
                            paths.Add(file);
                    }
                }

                foreach (string file in paths)
                {
                    FileInfo fi = new FileInfo(file);
                    // fi.Name is appended directly after virtualPath, so virtualPath is expected
                    // to end with '/'. For example, "?path=Photo Albums/Trip/a.jpg&group_id=5".
                    string url = string.Format(@"{0}?path={1}{2}&group_id={3}", this.ItemHandlerPath, virtualPath, fi.Name, SessionSettings.GroupId);

                    FileItem f = new FileItem(fi.Name, fi.Extension, fi.Length,
                                              string.Empty, url, null, this.GetPermissions(file));
                    files.Add(f);
                }
            }
            catch (IOException)
            {
            }
            // An IOException partway through leaves the files gathered so far.
            return files.ToArray();
        }
        /// <summary>
        /// Searches in the physical path for sub diretories and provides information about them
        /// </summary>
        /// <param name="virtualPath">The virtual path representing the parent</param>
        /// <returns>An array of DirectoryItem instances, one for each directory found in the subpath</returns>
        private DirectoryItem[] GetDirectories(string virtualPath)
        {
            List<DirectoryItem> dirs = new List<DirectoryItem>();
            string physicalPath = this.GetPhysicalFromVirtualPath(virtualPath);
            if (physicalPath == null)
            {
                return null;
            }

            try
            {
                string[] directories = Directory.GetDirectories(physicalPath);

                foreach (string dir in directories)
                {
                    // Contains tests the whole physical path case-sensitively, so a parent folder
                    // whose name includes "THMB" hides all its children.
                    if (dir.Contains("THMB"))
                    {
                        continue;
                    }

                    DirectoryInfo di = new DirectoryInfo(dir);

                    string returnPath = PathHelper.AddEndingSlash(virtualPath, '/') + PathHelper.GetDirectoryName(dir) + "/";

                    // Children carry no files and a null subfolder list, so only one level is
                    // built here.
                    DirectoryItem dirItem = new DirectoryItem(PathHelper.GetDirectoryName(dir), string.Empty, returnPath,
                                                              PathHelper.AddEndingSlash(virtualPath, '/'), this.GetPermissions(dir), new FileItem[0], null);

                    dirs.Add(dirItem);
                }
            }
            catch (IOException)
            {
            }
            return dirs.ToArray();
        }
        #endregion

    }
}
