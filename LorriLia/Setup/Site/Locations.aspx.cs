/*
 * Shows the session account's locations in an editable grid and writes inserts, updates and
 * deletes through LocationDB. Page_Init creates the shared locationDb that every grid handler
 * uses, so it must run before them. Insert and update build a LocationInfo from the edit row's
 * txtName and txtAddress boxes. Both refuse a blank name by cancelling the grid command.
 * NeedDataSource loads locationInfoList, which ItemDataBound then reads while it points each row's
 * hypEditUser link at the location-users page for that row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Setup.master;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

// Location
namespace LorriLia.Setup.Site
{
    public class Locations : OCBase
    {
        protected Setting master;
        protected OCResources ocr;
        /// <summary>
        /// Created anew in Page_Init on each request.
        /// </summary>
        LocationDB locationDb;
        protected LorriLia.UserControl.Notify notifyMsg;

        /// <summary>
        /// Filled in grdLocation_NeedDataSource and read by grdLocation_RowDataBound during the
        /// same bind.
        /// </summary>
        protected List<LocationInfo> locationInfoList;

        protected OCGrid grdLocation;

        private void Page_Init(object sender, EventArgs e)
        {
            this.master = (Setting)Master;
            this.master.Heading = "Manage Location";
            ocr = new OCResources();
            locationDb = new LocationDB();
            Page.Title = ocr["Manage Location"];
            this.master.IsShowPrimaryButton = false;
            this.master.IsShowSecondaryButton = false;

            // Any non-empty ispopup value hides the back button.
            if (!String.IsNullOrEmpty(Request.QueryString["ispopup"]))
                master.IsShowBackButton = false;
        }

        protected void grdLocation_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem item = (GridEditableItem)e.Item;
            // The location to delete is taken from the row's LocationId data key.
            int locationId = Convert.ToInt32(item.GetDataKeyValue("LocationId"));

            locationDb.DeleteLocationInfo(locationId);
        }

        protected void grdLocation_UpdateCommand(object sender, GridCommandEventArgs e)
        {
            // Text from the edit form's boxes is trimmed; the account and modifier come from the
            // session.
            var locationInfo = new LocationInfo
            {
                LocationId = Convert.ToInt32(((GridEditableItem)e.Item).GetDataKeyValue("LocationId")),
                AccountId = SessionSettings.AccountId,
                Name = ((TextBox)e.Item.FindControl("txtName")).Text.Trim(),
                Address = ((TextBox)e.Item.FindControl("txtAddress")).Text.Trim(),
                ModifiedByUserId = SessionSettings.UserId
            };

            string name = locationInfo.Name.Trim();
            // A name that is empty or only spaces shows a message. Setting e.Canceled stops the
            // grid command, so the row stays in edit mode and no update is written.
            if (name == string.Empty)
            {
                notifyMsg.Text = "Name should not be empty";
                notifyMsg.Visible = true;

                e.Canceled = true;
            }
            else
                locationDb.UpdateLocationInfo(locationInfo);
        }

        protected void grdLocation_InsertCommand(object sender, GridCommandEventArgs e)
        {
            // No LocationId is set here; CreatedByUserId is used instead of ModifiedByUserId.
            var locationInfo = new LocationInfo
                                   {
                                       AccountId = SessionSettings.AccountId,
                                       Name = ((TextBox)e.Item.FindControl("txtName")).Text.Trim(),
                                       Address = ((TextBox)e.Item.FindControl("txtAddress")).Text.Trim(),
                                       CreatedByUserId = SessionSettings.UserId
                                   };

            string name = locationInfo.Name.Trim();
            // The same blank-name check as for update, applied before InsertLocationInfo.
            if (name == string.Empty)
            {
                notifyMsg.Text = "Name should not be empty";
                notifyMsg.Visible = true;

                e.Canceled = true;
            }
            else
                locationDb.InsertLocationInfo(locationInfo);
        }

        protected void grdLocation_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Keeps the list in a field because grdLocation_RowDataBound loops over it.
            locationInfoList = locationDb.GetLocationList(SessionSettings.AccountId);
            grdLocation.DataSource = locationInfoList;
        }

        protected void grdLocation_RowDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                var item = (GridEditableItem)e.Item;
                int locationId = Convert.ToInt32(item.GetDataKeyValue("LocationId"));
                // Both LocationId and Name are read from the row's data keys, not from the data
                // item.
                var name = item.GetDataKeyValue("Name").ToString();
                HyperLink hypEditUser = (HyperLink)item.FindControl("hypEditUser");

                // The link gets the same URL once per entry in locationInfoList; an empty list
                // leaves it unset.
                foreach (LocationInfo LocationInfo in locationInfoList)
                {
                    hypEditUser.NavigateUrl = GetLocationUsersUrl(locationId, name);
                }
            }
        }

        /// <summary>
        /// For example, id 7 and name "Main St" give
        /// "setup/site/locationusers.aspx?locationId=7&amp;locationName=Main+St" before AppPath is
        /// applied; UrlEncode turns the space into "+".
        /// </summary>
        private string GetLocationUsersUrl(int locationId, string locationName)
        {
            return ocr.AppPath(String.Format("setup/site/locationusers.aspx?locationId={0}&locationName={1}", locationId, HttpUtility.UrlEncode(locationName)));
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
        /// Attaches Page_Init and the grid's data, insert, update, delete and item-bound handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new EventHandler(this.Page_Init);
            this.grdLocation.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdLocation_NeedDataSource);
            this.grdLocation.InsertCommand += new GridCommandEventHandler(this.grdLocation_InsertCommand);
            this.grdLocation.UpdateCommand += new GridCommandEventHandler(this.grdLocation_UpdateCommand);
            this.grdLocation.DeleteCommand += new GridCommandEventHandler(this.grdLocation_DeleteCommand);
            this.grdLocation.ItemDataBound += new GridItemEventHandler(this.grdLocation_RowDataBound);
        }
    }
}
