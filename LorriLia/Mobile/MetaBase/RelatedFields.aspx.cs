/*
 * Renders a mobile page listing the records related to one parent record, grouped by kind, with
 * links to add or edit them. Page_Load reads the parent's type and id from the query string and
 * builds the header links. It checks that the user may read the record and decides whether the
 * page is read-only. It then binds the outer repeater to the parent's child object types.
 * rptOuter_ItemDataBound fills each group's header and inner repeater from a data source suited to
 * that type. rptInner_ItemDataBound turns each row into a name/value pair that AddDetailsControl
 * writes out as HTML.
 */
namespace LorriLia.Mobile.MetaBase
{
    #region Namespace Imports

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.BusinessLayer;
    using static LorriLia.BusinessLayer.BusinessConstants;
    using LorriLia.BusinessLayer.Desktop.Email;
    using LorriLia.BusinessLayer.Desktop.Tasks;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Security;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Desktop.Email;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.DBLayer.Template;
    using LorriLia.Utils;
    #endregion

    /// <summary>
    /// Summary description for RelatedFields class.
    /// </summary>
    public class RelatedFields : Page
    {
        #region Member Variables

        /// <summary>
        /// Created at the start of Page_Load. It builds every app-relative URL, including those
        /// built later by the item handlers, which run during the DataBind call made inside
        /// Page_Load.
        /// </summary>
        private OCResources _ocr;
        /// <summary>
        /// Raw query-string id of the parent record. Each use converts it with Convert.ToInt32, so
        /// a missing id becomes 0 and non-numeric text throws.
        /// </summary>
        private string pkId = "";
        private HyperLink hypList;
        private HyperLink hypNew;
        /// <summary>
        /// These three values are copied into every link so that the target page can rebuild the
        /// user's list context; only searchStr is URL-encoded.
        /// </summary>
        private string filterId = "";
        private string searchId = "";
        private string searchStr = "";
        /// <summary>
        /// Parent record type. It defaults to Contact when the query string has no mid value.
        /// </summary>
        private int MetaId = (int)FolderType.Contact;
        /// <summary>
        /// Stays false for admins and the record's creator; otherwise Page_Load sets it from the
        /// record's permissions, and it gates the add and edit links.
        /// </summary>
        private bool ReadOnly = false;

        protected HtmlForm form1;
        protected UserControl headPart;
        protected HtmlGenericControl content;
        protected Repeater rptOuter;

        #endregion Member Variables
        #region EVENT HANDLERS

