/*
 * Turns a document pre-insert status into a display message, looking each text up through an
 * OCResources instance that is created fresh on every call and stored in a shared static field.
 * The two name-conflict statuses give a message only when the caller asks for a warning and is not
 * saving a new version. Any status without a case, or a conflict that is held back, returns an
 * empty string.
 */
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Desktop.DocumentStatus;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Summary description for DocumentError.
    /// </summary>

    public class DocumentError
    {
        /// <summary>
        /// Shared by all callers and reassigned at the start of every GetPreInsertErrorString call,
        /// so it holds the instance from the most recent call.
        /// </summary>
        protected static OCResources ocr;
        /// <summary>
        /// load document error message string
        /// </summary>
        public static string GetPreInsertErrorString(DocumentPreInsertStatus status, bool isWarn, bool isVersion)
        {
            ocr = new OCResources();
            string errorString = string.Empty;
            switch (status)
            {
                case DocumentPreInsertStatus.FolderNameNotAvailable:
                    // Example: FileNameNotAvailable with isWarn true and isVersion false gives the
                    // "already present" text, but with isVersion true the result stays empty.
                    if (isWarn && !isVersion)
                        errorString = ocr["Error - Folder already present."];
                    break;
                case DocumentPreInsertStatus.FolderDestinationSame:
                    // Only the "Error" prefix goes through the resource lookup; the rest of this
                    // sentence is a literal and is not looked up.
                    errorString = ocr["Error"] + " - " + "File is being moved or copied to the same folder. Please chose a different folder.";
                    break;
                case DocumentPreInsertStatus.FileValidationFailed:
                    errorString = ocr["Error - File name contains invalid characters."];
                    break;
                case DocumentPreInsertStatus.FileLockConflict:
                    errorString = ocr["Error - File exists, it is locked"];
                    break;
                case DocumentPreInsertStatus.ShareFileConflict:
                    errorString = ocr["Error - File exists, it is a shared file"];
                    break;
                case DocumentPreInsertStatus.AccessDenied:
                    errorString = ocr["Error - File exists, you do not have permission to overwrite."];
                    break;
                case DocumentPreInsertStatus.FileNameNotAvailable:
                    if (isWarn && !isVersion)
                        errorString = ocr["Error - File already present."];
                    break;
                case DocumentPreInsertStatus.FileSizeOutOfRange:
                    errorString = ocr["Error - You do not have enough space to save your file."];
                    break;
                case DocumentPreInsertStatus.UploadSizeLimit:
                    errorString = ocr["Error - File cannot be uploaded."];
                    break;
            }
            // Empty when the status has no case here or when a name conflict was held back by the
            // isWarn and isVersion test.
            return errorString;
        }
    }
}
