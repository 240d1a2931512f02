/*
 * Groups the result codes of document, folder and rename operations as nested enums, where 0 means
 * success and negative values name each failure. Many members are second names for the same
 * number, so code comparing values treats them as one code.
 */
namespace LorriLia.BusinessLayer.Desktop
{
	/// <summary>
	/// Simple File Status Class
	/// </summary>
	public class DocumentStatus
    {
		#region Document Delete Status
        public enum DocumentDeleteStatus
        {
            Success = 0,
            TransactionFailed = -1,
			ShareExists = -2,
            /// <summary>
            /// Equals 0, so a delete returning Success and one returning DocumentDeleted cannot be
            /// told apart.
            /// </summary>
            DocumentDeleted = Success
        }
		#endregion
		#region Document Insert Status
        /// <summary>
        /// Because aliases share values, two of them cannot both be case labels in one switch, and
        /// ToString on such a value gives only one of its names.
        /// </summary>
        public enum DocumentPreInsertStatus
        {
            Success = 0,
            Failure = -1,
            NoSpaceAvailable = -2,
            FileExistsPermissionOk = -3,
            FileExistsNoPermission = -4,
            FileExistsAndShared = -5,
            FileLocked = -6,
            InvalidCharactersInFileName = -7,
            MovedOrCopiedFileInSameFolder = -8,
            NoWritePermission = -9,
            FolderExistsPermissionOk = -10,
            /// <summary>The name is a folder's.</summary>
            IsFolder = -11,
            // Other names of the codes above.
            UploadSizeLimit = Failure, FileSizeOutOfRange = NoSpaceAvailable, FileNameNotAvailable = FileExistsPermissionOk,
            AccessDenied = FileExistsNoPermission, DocumentExistAdminCheck = FileExistsNoPermission,
            ShareFileConflict = FileExistsAndShared, FileLockConflict = FileLocked, FileValidationFailed = InvalidCharactersInFileName,
            InvalidFileName = InvalidCharactersInFileName, FolderDestinationSame = MovedOrCopiedFileInSameFolder,
            NoDocumentPermission = NoWritePermission, FolderNameNotAvailable = FolderExistsPermissionOk,
            SUCCESS = Success,
            // The names the upload page gives them.
            Successful = Success, InvalidFile = Failure, NotEnoughSpaceAvailable = NoSpaceAvailable, FileExistsOverwriteWarningOn = FileExistsPermissionOk,
            FileExistsButNoPermissionToOverwrite = FileExistsNoPermission, FileExistsIsShared = FileExistsAndShared, FileExistsButLocked = FileLocked,
            FileNameEmpty = InvalidCharactersInFileName,
            /// <summary>Only one version of the document was added (a copy counts as done).</summary>
            ONLY_ONE_VERSION_ADDED = -12
        }

        /// <summary>
        /// Same number as DocumentPreInsertStatus.NoSpaceAvailable, given as a plain int for code
        /// that compares raw integers.
        /// </summary>
        public static readonly int NoSpaceAvailable = -2;
		#endregion
        #region Update Document Status
        public enum UpdateDocumentStatus
        {
            Success = 0,
			Failure = -1
        }
		 #endregion
        #region Rename Document Status
        public enum RenameDocumentStatus
        {
            Success = 0,
            Failure = -1,
            AlreadyExists = -2,
            FileNotFound = -3,
            /// <summary>
            /// ProcessingError is -1 and OldDocumentNotFound is -3, the same codes as Failure and
            /// FileNotFound.
            /// </summary>
            ProcessingError = Failure, OldDocumentNotFound = FileNotFound
        }
		#endregion
#region Delete Folder
        /// <summary>
        /// Unlike the other groups it has no alias names; each failure from -1 to -4 has its own
        /// value.
        /// </summary>
        public enum DeleteFolderStatus
        {
            Success = 0,
            TransactionFailed = -1,
            FolderBelongsToAnotherUser = -2,
            FolderHasFiles = -3,
            FileSystemError = -4
        }
		#endregion
    }
}