        protected void Page_Load(object sender, System.EventArgs e)
        {
            this._ocr = new OCResources();

            // With no session, Response.Redirect(url) ends the request, so none of the
            // query-string or database code below runs.
            if (SessionSettings.IsSessionExists() == false)
            {
                Response.Redirect(this._ocr.AppPath("mobile/sessionover.aspx"));
            }

            // A non-numeric mid throws a FormatException here. A mid that matches none of the
            // switch cases below leaves entity as None.
            this.MetaId = (Request.QueryString["mid"] != null ? Convert.ToInt32(Request.QueryString["mid"]) : (int)FolderType.Contact);
            pkId = Request.QueryString["pkId"];
            filterId = Request.QueryString["fId"];
            searchId = Request.QueryString["srchid"];
            searchStr = Request.QueryString["searchStr"];
            // The header user control must contain controls with these ids, or the casts yield
            // null and the next line throws.
            hypNew = (HyperLink)headPart.FindControl("hypNew");
            hypNew.Visible = true;
            // The New link targets the edit page with no record id, carrying the list context
            // along.
            hypNew.NavigateUrl = this._ocr.AppPath(string.Format("Mobile/Metabase/Edit.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}", MetaId, filterId, searchId, HttpUtility.UrlEncode(searchStr)));
            hypNew.Text = "New";

            hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            hypList.NavigateUrl = this._ocr.AppPath(string.Format("Mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}", MetaId, filterId, searchId, HttpUtility.UrlEncode(searchStr)));

            MetaConstants.MetaEntity entity = MetaConstants.MetaEntity.None;

            // Maps the numeric type to a list caption and a meta entity. Campaign also hides the
            // header New link; Event sets neither, so entity stays None and the list caption is
            // left unset.
            switch (MetaId)
            {
                case (int)FolderType.Contact:
                    hypList.Text = "Contact List";
                    entity = MetaConstants.MetaEntity.Contact;
                    break;
                case (int)FolderType.Account:
                    hypList.Text = "Account List";
                    entity = MetaConstants.MetaEntity.Account;
                    break;
                case (int)FolderType.Opportunity:
                    hypList.Text = "Opportunity List";
                    entity = MetaConstants.MetaEntity.Opportunity;
                    break;
                case (int)FolderType.Campaign:
                    hypList.Text = "Campaign List";
                    hypNew.Visible = false;
                    entity = MetaConstants.MetaEntity.Campaign;
                    break;
                case (int)FolderType.Event:
                    break;
            }

            // canWrite depends only on the entity and the user's role access. It matters only when
            // the record-level check below runs.
            bool canWrite = MetaConstants.IsMetaEditable(entity, SessionSettings.RoleAccess);
            DataView view = new MetaDB().GetMetaOwnerInfo(entity, SessionSettings.GroupId, Convert.ToInt32(this.pkId));
            // Admins and the record's creator skip the per-record permission check and keep
            // ReadOnly false. An empty owner view would throw when row 0 is indexed.
            if (!SessionSettings.IsAdminOrCreator((int)view[0]["ownerId"]))
            {
                SecurityObject accessPermission = new MetaDB().GetAccessPermission(entity, Convert.ToInt32(this.pkId), SessionSettings.UserId, SessionSettings.GroupId);
                if (!accessPermission.AccessRead)
                {
                    // No read access aborts the page with an exception rather than showing an
                    // empty list.
                    throw new OCException("You are not authenticated to view this page");
                }
                // Read-only if either the record forbids appending or the role cannot write. For
                // example, AccessAppend true with canWrite false gives ReadOnly = true.
                this.ReadOnly = (!accessPermission.AccessAppend || !canWrite);
            }

            // The child types are looked up by casting MetaId straight to MetaEntity, not through
            // the entity chosen in the switch above. Each returned ObjectType becomes one outer
            // repeater item and raises rptOuter_ItemDataBound.
            List<ObjectType> arrRelatedFields = new MetaDB().GetMetaChildObjects((MetaConstants.MetaEntity)this.MetaId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
            rptOuter.DataSource = arrRelatedFields;
            rptOuter.DataBind();
        }

        protected void rptOuter_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no data item, so only data rows are filled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ObjectType comp = (ObjectType)e.Item.DataItem;
                Literal lit = (Literal)e.Item.FindControl("litHeader");
                HyperLink newChild = (HyperLink)e.Item.FindControl("hypNewChild");
                Repeater childRpt = (Repeater)e.Item.FindControl("rptInner");
                // The inner handler must be attached before any case below calls DataBind, because
                // binding raises ItemDataBound for each inner row.
                childRpt.ItemDataBound += new RepeaterItemEventHandler(rptInner_ItemDataBound);
                HtmlGenericControl divHeaderName = (HtmlGenericControl)e.Item.FindControl("divHeader");
                // Each case chooses a data source for the inner repeater, writes a header such as
                // "Tasks (3)" from its count, and sets up the child New link.
                switch (comp)
                {
                    case ObjectType.CalenderAppointment:
                        {
                            // Only the first table of the returned set is used. Its row count
                            // gives the header number.
                            DataView calDataView = new CalendarDB().GetEventsForMetabase((MetaConstants.MetaEntity)this.MetaId, Convert.ToInt32(this.pkId)).Tables[0].DefaultView;
                            lit.Text = "Appointments (" + calDataView.Table.Rows.Count.ToString() + ")";
                            childRpt.DataSource = calDataView;
                            childRpt.DataBind();
                            newChild.Text = "New";
                            // AppPath is applied to the format pattern before the values are
                            // filled in. Today's short date is passed as the default date for the
                            // new event.
                            newChild.NavigateUrl = string.Format(this._ocr.AppPath("Mobile/Calendar/EditEvent.aspx?parentMid={0}&parentpkId={1}&fid={2}&srchid={3}&searchStr={4}&selDate={5}"), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr), DateTime.Now.ToShortDateString());
                        }
                        break;
                    case ObjectType.Task:
                        {
                            // Tasks are fetched with the DueToday filter and All group selection,
                            // scoped to the object type derived from the parent entity and the
                            // parent id.
                            TaskInfo[] taskInfo = new TaskDB().GetTasks(Task.TaskFilter.DueToday, LorriLia.Utils.GroupSelection.All,
                                MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)this.MetaId), Convert.ToInt32(this.pkId),
                                false, false, false, true, LorriLia.Utils.Constants.NotAvailable, SessionSettings.GetConfigureInfo());
                            lit.Text = "Tasks (" + taskInfo.Length.ToString() + ")";
                            newChild.Text = "New";
                            newChild.NavigateUrl = string.Format(this._ocr.AppPath("Mobile/Tasks/EditTask.aspx?parentMid={0}&parentpkId={1}&fid={2}&srchid={3}&searchStr={4}"), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                            childRpt.DataSource = taskInfo;
                            childRpt.DataBind();
                            // This toggles the page header New link, not the group's own link,
                            // from the ManageTasks permission.
                            if (!SessionSettings.IsAllowed(AccessFunction.ManageTasks))
                                hypNew.Visible = false;
                            else
                                hypNew.Visible = true;
                        }
                        break;
                    case ObjectType.Notes:
                        divHeaderName.Attributes.Add("display", "none");
                        break;
                    case ObjectType.Documents:
                        divHeaderName.Attributes.Add("display", "none !important");
                        break;
                    case ObjectType.IndividualEmail:
                        {
                            // The email list is fetched even when the address comes back empty. In
                            // that case the header reads "Email (0)" and the inner repeater is
                            // never bound, so it renders no rows.
                            string strEmailAddress = new MetaDB().GetMetaEmailAddress(this.MetaId, Convert.ToInt32(this.pkId), false);
                            List<EmailInfo> colEmail = new EmailDB().GetEmails(Utils.Constants.NotAvailable, SessionSettings.AccountId, strEmailAddress, false, null);
                            if (strEmailAddress != string.Empty)
                            {
                                childRpt.DataSource = colEmail;
                                childRpt.DataBind();
                                lit.Text = "Email (" + colEmail.Count.ToString() + ")";
                            }
                            else
                                lit.Text = "Email (0)";
                            newChild.Visible = false;
                            newChild.Enabled = false;
                        }
                        break;
                    case ObjectType.Campaigns:
                        {
                            TemplateDB templateDB = new TemplateDB();
                            // The campaign lookup is keyed only by pkId, whatever the parent type
                            // is.
                            DataView relatedCampaigns = templateDB.GetAllCampaignsForContact(Convert.ToInt32(pkId)).DefaultView;
                            lit.Text = "Campaigns (" + relatedCampaigns.Table.Rows.Count.ToString() + ")";
                            newChild.Visible = false;
                            newChild.Enabled = false;
                            childRpt.DataSource = relatedCampaigns;
                            childRpt.DataBind();
                        }
                        break;
                    case ObjectType.OutlookTask:
                        divHeaderName.Attributes.Add("display", "none");
                        break;
                    case ObjectType.Contact:
                        {
                            // Child contacts are fetched by parent entity, the Contact folder
                            // type, the user's group and the parent id.
                            DataView relatedContacts = new MetaDB().GetMetaChildInfo((MetaConstants.MetaEntity)this.MetaId, (int)FolderType.Contact, SessionSettings.GroupId, Convert.ToInt32(this.pkId)).Tables[0].DefaultView;
                            childRpt.DataSource = relatedContacts;
                            childRpt.DataBind();
                            lit.Text = "Contacts (" + relatedContacts.Table.Rows.Count.ToString() + ")";
                            // The link opens the metabase edit page with a fixed mid and passes
                            // the parent's type and id, so the new contact can be attached to this
                            // parent.
                            newChild.NavigateUrl = string.Format(this._ocr.AppPath("Mobile/Metabase/Edit.aspx?mid=2&parentMid={0}&parentpkId={1}&fid={2}&srchid={3}&searchStr={4}"), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                            newChild.Text = "New";
                            // The header New link's visibility follows the AccountsAndContactsNew
                            // permission. Opportunity and task items set it the same way from
                            // their own permissions.
                            if (!SessionSettings.IsAllowed(AccessFunction.AccountsAndContactsNew))
                                hypNew.Visible = false;
                            else
                                hypNew.Visible = true;
                        }
                        break;
                    case ObjectType.Opportunity:
                        {
                            DataView relatedOpps = new MetaDB().GetMetaChildInfo((MetaConstants.MetaEntity)this.MetaId, (int)FolderType.Opportunity, SessionSettings.GroupId, Convert.ToInt32(this.pkId)).Tables[0].DefaultView;
                            childRpt.DataSource = relatedOpps;
                            childRpt.DataBind();
                            lit.Text = "Opportunities (" + relatedOpps.Table.Rows.Count.ToString() + ")";
                            newChild.NavigateUrl = string.Format(this._ocr.AppPath("Mobile/Metabase/Edit.aspx?mid=12&parentMid={0}&parentpkId={1}&fid={2}&srchid={3}&searchStr={4}"), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                            newChild.Text = "New";
                            if (!SessionSettings.IsAllowed(AccessFunction.OpportunityNew))
                                hypNew.Visible = false;
                            else
                                hypNew.Visible = true;
                            childRpt.DataSource = relatedOpps;
                            childRpt.DataBind();
                        }
                        break;
                    case ObjectType.ContactRole:
                        {
                            // Contact roles for this parent are bound as ContactRoleDetail
                            // objects, which rptInner_ItemDataBound renders as name and role.
                            List<ContactRoleDetail> selectedRoles =  new MetaDB().GetContactRoleDetails((MetaConstants.MetaEntity)this.MetaId, Convert.ToInt32(this.pkId));
                            childRpt.DataSource = selectedRoles;
                            childRpt.DataBind();
                            lit.Text = "Contact Role (" + selectedRoles.Count.ToString() + ")";
                            newChild.Visible = false;
                            newChild.Enabled = false;
                            childRpt.DataSource = selectedRoles;
                            childRpt.DataBind();
                        }
                        break;
                    case ObjectType.Relations:
                        {
                            // Relations are looked up by the numeric object type derived from the
                            // parent entity, plus the parent id.
                            int objectType =  (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)this.MetaId);
                            List<Relation> selectedRelations = new MetaDB().GetRelations(objectType, Convert.ToInt32(this.pkId));
                            childRpt.DataSource = selectedRelations;
                            childRpt.DataBind();
                            lit.Text = "Relation (" + selectedRelations.Count.ToString() + ")";
                            newChild.Visible = false;
                            newChild.Enabled = false;
                        }
                        break;
                }
                // Runs after every case. Whatever a case set earlier, the child link's final
                // visibility is the inverse of ReadOnly. The Enabled = false settings made above
                // are kept.
                newChild.Visible = !this.ReadOnly;
            }
        }

        protected void rptInner_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // As in the outer handler, only data items are rendered.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlGenericControl divContentName = (HtmlGenericControl)e.Item.FindControl("divContent");

                // Each row is reduced to two label/value pairs and an optional edit URL. An empty
                // name2 selects the single-pair layout in AddDetailsControl, and an empty
                // postBackURL omits the Edit button.
                string name1 = string.Empty;
                string value1 = string.Empty;
                string name2 = string.Empty;
                string value2 = string.Empty;
                string postBackURL = string.Empty;

                // DataRowView rows come from the calendar, contact, opportunity and campaign
                // views. The table's first column name, compared in lower case, decides which
                // fields are read.
                if (e.Item.DataItem is DataRowView)
                {
                    DataRowView drowView1 = (DataRowView)e.Item.DataItem;
                    if (drowView1.Row.Table.Columns[0].ColumnName.ToLower() == "contactid")
                    {
                        name1 = "Contact Name";
                        value1 = drowView1["contactName"].ToString() + "\t";
                        name2 = "Company";
                        value2 = drowView1["company"].ToString() + "\t";
                        // The edit link appears when the page is not read-only or the user holds
                        // the edit permission, so the permission can override ReadOnly here.
                        if (!this.ReadOnly || SessionSettings.IsAllowed(AccessFunction.AccountsAndContactsEdit))
                        {
                            // Column 0 holds the contact id. The link reuses the same fixed mid as
                            // the new-contact link.
                            postBackURL = string.Format(this._ocr.AppPath("Mobile/Metabase/Edit.aspx?mid=2&id={0}&parentMid={1}&parentpkId={2}&fid={3}&srchid={4}&searchStr={5}"), drowView1[0].ToString(), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                        }
                    }
                    else if (drowView1.Row.Table.Columns[0].ColumnName.ToLower() == "opportunityid")
                    {
                        name1 = "Opportunity Title";
                        value1 = drowView1["opportunityTitle"].ToString() + "\t";
                        name2 = "Opportunity Stage";
                        value2 = drowView1["opportunityStage"].ToString() + "\t";
                        if (!this.ReadOnly || SessionSettings.IsAllowed(AccessFunction.OpportunityEdit))
                        {
                            postBackURL = string.Format(this._ocr.AppPath("Mobile/Metabase/Edit.aspx?mid=12&id={0}&parentMid={1}&parentpkId={2}&fid={3}&srchid={4}&searchStr={5}"), drowView1[0].ToString(), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                        }

                    }
                    else if (drowView1.Row.Table.Columns[0].ColumnName.ToLower() == "eventid")
                    {
                        name1 = "Event Name";
                        value1 = drowView1["eventName"].ToString() + "\t";
                        name2 = "Starts";
                        // A start time equal to DateTime.MinValue is shown as a non-breaking space
                        // instead of a date.
                        value2 = Convert.ToDateTime(drowView1["startTime"]) == System.DateTime.MinValue ? "\u00A0" : Convert.ToDateTime(drowView1["startTime"]).ToString(Utils.Constants.DateTimeFormat);
                        // Event edit links depend only on ReadOnly, with no permission override.
                        if (!this.ReadOnly)
                        {
                            postBackURL = string.Format(this._ocr.AppPath("Mobile/Calendar/EditEvent.aspx?id={0}&parentMid={1}&parentpkId={2}&fid={3}&srchid={4}&searchStr={5}"), drowView1[0].ToString(), MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                        }
                    }
                    else if (drowView1.Row.Table.Columns[0].ColumnName.ToLower() == "campaignid")
                    {
                        // Campaign and email rows never get an edit URL, so they use
                        // AddDetailsControl's two-pair layout without a button.
                        name1 = "Campaign Name";
                        value1 = drowView1["name"].ToString() + "\t";
                        name2 = "Date Sent";
                        value2 = Convert.ToDateTime(drowView1["dateSent"]) == DateTime.MinValue ? "\u00A0" : Convert.ToDateTime(drowView1["dateSent"]).ToString(Utils.Constants.DateTimeFormat);
                    }
                    else if (drowView1.Row.Table.Columns[0].ColumnName.ToLower() == "emailid")
                    {
                        name1 = "From";
                        value1 = drowView1["fromEmailAddress"].ToString() + "\t";
                        name2 = "Subject";
                        value2 = drowView1["subject"].ToString() + "\t";
                    }
                }
                else if (e.Item.DataItem is TaskInfo)
                {
                    TaskInfo task = (TaskInfo)e.Item.DataItem;

                    name1 = "Subject";
                    value1 = task.Subject + "\t";
                    name2 = "Due Date";
                    // A MinValue due date shows as a non-breaking space. Any other date is
                    // formatted with the shared date-time format.
                    value2 = (task.DueDate == System.DateTime.MinValue ? "\u00A0" : task.DueDate.ToString(Utils.Constants.DateTimeFormat));
                    if (!this.ReadOnly || SessionSettings.IsAllowed(AccessFunction.ManageTasks))
                    {
                        postBackURL = string.Format(this._ocr.AppPath("Mobile/Tasks/EditTask.aspx?id={0}&parentMid={1}&parentpkId={2}&fid={3}&srchid={4}&searchStr={5}"), task.TaskId, MetaId, pkId, filterId, searchId, HttpUtility.UrlEncode(searchStr));
                    }
                }
                else if (e.Item.DataItem is ContactRoleDetail)
                {
                    ContactRoleDetail roleDetail = (ContactRoleDetail)e.Item.DataItem;

                    name1 = "Contact Name";
                    value1 = roleDetail.LastName + ", " + roleDetail.FirstName;
                    name2 = "Contact Role";
                    value2 = roleDetail.RoleName;
                }
                else if (e.Item.DataItem is Relation)
                {
                    Relation rel = (Relation)e.Item.DataItem;
                    name1 = rel.RelationName;
                    // Shows whichever side of the relation is not the current record. If the
                    // relation's ObjectId equals pkId, the parent object's name is shown;
                    // otherwise the object's own name is shown.
                    value1 = rel.ObjectId == Convert.ToInt32(this.pkId) ? rel.ParentObjectName : rel.ObjectName;
                }

                // Relation rows leave name2 empty, so they render as a single label/value pair.
                AddDetailsControl(divContentName, name1, value1, name2, value2, postBackURL);
            }
        }

        /// <summary>
        /// Appends literal HTML to the row's content div. The first literal leaves a span and a div
        /// open, and each branch below closes them, so the literals must stay in this order. Labels
        /// and values are HTML-encoded and the URL is attribute-encoded.
        /// </summary>
        private void AddDetailsControl(HtmlGenericControl divContent, string name1, string value1, string name2, string value2, string postBackURL)
        {
            Literal lit = new Literal();

            lit.Text = "<div  class='default' style='margin: 0;padding-bottom: 10px;'><span class='name'>" + HttpUtility.HtmlEncode(name1) + "</span></div><div data-role='fieldcontain' class='default' style='margin: 0;padding-bottom: 10px;'><span class='value' >&nbsp;";
            divContent.Controls.Add(lit);

            // An empty name2 takes the single-pair layout, and value2 and postBackURL are ignored
            // even if set.
            if (name2.Equals(string.Empty))
            {
                lit = new Literal();
                lit.Text = "\t" + HttpUtility.HtmlEncode(value1) + "</span></div>";
                divContent.Controls.Add(lit);
            }
            else if (postBackURL != string.Empty)
            {
                lit = new Literal();
                lit.Text = "\t" + HttpUtility.HtmlEncode(value1);
                lit.Text += ("<a href='" + HttpUtility.HtmlAttributeEncode(postBackURL) + "'  data-role='button' runat='server' tooltip='Edit' data-icon='edit' data-iconpos='notext' data-inline='true' data-mini='true'" + ">Edit</a></span></div>" +
                            "<div  style='margin: 0px;padding-top: 10px;'><span class='name'>" + HttpUtility.HtmlEncode(name2) + "</span></div>" +
                             "<div data-role='fieldcontain' style='margin: 0px;padding-top: 10px;'><span style='font-weight: 400 !important;word-wrap:break-word;white-space:pre-line;'>&nbsp;");
                lit.Text += (HttpUtility.HtmlEncode(value2) + "\t");
                lit.Text += ("</span></div>");
                divContent.Controls.Add(lit);
            }
            else
            {
                // Two pairs with no button. A top border separates the second pair instead.
                lit = new Literal();
                lit.Text = "\t" + HttpUtility.HtmlEncode(value1);
                lit.Text += ("</span></div><div style='margin: 0px;padding-top: 10px;border-top: 1px solid #ccc;'><span class='name'>" + HttpUtility.HtmlEncode(name2) + "</span></div>" +
                            "<div data-role='fieldcontain' style='margin: 0px;padding-top: 10px;'><span style='font-weight: 400 !important;word-wrap:break-word;white-space:pre-line;'>&nbsp;");
                lit.Text += (HttpUtility.HtmlEncode(value2) + "\t");
                lit.Text += ("</span></div>");
                divContent.Controls.Add(lit);
            }
        }

        /// <summary>
        /// The handlers must be wired before base.OnInit, so that the Load handler is attached in
        /// time and Page_Load's outer DataBind raises rptOuter_ItemDataBound.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.rptOuter.ItemDataBound += new RepeaterItemEventHandler(this.rptOuter_ItemDataBound);
        }

        #endregion EVENT HANDLERS
    }
}
