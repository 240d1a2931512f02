// Stand-in for Telerik.Web.UI (a UI suite, not served): file uploads and progress, with the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>A file posted with the form (wraps the request's posted file).</summary>
    public class UploadedFile
    {
        private readonly HttpPostedFile file;
        public UploadedFile(HttpPostedFile file) { this.file = file; }
        public static UploadedFile FromHttpPostedFile(HttpPostedFile file) => new UploadedFile(file);
        public string FileName => file?.FileName;
        public string ContentType => file?.ContentType;
        public long ContentLength => file?.ContentLength ?? 0;
        public Stream InputStream => file?.InputStream;
        public string GetName() => Path.GetFileName(FileName ?? string.Empty);
        public string GetNameWithoutExtension() => Path.GetFileNameWithoutExtension(FileName ?? string.Empty);
        public string GetExtension() => Path.GetExtension(FileName ?? string.Empty);
        public string GetFieldValue(string fieldName) => HttpContext.Current?.Request.Form[fieldName];
        public bool GetIsFieldChecked(string fieldName) => GetFieldValue(fieldName) == "on";
        public void SaveAs(string fileName) { file.SaveAs(fileName); }
        public void SaveAs(string fileName, bool overwrite) { if (overwrite || !File.Exists(fileName)) file.SaveAs(fileName); }
    }
    public class UploadedFileCollection : List<UploadedFile> { }

    public enum UploadedFilesRendering { AboveFileInput, BelowFileInput }

    /// <summary>Base of the upload controls: the files posted under the control's name.</summary>
    public abstract class RadUploadBase : RadWebControl
    {
        protected RadUploadBase() : base(HtmlTextWriterTag.Input) { }
        public string[] AllowedFileExtensions { get; set; } = new string[0];
        public int MaxFileSize { get; set; }
        public string TemporaryFolder { get; set; }
        public bool AutoAddFileInputs { get; set; } = true;
        public UploadedFileCollection UploadedFiles
        {
            get
            {
                var files = new UploadedFileCollection();
                var request = HttpContext.Current?.Request;
                if (request != null)
                    for (int i = 0; i < request.Files.Count; i++)
                        if (request.Files.AllKeys[i] == UniqueID && request.Files[i].ContentLength > 0) files.Add(new UploadedFile(request.Files[i]));
                return files;
            }
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) { writer.AddAttribute(HtmlTextWriterAttribute.Type, "file"); writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID); base.AddAttributesToRender(writer); }
    }
    public class RadAsyncUpload : RadUploadBase
    {
        public Telerik.Web.UI.AsyncUpload.MultipleFileSelection MultipleFileSelection { get; set; }
        public UploadedFilesRendering UploadedFilesRendering { get; set; }
        public string[] PostbackTriggers { get; set; }
        public string[] DropZones { get; set; }
        public string HttpHandlerUrl { get; set; }
        public AsyncUploadLocalization Localization { get; } = new AsyncUploadLocalization();
        public string OnClientFileSelected { get; set; }
        public string OnClientFileUploaded { get; set; }
        public string OnClientFilesUploaded { get; set; }
        public string OnClientAdded { get; set; }
        public string OnClientProgressUpdating { get; set; }
        public event FileUploadedEventHandler FileUploaded;
    }
    public class AsyncUploadLocalization { public string Select { get; set; } public string Remove { get; set; } public string Cancel { get; set; } }
    public class FileUploadedEventArgs : EventArgs { public FileUploadedEventArgs(UploadedFile file) { File = file; } public UploadedFile File { get; } public bool IsValid { get; set; } = true; public IAsyncUploadResult UploadResult { get; set; } }
    public delegate void FileUploadedEventHandler(object sender, FileUploadedEventArgs e);
    public interface IAsyncUploadResult { string FileName { get; set; } long ContentLength { get; set; } string ContentType { get; set; } }

    [Flags] public enum ProgressIndicators { None = 0, TotalProgressBar = 1, TotalProgress = 2, TotalProgressPercent = 4, RequestSize = 8, FilesCountBar = 16, FilesCount = 32, FilesCountPercent = 64, SelectedFilesCount = 128, CurrentFileName = 256, TimeElapsed = 512, TimeEstimated = 1024, TransferSpeed = 2048, All = 4095 }
    public class RadProgressManager : RadWebControl { public bool SuppressMissingHttpModuleError { get; set; } }
    public class RadProgressArea : RadWebControl { public string HeaderText { get; set; } public bool DisplayCancelButton { get; set; } public ProgressIndicators ProgressIndicators { get; set; } = ProgressIndicators.All; public string OnClientProgressUpdating { get; set; } public ProgressAreaLocalization Localization { get; } = new ProgressAreaLocalization(); }
    public class ProgressAreaLocalization { public string Uploaded { get; set; } public string Total { get; set; } public string UploadedFiles { get; set; } public string CurrentFileName { get; set; } public string TotalFiles { get; set; } public string TransferSpeed { get; set; } public string Cancel { get; set; } }
    public class RadProgressContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static RadProgressContext Current { get { var c = HttpContext.Current; if (c == null) return new RadProgressContext(); var p = c.Items[typeof(RadProgressContext)] as RadProgressContext; if (p == null) c.Items[typeof(RadProgressContext)] = p = new RadProgressContext(); return p; } }
        public object this[string key] { get { object v; return values.TryGetValue(key, out v) ? v : null; } set { values[key] = value; } }
        public object SecondaryTotal { get; set; }
        public object SecondaryValue { get; set; }
        public object SecondaryPercent { get; set; }
        public object CurrentOperationText { get; set; }
        public object TimeEstimated { get; set; }
        public bool IsClientConnected => HttpContext.Current?.Response.IsClientConnected ?? false;
    }
}
