/*
 * Drives a page that creates, edits, copies or deletes a saved list filter for one meta entity.
 * Page_Init reads id, copy, mid and eid from the query string, configures the button bar and
 * passes the values to the filter control. It also loads the stored filter when an id is given.
 * Page_Load chooses the header text and help anchor for the entity. Save checks validity, output
 * fields and conditions before calling MetaFilterDB.Modify. Save, delete, cancel and back all end
 * by redirecting to the entity's list page through CancelClicked.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Component.Web.UI;

namespace LorriLia.CRM
{
    public class Filter : OCPage
    {
        protected LorriLia.General.Metabase.MetaFilter.Filter filter;
        /// <summary>
        /// True only when the query string carries copy=1.
        /// </summary>
        protected bool isCopy = false;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Holds Constants.NotAvailable when no id was passed, which marks a brand-new filter.
        /// </summary>
        int filterId;
        string entityName = string.Empty;
        MetaConstants.MetaEntity metaEntity;
        protected MetaQueryString metaQueryString;
        int externalId;
        protected OCResources ocr;
        protected ButtonBarCtrl menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected HtmlGenericControl lblHeader;
        protected HyperLink hypHelpURl;
        protected OcButton btnSave2;
        protected OcButton inpBtnDelete2;
        protected LinkButton btnCancel2;


        /// <summary>
        /// Called when this object is initialized.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            //gets the paramters from querystring
            try
            {
                // gets the value from querystring
                string tempValue = Request.QueryString["id"];
                // A missing or empty id gives NotAvailable, while a non-numeric id such as "abc"
                // makes Convert throw, and the catch below rewraps that.
                this.filterId = String.IsNullOrEmpty(tempValue) ? Constants.NotAvailable : Convert.ToInt32(tempValue);
                tempValue = Request.QueryString["copy"];
                // Only the exact string "1" turns copy mode on, so values like "true" or "yes"
                // leave it off.
                this.isCopy = (tempValue == "1");

                // A missing mid or eid becomes 0, because Convert.ToInt32 returns 0 for a null
                // string.
                metaEntity = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(Request.QueryString["eid"]);
            }
            catch (Exception ex)
            {
                // Register exception
                throw new OCException(ExceptionType.Other, "Invalid values passed to the display", ex);
            }

            // instantiates
            metaQueryString = new MetaQueryString(metaEntity, externalId);

            // populates the menu data
            menuup.Mqs = metaQueryString;
            menuup.Text = ocr["Filter"];
            menuup.Url = ocr.AppPath("CRM/filter.aspx");
            menuup.ActiveMenuItem = 2;

            //============= Assigns values to the object
            filter.MetaEntity = metaEntity;
            filter.ExternalId = externalId;
            filter.IsCopy = isCopy;
            filter.IsFilter = true;
            filter.FilterId = filterId;

            // Only an existing filter is loaded, and a null result stops the page rather than
            // showing an empty editor for an id that does not exist.
            if (filterId != Constants.NotAvailable)
            {
                filter.MetaFilterInfo = new MetaFilterDB().GetFilterInfo(filterId);
                if (filter.MetaFilterInfo == null)
                {
                    throw new OCException(ExceptionType.Other, "The filter could not be retrived");
                }
            }

            // Delete uses filter.FilterId, which in copy mode is still the source filter's id, so
            // the button is hidden for copies as well as for new filters.
            if ((filterId == Constants.NotAvailable) || isCopy)
            {
                // hide the delete button
                inpBtnDelete2.Visible = false;
            }
            // The confirmation is attached even when the button is hidden.
            inpBtnDelete2.SetConfirmAlert("Delete this Filter?");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            string headerText = string.Empty;
            string helpUrlSuffix = string.Empty;

            // Marketing, Sales_Link and any other entity leave both strings empty, so the header
            // is blank and GetHelpUrl receives an empty suffix.
            switch (metaEntity)
            {
                case MetaConstants.MetaEntity.Contact:
                    headerText = ocr["Contact Filter"];
                    helpUrlSuffix = "contacts.using_contacts.contact_list.html#contacts.using_contacts.searching_and_filtering_contacts";
                    break;
                case MetaConstants.MetaEntity.Account:
                    headerText = ocr["Account Filter"];
                    helpUrlSuffix = "accounts.using_accounts.accounts_list.html#accounts.using_accounts.accounts_list.searching_and_filtering_accounts";
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    headerText = ocr["Opportunity Filter"];
                    helpUrlSuffix = "opportunities.using_opportunities.opportunities_list.html#opportunities.using_opportunities.opportunities_list.searching_and_filtering_opportunities";
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    headerText = ocr["Campaign Filter"];
                    helpUrlSuffix = "campaigns.using_campaigns.html#campaigns.using_campaigns";
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    headerText = ocr["Competitor Filter"];
                    helpUrlSuffix = "competitors.using_competitors.html#competitors.using_competitors.searching_and_filtering_competitors";
                    break;
                case MetaConstants.MetaEntity.Marketing:
                    break;
                case MetaConstants.MetaEntity.Sales_Link:
                    break;
            }

            lblHeader.InnerText = headerText;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(helpUrlSuffix);
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(metaEntity), headerText, helpurl, "");
        }

        protected void SaveClicked(object o, EventArgs e)
        {
            // Clears a message left over from an earlier postback before the checks below run.
            notifyMsg.Visible = false;

            if (Page.IsValid == false)
            {
                notifyMsg.Text = ocr["Error: You have encountered error(s). Please see below for description"];
                notifyMsg.Visible = true;
                return;
            }
            // An empty string means no output column was ticked.
            string outputFields = filter.GetCommaSeparatedSelectedFieldValues();
            if (outputFields == string.Empty)
            {
                notifyMsg.Text = ocr["Error: Please select at least one field to show on the output."];
                notifyMsg.Visible = true;
                return;
            }
            string selectFieldSql = filter.GetSelectSql(outputFields);
            string conditionSql = filter.GetConditionSql();
            string xml = filter.GetFilterXml(outputFields);
            // An empty condition string means no condition row was filled, and saving is refused.
            if (conditionSql == string.Empty)
            {
                notifyMsg.Text = ocr["Error: Please select at least one <b>condition</b> to save the Filter."];
                notifyMsg.Visible = true;
                return;
            }
            // In copy mode -1 is sent instead of the loaded id, so the copy does not reuse the
            // source filter's id. A negative return is read as a name clash within the group.
            int id = new MetaFilterDB().Modify(metaEntity, externalId, (isCopy ? -1 : filter.FilterId), filter.TxtName, xml, selectFieldSql, conditionSql, filter.RadMeChecked, filter.RadScopeMeChecked, SessionSettings.UserId);
            if (id < 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error: Another filter with same name accessible to the group exists."];
                return;
            }
            // A successful save reuses the cancel handler to go back to the list.
            CancelClicked(o, e);
        }

        protected void DeleteClicked(object o, EventArgs e)
        {
            // Deletes by the id Page_Init gave the control, then leaves the page.
            new MetaFilterDB().DeleteFilter(filter.FilterId);
            CancelClicked(o, e);
        }

        protected void CancelClicked(object o, EventArgs e)
        {
            // For mid=3 and eid=15 this builds "<list page>?mid=3&eid=15", so the list reopens on
            // the same entity and external id.
            string cancelUrl = string.Format("{0}?mid={1}&eid={2}", ocr.AppPath(MetaConstants.GetListUrl(metaEntity)), (int)metaEntity, externalId);
            // Response.Redirect ends the response, so nothing after this call runs.
            Response.Redirect(cancelUrl);
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            btnSave2.Click += new EventHandler(SaveClicked);
            btnCancel2.Click += new EventHandler(CancelClicked);
            btnBack.Click += new EventHandler(CancelClicked);
            inpBtnDelete2.Click += new EventHandler(DeleteClicked);
        }
        #endregion
    }
}
