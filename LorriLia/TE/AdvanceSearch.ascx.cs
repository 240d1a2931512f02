/*
 * Shows the users that the workflow layer reports as authorized for an application type in a grid
 * with one checkbox per row, and reads the checked state back as user ids. Page_Load queries and
 * binds only on the first request. OnSelectAllCommand and OnClearAllCommand set every row's
 * checkbox. The three getters walk the same grid rows and read each id from the row's txtuserId
 * text box. The host must set AType before Load, and must fill SelectedUsersList after Init so
 * that it counts when the grid first binds.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.TE
{
    public class ChkSelectUsers : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Ids that IsSelected reports as pre-checked. Page_Init replaces this with an empty list,
        /// so a host has to fill it after Init for it to take effect.
        /// </summary>
        public System.Collections.ArrayList SelectedUsersList;
        /// <summary>
        /// Assigned only in the first-request branch of Page_Load, so it is null on postbacks and
        /// GetUserCount can only be used after that bind.
        /// </summary>
        protected System.Data.DataView dv;
        /// <summary>
        /// Cast to int for the authorized-users query, so it must be set before Load runs.
        /// </summary>
        public LorriLia.BusinessLayer.Framework.Constants.ApplicationType AType;
        protected System.Web.UI.WebControls.LinkButton btnSelectAll;
        protected System.Web.UI.WebControls.LinkButton btnClearAll;
        protected LorriLia.Component.Web.UI.OCGrid grdUsersList;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new Utils.OCResources();
            // Paging is off so that Items holds every user, and select all, clear all and the
            // getters cover the whole list rather than one page.
            this.grdUsersList.AllowPaging = false;
            SelectedUsersList = new ArrayList();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                LorriLia.DBLayer.Framework.WorkflowDB wdb = new DBLayer.Framework.WorkflowDB();
                // The query is scoped by the session's group, user and admin flag, and only the
                // first table of the result is bound.
                dv = wdb.GetWorkflowAuthorizedUsers((int)AType, Utils.SessionSettings.GroupId, Utils.SessionSettings.UserId, Utils.SessionSettings.IsAdmin, true).Tables[0].DefaultView;
                this.grdUsersList.DataSource = dv;
                this.grdUsersList.DataBind();
            }
        }
       
        public int GetUserCount()
        {
            return dv.Count;
        }

        public string GetUserName(object oLastname, object oFirstname, object isActive)
        {
            // Any isActive that is not exactly the string "Y", including null or a non-string
            // value, gets a red asterisk before the name. For example, ("Smith", "Ann", "N")
            // yields the asterisk span followed by the formatted full name.
            return ((isActive as string) == "Y" ? string.Empty : "<span style='color:red;'>*</span>") + Utils.OCConvert.ToFullName(oLastname as string, oFirstname as string);
        }

        public void OnSelectAllCommand(object source, CommandEventArgs e)
        {
            CheckBox chkbox;
            foreach (Telerik.Web.UI.GridItem item in grdUsersList.Items)
            {
                // A row with no chkSelectUser control gives null here and is skipped.
                chkbox = (CheckBox)item.FindControl("chkSelectUser");
                if (chkbox != null)
                {
                    chkbox.Checked = true;
                }
            }
        }

        public void OnClearAllCommand(object source, CommandEventArgs e)
        {
            CheckBox chkbox;
            foreach (Telerik.Web.UI.GridItem item in grdUsersList.Items)
            {
                chkbox = (CheckBox)item.FindControl("chkSelectUser");
                if (chkbox != null)
                {
                    chkbox.Checked = false;
                }
            }
        }

        public System.Collections.ArrayList getSelectedUsers()
        {
            ArrayList usersList = new ArrayList();
            CheckBox chkbox;
            TextBox textbox;
           
            foreach (Telerik.Web.UI.GridItem gridItem in grdUsersList.Items)
            {
                chkbox = (CheckBox)gridItem.FindControl("chkSelectUser");
                if (chkbox != null)
                {
                    if (chkbox.Checked)
                    {
                        textbox = (TextBox)gridItem.FindControl("txtuserId");
                        // Ids are added as boxed ints. A txtuserId that is not numeric makes
                        // Convert.ToInt32 throw FormatException and aborts the whole read.
                        usersList.Add(Convert.ToInt32(textbox.Text));
                    }
                }
            }
            return usersList;
        }

        public string getSelectedUsersStr()
        {
            string usersList = string.Empty;
            CheckBox chkbox;
            TextBox textbox;
            foreach (Telerik.Web.UI.GridItem gridItem in grdUsersList.Items)
            {
                chkbox = (CheckBox)gridItem.FindControl("chkSelectUser");
                if (chkbox != null)
                {
                    if (chkbox.Checked)
                    {
                        textbox = (TextBox)gridItem.FindControl("txtuserId");
                        // Builds a comma-separated list with no trailing comma. If the rows with
                        // ids 4 and 9 are checked the result is "4,9"; with none checked it stays
                        // empty.
                        usersList = usersList == string.Empty ? textbox.Text : usersList + "," + textbox.Text;
                    }
                }
            }
            return usersList;
        }

        public string getNonSelectedUsersStr()
        {
            string usersList = string.Empty;
            CheckBox chkbox;
            TextBox textbox;
            foreach (Telerik.Web.UI.GridItem gridItem in grdUsersList.Items)
            {
                chkbox = (CheckBox)gridItem.FindControl("chkSelectUser");
                if (chkbox != null)
                {
                    // Same walk as getSelectedUsersStr but collects the unchecked rows, so the two
                    // strings together cover every row that has a checkbox.
                    if (!chkbox.Checked)
                    {
                        textbox = (TextBox)gridItem.FindControl("txtuserId");
                        usersList = usersList == string.Empty ? textbox.Text : usersList + "," + textbox.Text;
                    }
                }
            }
            return usersList;
        }

        protected bool IsSelected(object o)
        {
            if (SelectedUsersList != null && SelectedUsersList.Count > 0)
            {
                // ArrayList.IndexOf compares with Equals, so the list must hold boxed ints: a
                // stored long or string with the same value is not found.
                return SelectedUsersList.IndexOf(Convert.ToInt32(o)) == -1 ? false : true;
            }

            return false;
        }
        #region Web Form Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises the Init event, so InitializeComponent must come first for
            // Page_Init to be attached in time.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSelectAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSelectAllCommand);
            this.btnClearAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnClearAllCommand);
        }
        #endregion
    }
}
