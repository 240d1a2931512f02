/*
 * Lets an administrator manage which account users belong to one location. Page_Init takes the
 * location id from the query string and checks it against the session account's locations; an
 * unknown id sends the user back to the locations list. It then fills the user combo. Adding a
 * user inserts a location-user row, rebinds the member grid and refills the combo. Deleting
 * removes the row named by the grid's data keys. The grid gets its rows through NeedDataSource
 * using the locationId field, so Page_Init must set that field before the grid binds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Setup.master;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

// LocationUsers
namespace LorriLia.Setup.Site
{
    public class LocationUsers : OCBase
    {
        /// <summary>
        /// Used as an indexer for display strings and to build application paths.
        /// </summary>
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;

        // Site.Master object
        protected Setting master;

        public string CancelUrl = String.Empty;
        public int GroupId = Constants.NotAvailable;

        /// <summary>
        /// Starts as Constants.NotAvailable and is set from the query string on every request; the
        /// insert and NeedDataSource both read it.
        /// </summary>
        protected int locationId = Constants.NotAvailable;
        public string ReturnUrl = String.Empty;

        List<LocationUserInfo> locationUserInfoList;
        LocationDB locationDb;

        protected Label lblLocationName;
        protected Label loc1;
        protected OCCombobox ddlUsrList;
        protected OcButton btnSave;
        protected OCGrid grdMembers;
        protected HyperLink hypInviteCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            master = (Setting)Master;
            this.master.Heading = "Manage Location User";
            this.master.IsShowPrimaryButton = false;
            master.IsShowSecondaryButton = false;
            // The same locations-list path serves as the back link, the cancel link and the
            // redirect target below.
            master.BackToListUrl = hypInviteCancel.NavigateUrl = ocr.AppPath("setup/site/locations.aspx");

            // Any non-empty ispopup value hides the back button.
            if (!String.IsNullOrEmpty(Request.QueryString["ispopup"]))
                master.IsShowBackButton = false;

            // Convert.ToInt32 turns a missing value into 0, which matches no location and
            // redirects; non-numeric text throws FormatException.
            locationId = Convert.ToInt32(Request.QueryString["locationId"]);
            if (!new LocationDB().GetLocationList(SessionSettings.AccountId).Exists(l => l.LocationId == locationId))
            {
                Response.Redirect(master.BackToListUrl);
                return;
            }
            // The name shown comes straight from the query string, so it is HTML-encoded before it
            // goes into the label.
            lblLocationName.Text = "Location: " + HttpUtility.HtmlEncode(Request.QueryString["locationName"]);
            LoadValues();
        }

        /// <summary>
        /// Rebuilds the combo from scratch: a placeholder first, then one item per row, with
        /// nameEmail as the text and userId as the value.
        /// </summary>
        protected void LoadValues()
        {
            DataTable dt = new LocationDB().GetLocationAccountUsersList(SessionSettings.AccountId);
            ddlUsrList.Items.Clear();

            // The "-1" value is what OnAddNewUserCommand treats as "nothing chosen".
            var item = new OCComboBoxItem(ocr["--Select User--"], "-1");
            ddlUsrList.Items.Add(item);

            foreach (DataRow row in dt.Rows)
            {
                item = new OCComboBoxItem((string)(row["nameEmail"]), row["userId"].ToString());
                ddlUsrList.Items.Add(item);
            }
        }

        protected void OnAddNewUserCommand(object source, CommandEventArgs e)
        {
            notifyMsg.Visible = false;
            int userId = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            // Any negative value, which means the placeholder, stops here with a message and
            // writes nothing.
            if (userId < 0)
            {
                notifyMsg.Text = ocr["Please select a user."];
                notifyMsg.Visible = true;
                return;
            }

            var locationUserInfo = new LocationUserInfo { LocationId = locationId, UserId = userId, CreatedByUserId = SessionSettings.UserId };
            locationDb = new LocationDB();
            locationDb.InsertLocationUserInfo(locationUserInfo);

            // The grid is rebound right after the insert so the new member shows in this same
            // postback.
            grdMembers.DataSource = locationDb.GetLocationUserList(locationId);
            grdMembers.Rebind();

            LoadValues();
        }

        protected void grdMembers_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem item = (GridEditableItem)e.Item;
            // This local shadows the field; the id comes from the row's data keys, not from the
            // query string.
            int locationId = Convert.ToInt32(item.GetDataKeyValue("LocationId"));
            int userId = Convert.ToInt32(item.GetDataKeyValue("UserId"));
            locationDb = new LocationDB();
            locationDb.DeleteLocationUserInfo(locationId, userId);
            LoadValues();
        }

        private void grdMembers_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
            }
        }

        /// <summary>
        /// Only the page index is set here; LoadValues refreshes the combo, not the grid.
        /// </summary>
        protected void grdMembers_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadValues();
        }

        protected void grdMembers_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            locationDb = new LocationDB();
            grdMembers.DataSource = locationDb.GetLocationUserList(locationId);
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires the button and grid events; OnInit calls this before base.OnInit, so Page_Init is
        /// attached in time to run.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Command += new CommandEventHandler(this.OnAddNewUserCommand);
            Init += new EventHandler(this.Page_Init);
            this.grdMembers.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdMembers_NeedDataSource);
            this.grdMembers.PageIndexChanged += new GridPageChangedEventHandler(this.grdMembers_PageIndexChanging);
            this.grdMembers.ItemDataBound += new GridItemEventHandler(this.grdMembers_ItemDataBound);
            this.grdMembers.DeleteCommand += new GridCommandEventHandler(this.grdMembers_DeleteCommand);
        }
    }
}
