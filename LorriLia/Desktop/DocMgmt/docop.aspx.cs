using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>
    /// The document properties popup (id: the encrypted, Base64 encoded document id): the document's details,
    /// lock, unlock and view/download, and its history.
    /// </summary>
    public class docop : OCBase
    {
        protected OCResources ocr;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc1, loc2, loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, loc13;
        protected Label labFile, labRev, labType, labPath, labSize, lblOwner, labCreatedDate, labModified, labLockedBy, lblSharedBy;
        protected HyperLink hypPermission;
        protected OcSmallButton butLock, butUnlock, butSave, butCancel;
        protected OcMediumButton butLockDownload, butView;
        protected OCGrid grdHistory;
        private int documentId;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            documentId = Convert.ToInt32(OCSecurity.DecryptString(BaseConversion.FromBase64String(Request.QueryString["id"])));
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            DocumentInfo info = new DocumentDB().GetDocumentInfo(documentId);
            if (info == null) return;
            labFile.Text = info.DocumentName;
            labRev.Text = info.Rev.ToString();
            labPath.Text = info.VirtualPath;
            labSize.Text = string.Format("{0:N0}KB", info.FileSize * LorriLia.Utils.Constants.OneKB);
            lblOwner.Text = info.CreatedByUserName;
            labCreatedDate.Text = FormatDate(info.CreatedDate);
            labModified.Text = info.ModifiedByUserName + " " + FormatDate(info.ModifiedDate);
            labLockedBy.Text = info.LockedByUserName;
            lblSharedBy.Text = info.SharedByUserName;
            butLock.Visible = !info.IsLocked;
            butUnlock.Visible = info.IsLocked && (info.LockedByUserId == SessionSettings.UserId || SessionSettings.IsAdmin);
            DataTable history = new DataTable();
            using (IDataReader reader = new DocumentDB().GetHistory(documentId))
                history.Load(reader);
            grdHistory.DataSource = history;
            grdHistory.DataBind();
        }

        private void but_Command(object sender, CommandEventArgs e)
        {
            DocumentDB db = new DocumentDB();
            ReturnStatus status = ReturnStatus.Success;
            switch (e.CommandName)
            {
                case "Lock": status = db.SetLock(SessionSettings.UserId, documentId, DocHistoryStatus.Lock); break;
                case "Unlock": status = db.SetUnlock(SessionSettings.UserId, documentId, DocHistoryStatus.Unlock); break;
                case "LockDownload": status = db.SetLockDownload(documentId, DocHistoryStatus.LockDown, SessionSettings.UserId, SessionSettings.GroupId); break;
                case "View": status = db.SetViewDownload(documentId, DocHistoryStatus.ViewDownload, SessionSettings.UserId, SessionSettings.GroupId); break;
                case "Cancel": ClientScript.RegisterStartupScript(GetType(), "close", "window.close();", true); break;
            }
            if (status != ReturnStatus.Success)
            {
                notifyMsg.Text = ocr["The operation could not be completed"];
                notifyMsg.Visible = true;
            }
        }

        /// <summary>The name of a history entry's action.</summary>
        protected string getAction(object activityId)
        {
            return ocr[((DocHistoryStatus)Convert.ToInt32(activityId)).ToString()];
        }

        protected string getActivityTimestamp(object timestamp)
        {
            return FormatDate(Convert.ToDateTime(timestamp));
        }

        /// <summary>A date in the user's time zone; nothing for a date never set.</summary>
        private static string FormatDate(DateTime date)
        {
            return date == DateTime.MinValue ? string.Empty : OCDateTime.ConvertToUserTz(date).ToString(DateTimeConst.MediumDateTimeFormat);
        }

        protected override void OnInit(EventArgs e)
        {
            Init += new EventHandler(this.Page_Init);
            PreRender += new EventHandler(this.Page_PreRender);
            butLock.Command += new CommandEventHandler(this.but_Command);
            butUnlock.Command += new CommandEventHandler(this.but_Command);
            butLockDownload.Command += new CommandEventHandler(this.but_Command);
            butView.Command += new CommandEventHandler(this.but_Command);
            butCancel.Command += new CommandEventHandler(this.but_Command);
            base.OnInit(e);
        }
    }
}
