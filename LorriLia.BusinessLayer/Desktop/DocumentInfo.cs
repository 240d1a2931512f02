/*
 * Holds one document's metadata as an immutable record. Every value is a get-only property, set
 * once by one of three constructors. Anything a constructor does not set keeps its initializer
 * default: Constants.NotAvailable for ids, an empty string for text and DateTime.MinValue for
 * dates. Four read-only members work out their answers from stored values on each read: emptiness
 * from the name, the folder from the path, and lock and share state from whether the user ids
 * still equal NotAvailable.
 */
using LorriLia.Utils;
using System;
using System.IO;

namespace LorriLia.BusinessLayer.Desktop
{
    /// <summary>
    /// Contains Document information such as DocumentId,DocumentName,DocumentPath,....
    /// </summary>
    public class DocumentInfo
    {
        /// <summary>The secondary id under which an item's documents are kept (DocumentDB.GetItemDocs): 1 for attachments.</summary>
        public enum eDocType { Attachment = 1 }

        /// <summary>
        /// Initializers on these get-only properties run before any constructor body, so each value
        /// a constructor skips still reads as a defined default rather than null or zero.
        /// </summary>
        public int DocumentId { get; } = Constants.NotAvailable;

        public string DocumentName { get; } = string.Empty;

        public string VirtualPath { get; } = string.Empty;

        public string DocumentPath { get; } = string.Empty;

        public string Active { get; } = string.Empty;

        public int LockedByUserId { get; } = Constants.NotAvailable;

        public string LockedByUserName { get; } = string.Empty;

        public int SharedByUserId { get; } = Constants.NotAvailable;

        public string SharedByUserName { get; } = string.Empty;

        public int CreatedByUserId { get; } = Constants.NotAvailable;

        public string CreatedByUserName { get; } = string.Empty;

        public int ModifiedByUserId { get; } = Constants.NotAvailable;

        public string ModifiedByUserName { get; } = string.Empty;

        public DateTime CreatedDate { get; } = DateTime.MinValue;

        public DateTime ModifiedDate { get; } = DateTime.MinValue;

        public int ParentFolderId { get; } = Constants.NotAvailable;

        public string ParentFolderName { get; } = string.Empty;

        public string DocumentDescription { get; } = string.Empty;

        public string DocumentKeyword { get; } = string.Empty;

        public string AppsDescription { get; } = string.Empty;

        public int ApplicationId { get; } = Constants.NotAvailable;

        public int ApplicationSecondaryId { get; } = Constants.NotAvailable;

        public int id1 { get; } = Constants.NotAvailable;

        public int id2 { get; } = Constants.NotAvailable;

        public int GroupId { get; } = Constants.NotAvailable;

        public int Rev { get; } = Constants.NotAvailable;

