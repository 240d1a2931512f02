/*
 * Shows the feature permissions of one extranet user, read from the "uId" query value, as a grid
 * of checkboxes and saves the enabled ones back to the database. Page_Init reads the user id and
 * binds the grid. The markup calls CheckBoxIsEnabled and CheckBoxIsChecked for each row to set
 * each checkbox's state from the row's protection value and the user's stored selections. Saving
 * writes one update per enabled row and then asks the client to close its window.
 */
using System.Data;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Extranet;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Extranet.Admin
{
    public class UserPermissions : OCBase
    {
        protected System.Web.UI.WebControls.Image imgActive;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notfound notFound;
        protected System.Web.UI.WebControls.Localize loc1;
        protected OCGrid grdItems;
        protected System.Web.UI.HtmlControls.HtmlTableCell tblCellActive;
        protected OcButton btnSave;
        protected OcButton hypCancel;
        protected System.Web.UI.HtmlControls.HtmlTableCell rowNote;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Localize loc23;

        protected bool isActive = true;
        /// <summary>
        /// Filled from the "uId" query value in Page_Init. Convert.ToInt32 returns 0 when that
        /// value is missing.
        /// </summary>
        protected int userId = 0; 

        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Read before LoadData, which queries permissions for this user and the session's
            // group.
            userId = Convert.ToInt32(Request.QueryString["uId"]);
            grdItems.Columns[1].HeaderText = ocr["Name"];
            grdItems.Columns[2].HeaderText = ocr["Application"];
            grdItems.Columns[3].HeaderText = ocr["Feature"];
            notFound.Visible = false;
            notFound.NotFoundTitle = ocr["No Feature Items Found"];

            // Cancel closes the browser window on the client without posting back.
            hypCancel.NavigateUrl = "javascript:window.close()";
            LoadData();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// With no permission rows the grid is left unbound and hidden, and the not-found panel is
        /// shown.
        /// </summary>
        private void LoadData()
        {
            ExtranetDB extranetdb = new ExtranetDB();
            DataSet ds = extranetdb.GetAllExtranetUserPermissions(userId, SessionSettings.GroupId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                grdItems.DataSource = ds.Tables[0].DefaultView;
                grdItems.DataBind();
                grdItems.Visible = true;
                notFound.Visible = false;
            }
            else
            {
                grdItems.Visible = false;
                notFound.Visible = true;
            }
        }

        protected void UpdateUserPermissions(int itmId, int usrId, bool grantPerm)
        {
            ExtranetDB db = new ExtranetDB();
            db.UpdateExtranetUserPermissions(itmId, usrId, grantPerm);
        }

        /// <summary>
        /// On "saveUserPermission", stores the checked state of every enabled row's checkbox, keyed
        /// by the row's hidden item id. Disabled rows are protected and are skipped. The close
        /// script is registered for any command, so the window closes after every click.
        /// </summary>
        protected void itemClick(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            string id = e.CommandName;
            if (e.CommandName == "saveUserPermission")
            {
                foreach (GridItem item in this.grdItems.Items)
                {
                    if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                    {
                        CheckBox chk = (CheckBox)item.FindControl("cbItems");

                        if (chk.Enabled == true)
                        {
                            bool isNew = chk.Checked;
                            // The item id comes from a hidden field in the row, not from the
                            // grid's data, so it survives the postback with the rendered markup.
                            string itemId = ((HiddenField)item.FindControl("itemId")).Value;
                            this.UpdateUserPermissions(Convert.ToInt32(itemId), userId, isNew);
                        }
                    }

                }

            }
            Page.ClientScript.RegisterStartupScript(this.GetType(), "ClosingRadWindow", "CloseRadWindow();", true);
        }

        /// <summary>
        /// Decides whether a row's checkbox may be changed from its protection value: DBNull or any
        /// value other than 0 or 1 gives true, and 0 or 1 gives false. For example, 2 is editable
        /// and 1 is locked.
        /// </summary>
        protected bool CheckBoxIsEnabled(object protection)
        {
            bool isEnabled = true;
            if (Convert.IsDBNull(protection))
            {
                isEnabled = true;
                return isEnabled;
            }
            if (Convert.ToInt32(protection) == 0 || Convert.ToInt32(protection) == 1)
            {
                isEnabled = false;
            }
            return isEnabled;
        }

        /// <summary>
        /// Decides the initial check state of a row. A DBNull item or user id gives false.
        /// Otherwise it is true when a stored selection for this user has the same ItemId and
        /// UserId, or when the row is protected. Protected rows always show as checked.
        /// </summary>
        protected bool CheckBoxIsChecked(object itmId, object uId, object protection)
        {
            ExtranetDB db = new ExtranetDB();
            // Runs a database query on every call, so a page with N rows makes N queries. The
            // query uses the page's `userId` field, while the match below compares against the
            // row's `uId` argument.
            DataTable toBeChecked = db.GetExtranetUserSelectedPermissions(userId);
            bool isChecked = true;
            if (!Convert.IsDBNull(itmId) && !Convert.IsDBNull(uId))
            {
                if (toBeChecked.Rows.Count > 0)
                {
                    foreach (DataRow check in toBeChecked.Rows)
                    {
                        if (Convert.ToInt32(itmId) == Convert.ToInt32(check["ItemId"]) && Convert.ToInt32(uId) == Convert.ToInt32(check["UserId"]))
                        {
                            isChecked = true;
                            return isChecked;
                        }
                        else
                        {
                            // Returns true at the first non-matching selection when the row is
                            // protected, so a protected row counts as checked whatever the stored
                            // rows hold.
                            if (!CheckBoxIsEnabled(protection))
                            {
                                isChecked = true;
                                return isChecked;
                            }
                        }
                        // Remains false only if no later row matches. For example, selections for
                        // items 3 and 5 with itmId 5 on an editable row give false after item 3,
                        // then true at item 5.
                        isChecked = false;
                    }
                }
                else
                {
                    // When the user has no stored selections, only protected rows start checked.
                    if (!CheckBoxIsEnabled(protection))
                    {
                        isChecked = true;
                    }
                    else
                    { isChecked = false; }
                }
            }
            else
            { isChecked = false; }
            return isChecked;
        }

        protected void grdItems_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
        {
            // CODEGEN: This call is required for ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdItems.PageIndexChanged += new GridPageChangedEventHandler(this.grdItems_PageIndexChanging);
        }
        #endregion
    }
}
