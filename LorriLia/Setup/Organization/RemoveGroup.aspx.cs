/*
 * Confirms and performs removal of the organization held in the session. On each request, Init
 * fills the heading, help link and encoded organization name. Load then refuses removal when the
 * user belongs to only one organization, and lists, per data type, how many records still exist in
 * the organization. Both the submit and cancel buttons route to buttonClick. A "Remove" command
 * requires the user to type YES, deletes the organization or its departments, logs the removal and
 * redirects to the settings page with a refresh flag; any other command redirects there without
 * the flag.
 */
namespace LorriLia.Setup.Organization {
    using System;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Text;

    using LorriLia.Utils;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;

    using Account = LorriLia.BusinessLayer.Account;
    using Framework = LorriLia.BusinessLayer.Framework;
    
    using Logger = LorriLia.Utils.OCLogger;
    using LorriLia.General;

    public class RemoveGroup:OCPage {
        protected LorriLia.Setup.master.Setting master;
        protected OCResources ocr;
        /// <summary>
        /// Maps each DeleteGroupAppType to its localized label; it is rebuilt by createMessageTable
        /// on every checkData call and read while rendering the warning list.
        /// </summary>
        private System.Collections.Hashtable messageHash;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlTable tblDelete;
        protected System.Web.UI.WebControls.Label strWarnings;
        protected System.Web.UI.WebControls.Table okStr;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Literal orgName;
        protected System.Web.UI.HtmlControls.HtmlInputText yesStr;
        protected OcButton btnSubmit;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e) {
            this.master=(LorriLia.Setup.master.Setting)this.Master;
            this.ocr=new OCResources();
            // The session group name is HTML-encoded because the Literal writes its text
            // unescaped.
            orgName.Text=HttpUtility.HtmlEncode(LorriLia.Utils.SessionSettings.GroupName)+ocr[" organization."];
            // Hidden by default, so it only shows when a later step sets a message.
            notifyMsg.Visible=false;
            this.master.PrimaryButtonIcon="delete";
            this.master.PrimaryButtonText="Remove";
            this.master.Heading="Remove Organization";
            this.SetHelpPage(this.master.Heading,LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.remove_organization"));
        }

        protected void Page_Load(object sender, EventArgs e) {
            //check if this group has more than one organization
            List<Account.GroupInfo> groups=new LorriLia.DBLayer.Account.GroupDB().GetGroupList(SessionSettings.UserId);
            // With exactly one organization the warning, delete table and both primary buttons are
            // hidden, but checkData still runs below, so the leftover-data list is still built.
            if(groups.Count == 1) {
                notifyMsg.Text=this.ocr["This is the only organization, you can not delete it."];
                notifyMsg.Visible=true;
                master.IsShowPrimaryButton=false;
                tblDelete.Visible=false;
                this.btnSubmit.Visible=false;
            }

            checkData();
        }

        private void createMessageTable() {
            this.messageHash=new System.Collections.Hashtable();
            messageHash.Add(Utils.DeleteGroupAppType.Department,this.ocr["department(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Registered,this.ocr["registered user(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Unregistered,this.ocr["unregistered user(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Event,this.ocr["event(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Alert,this.ocr["alerts(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.MyDocuent,this.ocr["document(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.MyDocumentFolder,this.ocr["document folder(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.ApplicationDocument,this.ocr["application Document(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.ApplicationDocumentFolder,this.ocr["application document folder(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.ReservedResource,this.ocr["resource(s) reserved by users"]);
            messageHash.Add(Utils.DeleteGroupAppType.Resource,this.ocr["resources(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Bookmark,this.ocr["group bookmarks(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Project,this.ocr["tracker project(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Poll,this.ocr["poll(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Photo,this.ocr["photo album(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Announcement,this.ocr["announcement(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Forum,this.ocr["forum(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Topic,this.ocr["topic(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Timesheet,this.ocr["timesheet(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.Expense,this.ocr["expense(s)"]);
            messageHash.Add(Utils.DeleteGroupAppType.AADocFolder,this.ocr["Group Address Books"]);
        }

        private void checkData() {
            createMessageTable();

            // Each row of the reader carries an "id" that is cast to DeleteGroupAppType and a
            // "cnt" count of records of that type still in the organization.
            SqlDataReader dr=new LorriLia.DBLayer.Account.GroupDB().ChkDeleteStatus(LorriLia.Utils.SessionSettings.GroupId);
            StringBuilder SB=new StringBuilder();
            bool isDataFound=false;

            while(dr.Read()) {
                int count=Convert.ToInt32(dr["cnt"]);
                // Only types with a positive count are listed: for rows (Event, 3) and (Poll, 0)
                // the list gets just "<li>3 event(s)</li>". An id with no entry in messageHash
                // yields null from the Hashtable, which appends nothing after the count.
                if(count > 0) {
                    isDataFound=true;
                    SB.Append("<li>");
                    SB.Append(count.ToString());
                    SB.Append(" ");
                    SB.Append(messageHash[(Utils.DeleteGroupAppType)Convert.ToInt32(dr["id"])]);
                    SB.Append("</li>");
                }
            }
            dr.Close();

            // The heading is inserted at position 0 after the loop because whether any data exists
            // is only known once every row has been read.
            if(isDataFound) {
                string firstData=String.Format("{0}<b>{1}</b>{2}",this.ocr["Warning! You are about to delete the "],HttpUtility.HtmlEncode(LorriLia.Utils.SessionSettings.GroupName),this.ocr[" organization from your account."]);
                SB.Insert(0,"<div class='screen-description'>"+firstData+this.ocr[" Please note that you still have the below listed information in this organization. You are advised to cancel out of this screen and review this information at various applications. If you still want to remove now, please see the instructions below.<br /><br />"]+"</div>");
                strWarnings.Text=SB.ToString();
                strWarnings.Visible=true;
            } else {
                strWarnings.Visible=false;
            }
        }

        public void buttonClick(Object source,CommandEventArgs e) {
            string url=ocr.AppPath("setup/Settings/AllSettings.aspx");

            if(e.CommandName == "Remove") {
                // The comparison is case-insensitive, so "yes" passes, but surrounding spaces are
                // not trimmed and "yes " fails.
                if(this.yesStr.Value.ToUpper() != "YES") {
                    this.notifyMsg.Text=this.ocr["Please type YES on the text box and then press submit"];
                    this.notifyMsg.Visible=true;
                    return;
                }

                LorriLia.DBLayer.Account.GroupDB _db=new LorriLia.DBLayer.Account.GroupDB();
                Account.GroupInfo info=_db.GetGroupInfo(LorriLia.Utils.SessionSettings.GroupId);
                bool found=false;
                // For a virtual group, every department returned by GetDepartments is removed and
                // the group itself is not. If it has no departments, found stays false and the
                // group id is removed instead. Example: a virtual group with three departments
                // produces three RemoveGroup calls and none for its own id.
                if(info.GroupType == GroupType.VirtualGroup) {
                    Account.GroupInfo[] depts=_db.GetDepartments(LorriLia.Utils.SessionSettings.GroupId);

                    foreach(Account.GroupInfo di in depts) {
                        _db.RemoveGroup(di.GroupId);
                        found=true;
                    }
                }
                if(!found)
                    _db.RemoveGroup(LorriLia.Utils.SessionSettings.GroupId);

                // The name logged is read from the session, which still holds the removed
                // organization at this point.
                LorriLia.Utils.OCLogger.WriteWarning("Removed Group: "+LorriLia.Utils.SessionSettings.GroupName);
                // After a removal the settings page is requested with id=1 and isRefresh=1; cancel
                // and any other command keep the plain URL set at the top.
                url=ocr.AppPath("setup/Settings/AllSettings.aspx?id=1&isRefresh=1");
            }

            Response.Redirect(url);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires Init, Load and both button Command events before base.OnInit
        /// raises Init, so Page_Init runs and button clicks reach buttonClick.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        // Required method for Designer support - do not modify the contents of this method with the code editor.
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.buttonClick);
            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.buttonClick);
        }
        #endregion
    }
}