        /// <summary>
        /// Short form for callers that know only the id, name, revision and creator. Every other
        /// property keeps its default, and IsLocked and IsShared are false. FileSize reads 0
        /// because it has no initializer.
        /// </summary>
        public DocumentInfo(int documentId, string documentName, int revision, int createdByUserId)
        {
            DocumentId = documentId;
            DocumentName = documentName;
            Rev = revision;
            CreatedByUserId = createdByUserId;
        }
        /// <summary>
        /// Full form without application ids, so ApplicationId, ApplicationSecondaryId, id1, id2
        /// and GroupId stay NotAvailable. In the parameter list parentFolderId comes before
        /// modifiedByUserId, unlike the property order, so positional callers must follow the
        /// signature.
        /// </summary>
        public DocumentInfo(int documentId
            , string documentName
            , string virtualPath
            , string documentPath
            , string active
            , int lockedByUserId
            , string lockedByUserName
            , int sharedByUserId
            , string sharedByUserName
            , int createdByUserId
            , string createdByUserName
            , DateTime createdDate
            , DateTime modifiedDate
            , int parentFolderId
            , int modifiedByUserId
            , string modifiedByUserName
            , string parentFolderName
            , string documentDescription
            , string documentKeyword
            , string appsDescription
            , double fileSize
            , int rev)
        {
            DocumentId = documentId;
            DocumentName = documentName;
            VirtualPath = virtualPath;
            DocumentPath = documentPath;
            Active = active;
            LockedByUserId = lockedByUserId;
            LockedByUserName = lockedByUserName;
            SharedByUserId = sharedByUserId;
            SharedByUserName = sharedByUserName;
            CreatedByUserId = createdByUserId;
            CreatedByUserName = createdByUserName;
            ModifiedByUserId = modifiedByUserId;
            ModifiedByUserName = modifiedByUserName;
            CreatedDate = createdDate;
            ModifiedDate = modifiedDate;
            ParentFolderId = parentFolderId;
            ParentFolderName = parentFolderName;
            DocumentDescription = documentDescription;
            DocumentKeyword = documentKeyword;
            AppsDescription = appsDescription;
            // FileSize is the only stored value without an initializer, so this assignment is what
            // gives it a value in the longer constructors.
            FileSize = fileSize;
            Rev = rev;
        }
        /// <summary>
        /// Same as the previous constructor plus the five application and group ids, with rev still
        /// the last argument.
        /// </summary>
        public DocumentInfo(int documentId
            , string documentName
            , string virtualPath
            , string documentPath
            , string active
            , int lockedByUserId
            , string lockedByUserName
            , int sharedByUserId
            , string sharedByUserName
            , int createdByUserId
            , string createdByUserName
            , DateTime createdDate
            , DateTime modifiedDate
            , int parentFolderId
            , int modifiedByUserId
            , string modifiedByUserName
            , string parentFolderName
            , string documentDescription
            , string documentKeyword
            , string appsDescription
            , double fileSize
            , int applicationId
            , int applicationSecondaryId
            , int id1
            , int id2
            , int groupId
            , int rev)
        {
            DocumentId = documentId;
            DocumentName = documentName;
            VirtualPath = virtualPath;
            DocumentPath = documentPath;
            Active = active;
            LockedByUserId = lockedByUserId;
            LockedByUserName = lockedByUserName;
            SharedByUserId = sharedByUserId;
            SharedByUserName = sharedByUserName;
            CreatedByUserId = createdByUserId;
            CreatedByUserName = createdByUserName;
            ModifiedByUserId = modifiedByUserId;
            ModifiedByUserName = modifiedByUserName;
            CreatedDate = createdDate;
            ModifiedDate = modifiedDate;
            ParentFolderId = parentFolderId;
            ParentFolderName = parentFolderName;
            DocumentDescription = documentDescription;
            DocumentKeyword = documentKeyword;
            AppsDescription = appsDescription;
            FileSize = fileSize;
            ApplicationId = applicationId;
            ApplicationSecondaryId = applicationSecondaryId;
            // The this. prefix is required because the parameters id1 and id2 share the property
            // names and would otherwise assign to themselves.
            this.id1 = id1;
            this.id2 = id2;
            GroupId = groupId;
            Rev = rev;
        }
        /// <summary>
        /// Trim makes a whitespace-only name count as empty. A null name passed to a constructor
        /// makes this throw instead of returning true.
        /// </summary>
        public bool IsEmpty => DocumentName.Trim() == string.Empty;

        /// <summary>
        /// Computed on each read from DocumentPath; for example, a path of C:\Docs\Report.docx
        /// gives C:\Docs.
        /// </summary>
        public string DocumentDirectory => Path.GetDirectoryName(DocumentPath);

        /// <summary>
        /// Any LockedByUserId other than Constants.NotAvailable counts as locked, so an unlocked
        /// document must carry exactly that constant.
        /// </summary>
        public bool IsLocked => LockedByUserId == Constants.NotAvailable ? false : true;

        /// <summary>
        /// Same test as IsLocked, applied to SharedByUserId.
        /// </summary>
        public bool IsShared => SharedByUserId == Constants.NotAvailable ? false : true;

        /// <summary>
        /// Stored as a double; this class applies no unit or range check to the value passed in.
        /// </summary>
        public double FileSize { get; }
    }
}
