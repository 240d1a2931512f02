/*
 * Shows a campaign's send history in a Telerik grid, with a back button that carries the campaign
 * id. When the grid asks for data, column visibility is set from the caller's manager status and
 * view rights, and rows are loaded for the campaignId in the query string. As each row binds, the
 * sender and contact cells become profile and contact links, and the status cell gets an icon plus
 * text chosen by the send status. The isUser flag decides whether the sentUser column is shown,
 * and it is also passed to the data load.
 */
using LorriLia.Component;
using LorriLia.Component.Web;
using LorriLia.Component.Web.UI;
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.CRM.Campaign
{
    public partial class CHistory : SuperPage
    {
        #region Prepare Controls

        #region Prepare Toolbar

        /// <summary>
        /// Returning the ToolBar Buttons names
        /// </summary>
        public override System.Collections.Generic.List<GlobalTemplate.StickyBarActions> SetStickyBarActii()
        {
            // Builds the single toolbar entry: a back button whose TemplateValue names the
            // campaignId query key, so the value for going back comes from the current request.
            System.Collections.Generic.List<GlobalTemplate.StickyBarActions> lstActions = new System.Collections.Generic.List<GlobalTemplate.StickyBarActions>();
            GlobalTemplate.StickyBarActions stBack = new GlobalTemplate.StickyBarActions("btnBack", 1, GlobalTemplate.StickyBarActions.BarActions.None, true);
            stBack.TemplateValue = "campaignId";
            lstActions.Add(stBack);

            return lstActions;
        }

        protected override bool SetQueryDictionary()
        {
            // Registers campaignId under its own name so the base page can read it from the query
            // string; returning true reports that setup succeeded.
            query.Add("campaignId", "campaignId");
            return true;
        }
        #endregion Prepare Toolbar

        #region Event Handlers
        protected void grdHistory_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // The checkbox column is shown only to managers; Visible and Display are both set so
            // it is neither rendered nor shown.
            grdHistory.Columns.FindByUniqueName("Select").Visible = isManager;
            grdHistory.Columns.FindByUniqueName("Select").Display = isManager;
            grdHistory.MasterTableView.GetColumnSafe("contactName").Visible =
                                   Grid.GetRecordPaobject(ObjectType.Contact).HasRightToView;
            // The sender column appears if any one of three checks passes: the page's manager
            // flag, the security manager's check, or the right to view User records.
            bool isUser = isManager || SecurityManager.IsManager() || Grid.GetRecordPaobject(ObjectType.User).HasRightToView;
            grdHistory.MasterTableView.GetColumnSafe("sentUser").Visible = isUser;
            grdHistory.MasterTableView.GetColumnSafe("sentUser").Display = isUser;
            // Convert.ToInt32 throws FormatException if campaignId is not numeric, so a bad link
            // fails here before any rows load.
            grdHistory.DataSource = new CampaignPRO().GetCampaignDetail(Convert.ToInt32(QueryString["campaignId"]), strUserId, isUser);
        }


        protected void grdHistory_ItemDataBound(object sender, GridItemEventArgs e)
        {

            if (e.Item is GridDataItem)
            {
                GridDataItem gridItem = (GridDataItem)(e.Item); string status;
                // Hidden template labels hold the raw values, and Controls[1] is the label inside
                // each cell. Link values are URL-encoded and then HTML-encoded for the attribute.
                // Display text is HTML-encoded only.
                gridItem["sentUser"].Text = "<a href='/Public/ViewProfile.aspx?userId=" + System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(((Label)((GridDataItem)(e.Item))["lblSentUser"].Controls[1]).Text)) + "'  target='_blank'>" + System.Web.HttpUtility.HtmlEncode(((Label)((GridDataItem)(e.Item))["lblSentUser"].Controls[1]).Text) + "</a>";
                gridItem["contactName"].Text = "<a href='/CRM/Contact/Edit.aspx?action=edit&contactId=" + System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(((Label)((GridDataItem)(e.Item))["lblObjectId"].Controls[1]).Text)) + "'  target='_blank'>" + System.Web.HttpUtility.HtmlEncode(((Label)((GridDataItem)(e.Item))["lblContactName"].Controls[1]).Text) + "</a>";
                // An object id of -1 or empty means no contact record exists to link to, so the
                // link is replaced below.
                if ((((Label)((GridDataItem)(e.Item))["lblObjectId"].Controls[1]).Text == "-1") || (string.IsNullOrEmpty(((Label)((GridDataItem)(e.Item))["lblObjectId"].Controls[1]).Text)))
                {
                    gridItem["contactName"].Controls.Remove(gridItem["contactName"].Controls[0]);
                    // Shows the name followed by the address the mail went to, wrapped in encoded
                    // angle brackets, for a recipient who is not a stored contact.
                    gridItem["contactName"].Controls.Add(new Label() { Text = System.Web.HttpUtility.HtmlEncode(((Label)((GridDataItem)(e.Item))["lblContactName"].Controls[1]).Text) + " &lt;" + System.Web.HttpUtility.HtmlEncode(Convert.ToString(((DataRowView)(e.Item.DataItem))["emailSentTo"])) + "&gt;" });
                    gridItem["contactName"].Wrap = false;
                }
                // The status is URL-encoded before matching, so a status containing a space, such
                // as "Not Sent", becomes "Not+Sent". It matches a case only if the CStatus
                // constant holds that encoded form; otherwise it falls to default.
                status = System.Web.HttpUtility.UrlEncode(Convert.ToString(((DataRowView)(e.Item.DataItem))["status"]));
                switch (status)
                {
                    case CStatus.SENT:
                        ((Label)((GridDataItem)(e.Item))["lblStatus"].Controls[1]).Text = "<i class ='icon-success-1 grdImgIcon'></i>" + System.Web.HttpUtility.HtmlEncode(Convert.ToString(((DataRowView)(e.Item.DataItem))["status"]));
                        ((HtmlGenericControl)gridItem["lblStatus"].FindControl("imgErrorMsg")).Visible = false;
                        break;
                    case CStatus.NOT_INTERESTED:
                        ((Label)((GridDataItem)(e.Item))["lblStatus"].Controls[1]).Text = "<i class ='icon-remove-2 grdImgIcon'></i>" + System.Web.HttpUtility.HtmlEncode(Convert.ToString(((DataRowView)(e.Item.DataItem))["status"]));
                        ((HtmlGenericControl)gridItem["lblStatus"].FindControl("imgErrorMsg")).Visible = false;
                        break;
                    case CStatus.NOT_SENT:
                        ((Label)((GridDataItem)(e.Item))["lblStatus"].Controls[1]).Text = "<i class ='icon-info-1 grdImgIcon'></i>" + Grid.TextWrapper(System.Web.HttpUtility.HtmlEncode(((DataRowView)(e.Item.DataItem))["sentStatus"].ToString()), 40);
                        // For unsent rows, the error icon is shown and the tooltip is pointed at
                        // it. The full sentStatus goes into Controls[2], while the visible text is
                        // wrapped at 40 characters.
                        HtmlGenericControl imgCtrl = (HtmlGenericControl)gridItem["lblStatus"].FindControl("imgErrorMsg");
                        imgCtrl.Visible = true;
                        OCToolTip ocError = (OCToolTip)gridItem["lblStatus"].FindControl("OCError");
                        ocError.TargetControlID = imgCtrl.ID;
                        ((Label)((GridDataItem)(e.Item))["lblStatus"].Controls[2]).Text = System.Web.HttpUtility.HtmlEncode(((DataRowView)(e.Item.DataItem))["sentStatus"].ToString());
                        break;
                    default:
                        ((Label)((GridDataItem)(e.Item))["lblStatus"].Controls[1]).Text = "<i class ='icon-info-1 grdImgIcon'></i>" + System.Web.HttpUtility.HtmlEncode(Convert.ToString(((DataRowView)(e.Item.DataItem))["status"]));
                        ((HtmlGenericControl)gridItem["lblStatus"].FindControl("imgErrorMsg")).Visible = false;
                        break;
                }
                // Keeps the status and date columns on one line so they do not break inside narrow
                // cells.
                gridItem["FinalStatus"].Wrap = false;
                gridItem["SentDate"].Wrap = false;
                gridItem["LastOpened"].Wrap = false;
            }
        }
        #endregion Event Handlers

        #endregion Prepare Controls
    }
}
