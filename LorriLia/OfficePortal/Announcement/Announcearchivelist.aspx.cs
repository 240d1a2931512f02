/*
 * Lists the current user's archived announcements in a grid and lets them delete the rows they
 * tick. LoadAnnounceGrid is the one path that reads AnnounceDB.GetAnnounceArchive and binds. It
 * runs on the first request and again after every delete, page change and sort, so the grid shows
 * the database as it stands after each action. Page_Init creates the resource lookup and localizes
 * the remove button and column headers before any binding. The grid template then calls getStatus,
 * GetAnnounce and GetDetail for each row.
 */
using System;
using System.Data;
using LorriLia.General;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.Announcement
{
    public class Announcearchivelist : OCPage
    {
        protected string helpurl = string.Empty;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Menus        menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdAnnounce;
        protected HtmlTableRow trNoData;
        protected OcButton btnRemove;
        private void Page_Load(object sender, System.EventArgs e)
        {
            if(!IsPostBack)
            {
            LoadAnnounceGrid();
            }
            // Menu item 3 is both selected here and used for the page title below, so the two stay
            // tied to the same index.
            menuup.Select(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("announcements.using_announcements.html#announcements.using_announcements");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Announcements, menuup.GetMenuItem(3).Text,helpurl,"");
        }


        private void LoadAnnounceGrid()
        {
            DataSet dAnnounceList;
            AnnounceDB adb = new AnnounceDB();
            dAnnounceList = adb.GetAnnounceArchive(SessionSettings.UserId);
            grdAnnounce.DataSource = dAnnounceList.Tables[0].DefaultView;
            grdAnnounce.DataBind();
            // An empty table hides the grid and the remove button and shows the no-data row
            // instead; any rows give the reverse.
            if (dAnnounceList.Tables[0].Rows.Count < 1)
            {
                trNoData.Visible = true;
                grdAnnounce.Visible = false;
                btnRemove.Visible = false;
            }
            else
            {
                trNoData.Visible = false;
                grdAnnounce.Visible = true;
                btnRemove.Visible = true;
            }            
        }
         
        #region Web Form Designer generated code

        #region Web Form Designer generated code

        /// <summary>
        /// Walks the rows of the grid's current page only. It deletes every archive whose
        /// "chkAnnounce" checkbox is ticked, using the id held in the row's hidden "id" field, and
        /// then rebinds. If nothing is ticked it sets a notice and still rebinds.
        /// </summary>
        private void OnButRemoveClick(object sender, System.EventArgs e)
        {
            GridItem dgItem;
            CheckBox cbRemove;
            HtmlInputHidden id;
            bool anySelected = false;
            AnnounceDB adb = new AnnounceDB();
            for (int i = 0; i < grdAnnounce.Items.Count; i++)
            {
                dgItem = grdAnnounce.Items[i];
                cbRemove = (CheckBox)dgItem.FindControl("chkAnnounce");
                if (cbRemove.Checked)
                {
                    anySelected = true;
                  id=  (HtmlInputHidden)dgItem.FindControl("id");
                adb.DeleteArchive(Convert.ToInt32(id.Value));
                }
            }
            if (!anySelected)
            {
                notifyMsg.Text = "No Announcement Selected";
            }
            LoadAnnounceGrid();
        }


        /// <summary>
        /// The new page index is set before rebinding so that the grid shows that page of the
        /// freshly loaded data.
        /// </summary>
        private void OnGrdAnnouncePageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            grdAnnounce.CurrentPageIndex = e.NewPageIndex;
            LoadAnnounceGrid();
        }

        /// <summary>
        /// Null means no end date, so it counts as "Open", and a date at or after now is also
        /// "Open". For example, an end date of yesterday gives Compare &lt; 0 and returns the
        /// localized "Closed&lt;br/&gt;" followed by that date.
        /// </summary>
        protected string getStatus(object o)
        {
            if ((Convert.IsDBNull(o)==true)
                || (DateTime.Compare(Convert.ToDateTime(o), DateTime.Now) >= 0))
            {
                return ocr["Open"];
            }
            else
            {
                return ocr["Closed<br/>"] + Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateTimeFormat);
            }
        }


        protected string GetAnnounce(object oAnnouncet)
        {
            return oAnnouncet.ToString();
        }
        protected string GetDetail(object o)
        {
            // Builds the detail link from the row's id; for example, id 7 gives
            // ".../announceDetail.aspx?id=7", which AnnounceDetail reads back from the query
            // string.
            return ocr.AppPath("officeportal/announcement/announceDetail.aspx") + "?id=" + o.ToString();
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            btnRemove.ToolTip = ocr["Remove Alerts"];
            // Sets the confirmation prompt shown before the remove click posts back.
            btnRemove.SetConfirmAlert("This operation will delete the Archived Announcement. Proceed with Delete?");
            // Headers are set by column position, so the indexes 2 to 5 must match the column
            // order declared in the markup.
            grdAnnounce.Columns[2].HeaderText = ocr["Status"];
            grdAnnounce.Columns[3].HeaderText = ocr["Announcement"];
            grdAnnounce.Columns[4].HeaderText = ocr["Group"];
            grdAnnounce.Columns[5].HeaderText = ocr["Creator"];
       }

        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
         
            base.OnInit(e);

        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRemove.Click += new EventHandler(this.OnButRemoveClick);
            this.grdAnnounce.PageIndexChanged += new GridPageChangedEventHandler(this.OnGrdAnnouncePageIndexChanged);
            this.grdAnnounce.SortCommand += new GridSortCommandEventHandler(this.grdAnnounce_SortCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion

        private void grdAnnounce_SortCommand(object source, GridSortCommandEventArgs e)
        {
            LoadAnnounceGrid();
        }

        #endregion
    }
}
