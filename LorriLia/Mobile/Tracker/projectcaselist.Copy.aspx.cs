/*
 * Serves a mobile list page of project cases for the user held in session and an organization id
 * taken from app settings. Bind fetches the issue count for the drop-down filter and caches it in
 * ViewState, builds a search object from the same filter, then fetches issues from offset 0 and
 * binds them to the repeater. The fetch size lives in ViewState as "intTake"; lnkBtn_Command
 * raises it by 20 before calling Bind. A small int/string pair class closes the file.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using LorriLia.Service.Abstraction;
using LorriLia.Service.TrackerService;
using LorriLia.Service.TrackerService.Organization;
using LorriLia.Service.TrackerService.IssueTypes;
using LorriLia.Service.TrackerService.Projects;
using LorriLia.Service.TrackerService.ProjectMapping;
using LorriLia.Service.TrackerService.ProjectMapping.Unassocaited;
using LorriLia.Service.TrackerService.Issues;
using LorriLia.Service.TrackerService.MediaAsset;
using LorriLia.Entity.TrackerEntity.Issues;
using LorriLia.Entity.TrackerEntity.MediaAssets;
using LorriLia.Entity.UserEntity.Members;
using LorriLia.Entity.UserEntity.Orgnization;
using LorriLia.Entity.TrackerEntity.Projects;
using LorriLia.Entity.UserEntity;
using SubSonic;
using Newtonsoft.Json;

namespace LorriLia.Mobile.Tracker
{
    public class ProjectCaseList : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected UserControl headPart;

        protected DropDownList ddlFilter;

        protected TextBox txtSerach;

        protected HtmlButton btnGo;

        protected HtmlButton btnCancel;

        protected Repeater rptCases;

        protected Literal litNoData;

        protected Label binderName;

        /// <summary>
        /// Filled lazily by Bind through ProviderFactory; as a plain field it starts null on each
        /// request's new page instance, so it is resolved again per request.
        /// </summary>
        private IProjectCaseService OCProject;

     
        /// <summary>
        /// User Name
        /// </summary>
        public string strUserName
        {
            get
            {
                // Gives null when the session holds no user name, so callers must check for null.
                if (Session["UserName"] != null)
                    return Session["UserName"].ToString();
                else return null;
            }
            set
            {
                Session["UserName"] = value;
            }
        }

        /// <summary>
        /// User Id
        /// </summary>
        public int intUserId
        {
            get
            {
                // The value is unboxed with a direct cast, so it must have been stored as an int;
                // a missing entry yields 0.
                if (Session["UserId"] != null)
                    return (int)Session["UserId"];
                else
                    return 0;
            }
            set
            {
                Session["UserId"] = value;
            }
        }



        /// <summary>
        /// Organization id
        /// </summary>
        public int intOrgId
        {
            get
            {
                // Reads "OC_DefaultOrgId" and falls back to 2 when the key is absent; a present
                // but non-numeric value makes Convert.ToInt32 throw a FormatException.
                return (System.Configuration.ConfigurationManager.AppSettings["OC_DefaultOrgId"] != null ? Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["OC_DefaultOrgId"]) : 2);
            }

        }

        /// <summary>
        /// Method Bind
        /// </summary>
        private void Bind()
        {
            if (OCProject == null)
                OCProject = ProviderFactory.getInstance<IProjectCaseService>();

            // The count is computed when ViewState holds no "crcount" or the filter has changed
            // since it was computed; it is cached per page instance and filter.
            clsProjectCaseRemarkCount crcount = (clsProjectCaseRemarkCount)ViewState["crcount"];

            // For example, with "crcountFilter" holding the ALL value and the drop-down now on
            // ASSIGNEDTOME, the strings differ and the count is fetched again.
            if (crcount == null || (string)ViewState["crcountFilter"] != ddlFilter.SelectedValue)
            {
                crcount = new clsProjectCaseRemarkCount();

                crcount.ProjectInfo = " Project Case List";

                crcount.Total = 0;

                // The selected value is compared with the enum member's numeric text, so any value
                // matching none of the three branches falls through to the ALL count.
                if (ddlFilter.SelectedValue == ((int)clsSearchFilter.ASSIGNEDTOME).ToString())
                {
                    crcount.Total = OCProject.GetIssueCount(clsSearchFilter.ASSIGNEDTOME, intUserId, intOrgId);
                }
                else if (ddlFilter.SelectedValue == ((int)clsSearchFilter.CREATEDBYME).ToString())
                {
                    crcount.Total = OCProject.GetIssueCount(clsSearchFilter.CREATEDBYME, intUserId, intOrgId);
                }
                else if (ddlFilter.SelectedValue == ((int)clsSearchFilter.DATE).ToString())
                {
                    crcount.Total = OCProject.GetIssueCount(clsSearchFilter.DATE, intUserId, intOrgId);
                }
                else
                {
                    crcount.Total = OCProject.GetIssueCount(clsSearchFilter.ALL, intUserId, intOrgId);
                }

                // The count and the filter it belongs to are stored together, so the next postback
                // with an unchanged filter skips the count query.
                ViewState["crcount"] = crcount;
                ViewState["crcountFilter"] = ddlFilter.SelectedValue;
            }

            //Search

            tracker.Mobile.clsTrackerFilter_Mobile objSearch = (tracker.Mobile.clsTrackerFilter_Mobile)ViewState["objSearch"];

            if (objSearch == null)
            {
                objSearch = new tracker.Mobile.clsTrackerFilter_Mobile();
                // Stored right away so later postbacks reuse the same search object.
                ViewState["objSearch"] = objSearch;
            }

            // The filter is copied from the drop-down on every bind, so the search object always
            // follows the current selection.
            objSearch.Search = ddlFilter.SelectedValue;
            ViewState["objSearch"] = objSearch;


            // A list found in ViewState under "objIssue" is bound as is; otherwise the items
            // loaded so far are fetched from offset 0. The fetched list is not written back here.
            List<tracker.Mobile.clsIssue_Mobile> lstIssue = (List<tracker.Mobile.clsIssue_Mobile>)ViewState["objIssue"];

            if (lstIssue == null)
                lstIssue = OCTrackerMobile.GetIssueList(objSearch, intOrgId, intUserId, ViewState["intTake"] != null ? (int)ViewState["intTake"] : 20, 0); 

            rptCases.DataSource = lstIssue;
            rptCases.DataBind();
        }

        /// <summary>
        /// Handles the "load more" footer button by loading 20 more items and rebinding through Bind.
        /// </summary>
        protected void lnkBtn_Command(object sender, CommandEventArgs e)
        {
            // On the first click "intTake" is null, so 20 + 20 stores 40; each later click adds 20
            // to the stored value.
            ViewState["intTake"] = (ViewState["intTake"] != null ? (int)ViewState["intTake"] : 20) + 20;
            Bind();

        }
    }

    public class clsKeyValue
    {
        public int key { get; set; }

        public string value { get; set; }

        /// <summary>
        /// Sets both properties in one step, so a pair is complete once constructed.
        /// </summary>
        public clsKeyValue(int key, string value)
        {
            this.key = key;
            this.value = value;
        }

        /// <summary>
        /// Leaves key at 0 and value null until the properties are assigned.
        /// </summary>
        public clsKeyValue()
        { }
    }
}
