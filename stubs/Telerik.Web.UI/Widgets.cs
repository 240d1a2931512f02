// Stand-in for Telerik.Web.UI (a UI suite, not served): the file browser's content provider model, with the members the program calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

namespace Telerik.Web.UI.Widgets
{
    [Flags]
    public enum PathPermissions { Read = 1, Upload = 2, Delete = 4 }

    public abstract class FileBrowserItem
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public string Tag { get; set; }
        public PathPermissions Permissions { get; set; }
    }

    public class FileItem : FileBrowserItem
    {
        public FileItem(string name, string extension, long length, string location, string url, string tag, PathPermissions permissions)
        { Name = name; Extension = extension; Length = length; Location = location; Url = url; Tag = tag; Permissions = permissions; }
        public string Extension { get; set; }
        public long Length { get; set; }
        public string Url { get; set; }
    }

    public class DirectoryItem : FileBrowserItem
    {
        public DirectoryItem(string name, string location, string fullPath, string tag, PathPermissions permissions, FileItem[] files, DirectoryItem[] directories)
        { Name = name; Location = location; FullPath = fullPath; Tag = tag; Permissions = permissions; Files = files; Directories = directories; }
        public string FullPath { get; set; }
        public FileItem[] Files { get; set; }
        public DirectoryItem[] Directories { get; set; }
    }

    /// <summary>
    /// Where the editor's and file explorer's dialogs read and write files: the program's provider
    /// derives from this and maps virtual paths to its own folders.
    /// </summary>
    public abstract class FileBrowserContentProvider
    {
        protected FileBrowserContentProvider(HttpContext context, string[] searchPatterns, string[] viewPaths, string[] uploadPaths, string[] deletePaths, string selectedUrl, string selectedItemTag)
        {
            Context = context; SearchPatterns = searchPatterns; ViewPaths = viewPaths; UploadPaths = uploadPaths; DeletePaths = deletePaths; SelectedUrl = selectedUrl; SelectedItemTag = selectedItemTag;
        }
        public HttpContext Context { get; }
        public string[] SearchPatterns { get; }
        public string[] ViewPaths { get; }
        public string[] UploadPaths { get; }
        public string[] DeletePaths { get; }
        public string SelectedUrl { get; }
        public string SelectedItemTag { get; }
        public virtual bool CanCreateDirectory => false;
        /// <summary>"http://host/a/b" becomes "/a/b"; a path without a protocol stays as it is.</summary>
        public static string RemoveProtocolNameAndServerName(string url)
        {
            int protocol = url.IndexOf("://", StringComparison.Ordinal);
            if (protocol < 0) return url;
            int path = url.IndexOf('/', protocol + 3);
            return path < 0 ? "/" : url.Substring(path);
        }
        public virtual char PathSeparator => '/';
        public abstract DirectoryItem ResolveRootDirectoryAsTree(string path);
        public abstract DirectoryItem ResolveDirectory(string path);
        public abstract string GetFileName(string url);
        public abstract string GetPath(string url);
        public abstract Stream GetFile(string url);
        public abstract string StoreBitmap(Bitmap bitmap, string url, ImageFormat format);
        public abstract string StoreFile(Telerik.Web.UI.UploadedFile file, string path, string name, params string[] arguments);
        public virtual string StoreFile(HttpPostedFile file, string path, string name, params string[] arguments) => StoreFile(new Telerik.Web.UI.UploadedFile(file), path, name, arguments);
        public abstract string DeleteFile(string path);
        public abstract string DeleteDirectory(string path);
        public abstract string CreateDirectory(string path, string name);
        public virtual string MoveFile(string path, string newPath) => "Not supported";
        public virtual string MoveDirectory(string path, string newPath) => "Not supported";
        public virtual string CopyFile(string path, string newPath) => "Not supported";
        public virtual string CopyDirectory(string path, string newPath) => "Not supported";
        public virtual bool CheckWritePermissions(string folderPath) => true;
        public virtual bool CheckDeletePermissions(string folderPath) => true;
        public virtual bool CheckReadPermissions(string folderPath) => true;
    }

    /// <summary>Keeps the dialog's files in the site's folders (virtual paths under the application).</summary>
    public class FileSystemContentProvider : FileBrowserContentProvider
    {
        public FileSystemContentProvider(HttpContext context, string[] searchPatterns, string[] viewPaths, string[] uploadPaths, string[] deletePaths, string selectedUrl, string selectedItemTag)
            : base(context, searchPatterns, viewPaths, uploadPaths, deletePaths, selectedUrl, selectedItemTag) { }
        private string Map(string path) => Context.Server.MapPath(path);
        public override bool CanCreateDirectory => true;
        public override DirectoryItem ResolveRootDirectoryAsTree(string path) => ResolveDirectory(path);
        public override DirectoryItem ResolveDirectory(string path)
        {
            var info = new DirectoryInfo(Map(path));
            if (!info.Exists) return null;
            var files = Array.ConvertAll(info.GetFiles(), f => new FileItem(f.Name, f.Extension, f.Length, string.Empty, PathHelper.AddEndingSlash(path, '/') + f.Name, null, PathPermissions.Read | PathPermissions.Upload | PathPermissions.Delete));
            var dirs = Array.ConvertAll(info.GetDirectories(), d => new DirectoryItem(d.Name, path, PathHelper.AddEndingSlash(path, '/') + d.Name + "/", string.Empty, PathPermissions.Read | PathPermissions.Upload | PathPermissions.Delete, new FileItem[0], new DirectoryItem[0]));
            return new DirectoryItem(info.Name, path, path, string.Empty, PathPermissions.Read | PathPermissions.Upload | PathPermissions.Delete, files, dirs);
        }
        public override string GetFileName(string url) => Path.GetFileName(url);
        public override string GetPath(string url) => VirtualPathUtility.GetDirectory(url);
        public override Stream GetFile(string url) => File.OpenRead(Map(url));
        public override string StoreBitmap(Bitmap bitmap, string url, ImageFormat format) { bitmap.Save(Map(url), format); return url; }
        public override string StoreFile(Telerik.Web.UI.UploadedFile file, string path, string name, params string[] arguments) { file.SaveAs(Path.Combine(Map(path), name)); return PathHelper.AddEndingSlash(path, '/') + name; }
        public override string DeleteFile(string path) { File.Delete(Map(path)); return string.Empty; }
        public override string DeleteDirectory(string path) { Directory.Delete(Map(path), true); return string.Empty; }
        public override string CreateDirectory(string path, string name) { Directory.CreateDirectory(Path.Combine(Map(path), name)); return string.Empty; }
    }

    /// <summary>Small path helpers for virtual (/) and physical (\) paths.</summary>
    public static class PathHelper
    {
        public static string AddEndingSlash(string path, char separator) => path.EndsWith(separator.ToString()) ? path : path + separator;
        public static string RemoveEndingSlash(string path, char separator) => path.Length > 1 ? path.TrimEnd(separator) : path;
        public static string AddStartingSlash(string path, char separator) => path.StartsWith(separator.ToString()) ? path : separator + path;
        public static string RemoveStartingSlash(string path, char separator) => path.TrimStart(separator);
        public static string GetDirectoryName(string path) => Path.GetFileName(path.TrimEnd('/', '\\'));
        public static bool IsParentOf(string parentPath, string childPath) => childPath.StartsWith(parentPath, StringComparison.OrdinalIgnoreCase) && childPath.Length > parentPath.Length;
        public static bool IsSharedPath(string path) => path.StartsWith(@"\\");
        public static bool IsPhysicalPath(string path) => path.Length > 1 && path[1] == ':' || path.StartsWith("/") && Path.IsPathRooted(path) && Directory.Exists(path);
    }
}

namespace Telerik.Web
{
    public class StronglyTypedStateManagedCollection<T> : System.Collections.Generic.List<T> { }
}

namespace Telerik.Web.UI
{
    public class GenericStateManagedCollection<T> : System.Collections.Generic.List<T> { }
}

namespace Telerik.Web.UI.AsyncUpload
{
    public enum MultipleFileSelection { Disabled, Automatic }
}

namespace Telerik.Web.UI.Upload
{
    /// <summary>The upload of the current request.</summary>
    public class RadUploadContext
    {
        public static RadUploadContext Current => null;
        public Telerik.Web.UI.UploadedFileCollection UploadedFiles { get; } = new Telerik.Web.UI.UploadedFileCollection();
    }
}
