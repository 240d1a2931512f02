/*
 * Page for managing the user's mailing lists. A grid shows the lists and handles inline insert,
 * rename and delete through its command events. Each time the code reads GetMailingLists it
 * removes the first row before binding or comparing, and every load path repeats this. New and
 * changed names are checked against the existing names with an exact, case-sensitive comparison
 * before anything is written. Errors and success messages go to the notify control. Page_Init
 * creates the database helper that every handler uses.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using System.Web;
using LorriLia.BusinessLayer.Desktop.Email;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.UserControl;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Email.Options
{
    public partial class ManageList : LorriLia.General.OCPage
    {
        #region Variables, Constants
        protected OCResources ocr;
        EmailDB edb = null;
        DataTable dt;
        #endregion Variables, Constants

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();
            // The cancel link goes back to the email options page.
            hypCancel.NavigateUrl = ocr.AppPath("desktop/email/options/options.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The options button is highlighted on every request, postbacks included.
            menuup.Select((int)EmailButtonBar.options);
            if (!Page.IsPostBack)
            {
                // Binds the grid explicitly only on the first request; later rebinds go through
                // grdMailingList_NeedDataSource.
                LoadMailingList();
            }

            LorriLia.General.OCBase.SetBodyStyle(Body);
        }

        private void LoadMailingList()
        {
            dt = edb.GetMailingLists(SessionSettings.UserId);
            // RemoveAt(0) needs at least one row; on an empty table it throws
            // IndexOutOfRangeException.
            dt.Rows.RemoveAt(0);
            grdMailingList.DataSource = dt;
            grdMailingList.DataBind();
        }

        protected void grdMailingList_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridDataInsertItem item = (GridDataInsertItem)e.Item;
            TextBox txtName = (TextBox)e.Item.FindControl("txtName");

            // IsInputValid writes its own message; cancelling stops the grid from completing the
            // insert.
            if (!IsInputValid(txtName.Text.Trim()))
            {
                e.Canceled = true;
                return;
            }

            string strMailingListName = txtName.Text.Trim();
            dt = edb.GetMailingLists(SessionSettings.UserId);
            dt.Rows.RemoveAt(0);

            // Uses ordinal string equality, so names that differ only in case count as different;
            // "Team" and "team" can both exist.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strComp = dt.Rows[i]["mailingListName"].ToString();
                if (strMailingListName == strComp)
                {
                    notifyMsg.Text = ocr["Please choose a different name, this mailing list name already exists."];
                    notifyMsg.Visible = true;
                    e.Canceled = true;
                    return;
                }
            }

            MailingListInfo mli = new MailingListInfo();
            mli.MailingListName = strMailingListName;
            mli.UserId = SessionSettings.UserId;
            // Insert is treated as successful when the result is above zero, while delete and
            // update treat exactly zero as success. Each check has to match what its EmailDB
            // method returns.
            int result = edb.InsertMailingList(mli);
            if (result > 0)
            {
                LoadMailingList();
            }
            else
            {
                notifyMsg.Text = ocr["There was an error in adding the new mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                notifyMsg.Visible = true;
            }
        }

        protected string GetEditUrl(object listId)
        {
           
            // For a listId of 7 this returns the app path of
            // Desktop/Email/Options/mailingList.aspx?id=7; a null listId throws
            // NullReferenceException.
            return ocr.AppPath("Desktop/Email/Options/mailingList.aspx?id=" + listId.ToString());
        }

        protected void grdMailingList_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = (GridEditableItem)e.Item;
            // The grid must declare mailingListId among its data key names, or GetDataKeyValue has
            // nothing to return.
            int id = Convert.ToInt32(item.GetDataKeyValue("mailingListId"));

            int result = edb.DeleteMailingList(id);
            if (result == 0)
            {
                LoadMailingList();
            }
            else
            {
                notifyMsg.Text = ocr["There was an error in deleting the mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// Only checks for an empty name. Callers pass the trimmed text, so a name made only of
        /// spaces is rejected.
        /// </summary>
        private bool IsInputValid(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                notifyMsg.Text = "Name should not be empty"; 
                notifyMsg.Visible = true;
                return false;
            }
            return true;
        }

        protected void grdMailingList_UpdateCommand(object source, GridCommandEventArgs e)
        {
            // Hides any message left from an earlier action before the new checks run.
            notifyMsg.Visible = false;
            GridEditableItem item = (GridEditableItem)e.Item;
            TextBox txtName = (TextBox)e.Item.FindControl("txtName");

            if (!IsInputValid(txtName.Text.Trim()))
            {
                e.Canceled = true;
                return;
            }

            int id = Convert.ToInt32(item.GetDataKeyValue("mailingListId"));
            
            dt = edb.GetMailingLists(SessionSettings.UserId);
            dt.Rows.RemoveAt(0);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strComp = dt.Rows[i]["mailingListName"].ToString();
                int id1 = Convert.ToInt32(dt.Rows[i]["mailingListId"]);
                // Skips the row being edited (id1 equal to id), so saving a list under its own
                // unchanged name is not reported as a duplicate.
                if (txtName.Text == strComp && id1 != id)
                {
                    notifyMsg.Text = ocr["Please choose a different name, this mailing list name already exists."];
                    notifyMsg.Visible = true;
                    e.Canceled = true;
                    return;
                }
            }

            // The existing record is loaded first so that its other fields are kept when only the
            // name is changed.
            MailingListInfo mli = edb.GetMailingListInfo(id);
            mli.MailingListName = txtName.Text;
            mli.UserId = SessionSettings.UserId;
            int result = edb.UpdateMailingList(mli);
            if (result == 0)
            {
                notifyMsg.Text = ocr["Information saved successfully."];
                // Only this success branch sets IsError to false; the other messages leave the
                // flag as it was.
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Text = ocr["There was an error in updating the mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                notifyMsg.Visible = true;
            }
        }
        protected void grdMailingList_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
        {
            // The Telerik grid raises NeedDataSource when it rebinds itself. The handler fills
            // this local table, which hides the field dt, and removes the first row just as
            // LoadMailingList does.
            DataTable dt = new DataTable();
            dt = edb.GetMailingLists(SessionSettings.UserId);
            dt.Rows.RemoveAt(0);
            grdMailingList.DataSource = dt;
        }
        #endregion Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // Subscribing before base.OnInit ensures Page_Init runs when Init is raised, and that
            // the grid's command events reach these handlers.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdMailingList.InsertCommand += new GridCommandEventHandler(grdMailingList_InsertCommand);
            grdMailingList.UpdateCommand += new GridCommandEventHandler(grdMailingList_UpdateCommand);
            grdMailingList.DeleteCommand += new GridCommandEventHandler(grdMailingList_DeleteCommand);
            grdMailingList.NeedDataSource += new GridNeedDataSourceEventHandler(grdMailingList_NeedDataSource);
        }
    }
}
