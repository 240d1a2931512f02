/*
 * Shows the signed-in user's announcements for their group in a paged grid, where they can be
 * archived, deleted, closed or reopened. LoadAnnounceGrid is the one path that fetches rows
 * through AnnounceDB and rebinds the grid. Page_Load calls it on the first request. Each handler
 * that changes data calls it again afterwards, because in the ASP.NET lifecycle those handlers run
 * after Page_Load. The protected Get and Is helpers take raw row values and turn them into status
 * text, links and visibility flags; in all of them a close date of DateTime.MinValue means no
 * automatic close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Component.Web.UI;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.OfficePortal;
using System.Globalization;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Announcement
{
    public class Announcelist : OCPage
    {
    public NewImportButton btnList;
    protected System.Web.UI.WebControls.Image imgBox;
    protected Menus menuup;
    protected OCResources ocr;
    protected HtmlHead head;
    protected HtmlForm ocform;
    protected OCScriptManager ScriptManager1;
    protected OCGrid grdAnnounce;
    protected HtmlTableRow trNoData;
    protected Localize loc1;
    protected OcButton btnArchive;

    protected string helpurl = string.Empty;

    /// <summary>
    /// This private field is only set at its declaration, so the add and import links built in
    /// Page_Load carry orgid=0.
    /// </summary>
    int orgId = 0;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            btnArchive.ToolTip = ocr["Archive Announcements"];
            // The fixed indices 2 to 6 must match the column order of the grid, or the localized
            // headers land on the wrong columns.
            grdAnnounce.Columns[2].HeaderText = ocr["Status"]; // Status
            grdAnnounce.Columns[3].HeaderText = ocr["Announcement"]; // Announcement
            grdAnnounce.Columns[4].HeaderText = ocr["Group"]; // Group
            grdAnnounce.Columns[5].HeaderText = ocr["Creator"]; // Creator
            grdAnnounce.Columns[6].HeaderText = ocr["Action"]; // Action

            // Menu highlight
            SetLastVisitedApplicationId(Constants.ApplicationType.Announcements);
            // The add/import button bar is shown only to users with the OfficePortal_Average
            // right, the same right Menus checks before showing its New button.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.OfficePortal_Average);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request leaves postbacks to the grid's restored state; the
            // handlers that change data rebind themselves.
            if (!IsPostBack)
            {
                LoadAnnounceGrid();
            }

            // The menu selection, framework title and help link are set on every request,
            // postbacks included.
            menuup.Select((int)Menus.groups.List);
            
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("announcements.using_announcements.html#announcements.using_announcements");
            SetFramework(true, (int)Constants.ApplicationType.Announcements, menuup.GetMenuItem((int)Menus.groups.List).Text, helpurl);
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("OfficePortal/Announcement/newAnnounce.aspx?orgid={0}&isNew=", orgId));
            btnList.ImportNavigateUrl = ocr.AppPath(string.Format("Desktop/Calendar/ImportExport.aspx?orgid={0}&isNew=", orgId));
        }

        protected void LoadAnnounceGrid()
        {
            AnnounceDB db = new AnnounceDB();
            DataSet data = db.GetAnnounce(SessionSettings.UserId, SessionSettings.GroupId);           
           
            // Only the first table of the returned DataSet is bound.
            grdAnnounce.DataSource = data.Tables[0].DefaultView;
            grdAnnounce.DataBind();

            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Announcement";

            // An empty result swaps the grid and Archive button for the no-data row, and any rows
            // reverse that. A grid emptied by archiving or deleting therefore falls back to the
            // message on the next rebind.
            if (data.Tables[0].Rows.Count < 1)
            {
                trNoData.Visible = true;
                grdAnnounce.Visible = false;
                btnArchive.Visible = false;
            }
            else
            {
                trNoData.Visible = false;
                grdAnnounce.Visible = true;
                btnArchive.Visible = true;
            }
        }

        protected void OnBtnArchiveClick(object sender, EventArgs e)
        {
            AnnounceDB db = new AnnounceDB();

            for (int i = 0; i < grdAnnounce.Items.Count; i++)
            {
                GridItem item = grdAnnounce.Items[i];
                // Each row's checkbox is found by the ID chkAnnounce, and the matching hidden
                // field is found by the ID id.
                CheckBox chk = (CheckBox)item.FindControl("chkAnnounce");

                if (chk.Checked)
                {
                    HtmlInputHidden hidId = (HtmlInputHidden)item.FindControl("id");
                    // Convert.ToInt32 throws on a non-numeric hidden value, which stops the loop
                    // and leaves the remaining checked rows unarchived.
                    db.Archive(Convert.ToInt32(hidId.Value), SessionSettings.UserId);
                }
            }

            // Rebinding after the loop makes the grid show the database state after archiving, not
            // the rows from the earlier bind.
            LoadAnnounceGrid();
        }

        protected void OnGrdAnnouncePageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            OCGrid grid = (OCGrid)sender;
            // The new page index is set before rebinding so that LoadAnnounceGrid's bind shows the
            // requested page.
            grid.CurrentPageIndex = e.NewPageIndex;
            this.LoadAnnounceGrid();
        }

        protected string GetStatus(Object o)
        {
            DateTime closeDate = Convert.ToDateTime(o);
            // A close date of MinValue means the announcement is closed by hand, so it reads as
            // open with no end date.
            if (closeDate == DateTime.MinValue)
            {
                return ocr["Open<br/><i>(Close manually)</i>"];
            }

            // The close date is compared with the current UTC time converted to the user's time
            // zone. A date already behind that gives Closed; a date one day ahead gives Open with
            // that date in MediumDateFormat.
            if (DateTime.Compare(Convert.ToDateTime(o), OCDateTime.ConvertToUserTz(DateTime.UtcNow)) < 0)
            {
                return ocr["Closed"];
            }
            else
            {
                return ocr["Open<br/>(Closes: "] + Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat) + ")";
            }
        }

        protected string GetAnnounce(Object oAnnouncet)
        {
            return oAnnouncet.ToString();
        }

        /// <summary>
        /// Returns true only once the close date has passed, measured against DateTime.Now; rows
        /// with no close date (MinValue) and rows still running return false.
        /// </summary>
        protected bool IsCheckboxEditable(object o)
        {
            DateTime closeDate = Convert.ToDateTime(o);

            if (closeDate == DateTime.MinValue)
            {
                return false;
            }

            return DateTime.Compare(Convert.ToDateTime(o), DateTime.Now) < 0;
        }

        protected string GetNavigateUrl(object oId, object oCloseDate, object oIsAdmin, object oCreatedUserId)
        {
            // isOpen is true when there is no close date or when it has not yet passed. For
            // example, a close date an hour ago sends even an admin to the detail page.
            bool isOpen = !(Convert.ToDateTime(oCloseDate) != DateTime.MinValue && DateTime.Compare(Convert.ToDateTime(oCloseDate), DateTime.Now) < 0);

            // Only an admin or the creator of an open announcement gets the edit link; everyone
            // else, and every closed announcement, gets the detail page.
            return IsAdminOrCreator(oIsAdmin, oCreatedUserId) && isOpen ? ocr.AppPath("officeportal/announcement/newAnnounce.aspx") + "?edit=true&id=" + oId: ocr.AppPath("officeportal/announcement/announceDetail.aspx") + "?id=" + oId;
        }

        protected bool IsOpen(Object oCloseDate)
        {
            return Convert.ToDateTime(oCloseDate) == DateTime.MinValue || DateTime.Compare(Convert.ToDateTime(oCloseDate), OCDateTime.ConvertToUserTz(DateTime.UtcNow)) >= 0 ? true : false;
        }

        protected bool IsAdminOrCreator(Object o1, Object o2)
        {
            // The first value counts as admin only when it is the exact string Y; otherwise the
            // second value is converted to a user id and compared with the signed-in user.
            return o1.ToString() == "Y" || Convert.ToInt32(o2) == SessionSettings.UserId;
        }

        /// <summary>
        /// Because this and IsShowOpenButton split on IsOpen, an admin or creator gets exactly one
        /// of the two buttons, and anyone else gets neither.
        /// </summary>
        protected bool IsShowCloseButton(Object o1, Object o2, Object o3)
        {
            return IsAdminOrCreator(o1, o2) && IsOpen(o3);
        }

        protected bool IsShowOpenButton(Object o1, Object o2, Object o3)
        {
            return IsAdminOrCreator(o1, o2) && !IsOpen(o3);
        }

        protected void OnGrdAnnounceItemCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows get icons and the delete confirm; header, footer and pager items fall
            // through the switch unchanged.
            switch (e.Item.ItemType)
            {
                case GridItemType.AlternatingItem:
                case GridItemType.Item:
                    LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                    lnkDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                    lnkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Announcement will be deleted. Continue?"]));

                    CheckBox chkCheckBox = (CheckBox)e.Item.FindControl("imgCheckBox");
                    // The checkbox found as imgCheckBox is always disabled here, whatever the
                    // row's data.
                    chkCheckBox.Enabled = false;

                    // The same local variable is reused for the open and close link buttons, and
                    // only their icon markup is set.
                    lnkDelete = (LinkButton)e.Item.FindControl("lnkOpen");                   
                    lnkDelete.Text = "<i class=\"icon-oc-open link-button-icon\"></i>";

                    lnkDelete = (LinkButton)e.Item.FindControl("lnkClose");
                    lnkDelete.Text = "<i class=\"icon-oc-close-1 link-button-icon\"></i>";

                    HyperLink edit = (HyperLink)e.Item.FindControl("hypEdit");
                    edit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

                    break;
            }
        }
        private void grdAnnounce_RowCommand(object sender, GridCommandEventArgs e)
        {
            // Commands from other item types skip the database work but still reach the rebind
            // below.
            switch (e.Item.ItemType)
            {
                case GridItemType.Item:
                case GridItemType.AlternatingItem:
                    // CommandArgument must hold a numeric announcement id; Convert.ToInt32 throws
                    // otherwise.
                    int id = Convert.ToInt32(e.CommandArgument);
                    AnnounceDB db = new AnnounceDB();

                    // A command name other than the three listed changes nothing in the database.
                    switch (e.CommandName)
                    {
                        case "DeleteItem":
                            db.Delete(id);
                            break;
                        case "CloseItem":
                            db.Close(id);
                            break;
                        case "OpenItem":
                            db.Open(id);
                            break;
                    }
                    break;
                default:
                    break;
            }

            this.LoadAnnounceGrid();
        }
         protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises the Init event, so the handlers, Page_Init among them, must be
            // attached before it runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnArchive.Click += new EventHandler(this.OnBtnArchiveClick);
            this.grdAnnounce.PageIndexChanged += new GridPageChangedEventHandler(this.OnGrdAnnouncePageIndexChanged);
            this.grdAnnounce.ItemCreated += new GridItemEventHandler(this.OnGrdAnnounceItemCreated);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.grdAnnounce.ItemCommand += new GridCommandEventHandler(this.grdAnnounce_RowCommand);
        }

    }
}
