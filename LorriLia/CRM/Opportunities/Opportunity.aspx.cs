/*
 * Renders the read-only detail page of one CRM opportunity with its widgets, child lists, tags,
 * star and toolbar. Page_Init runs on every request and fills the fields that later stages read:
 * the MetaQueryString parsed from the request, the owner row, the neighbour ids and the "show"
 * mode. Page_Load then reads rights from that owner row and hides or enables controls to match.
 * Page_PreRender builds the toolbar URLs for creating child records. Edit, clone, delete, back and
 * next/previous all redirect to URLs derived from the same MetaQueryString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using Telerik.Web.UI;
using LorriLia.General.Metabase;
using System.Web.Services;

namespace LorriLia.CRM.Opportunities
{
    public partial class Opportunity : OCPage
    {
        protected string helpurl = string.Empty;
        SecurityObject sob = null;
        protected Menus menuup;
        /// <summary>
        /// Owner row of the current record; Page_Load reads its "ownerId" and "id" columns from row
        /// 0, so it needs at least one row.
        /// </summary>
        private DataView dv = null;
        /// <summary>
        /// Ids of the neighbouring records, filled by GetNextPreviousId; -1 means there is no
        /// neighbour in that direction.
        /// </summary>
        int next = -1, previous = -1;
        protected LorriLia.BusinessLayer.Metabase.StarInfo StarInfo;
        protected StarFavourite starForDetails;
        protected OCResources ocr;
        private MetaQueryString mqs;
        /// <summary>
        /// Display mode from the "show" query parameter, defaulting to "summary"; it decides which
        /// sections Page_Init hides and is passed on to the children control.
        /// </summary>
        private string show;
        protected ActivitiesStream activityStream;

        #region Events

        /// <summary>
        /// Checks the url security and sets up the widgets, children and toolbar of the page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            // The URL security check runs only on the first request, but everything below runs on
            // postbacks too, because these fields are not kept between requests.
            if (!Page.IsPostBack)
            {
                SecurityObjectDB objsec = new SecurityObjectDB();
                objsec.CheckUrlSecurity(BusinessConstants.ObjectType.CrmOpportunity, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["eid"]), LorriLia.Utils.Constants.NotAvailable, false);
            }
            ocr = new OCResources();
            show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            // Set up the common Info
            main.Mqs = mqs;
            main.IsReadOnly = true;

            // Must run before Page_Load, which reads dv[0] to compute the access rights.
            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

            btnDelete.SetConfirmAlert("Delete this Opportunity?");
            btnDelete1.SetConfirmAlert("Delete this Opportunity?");
            children.Mqs = mqs;
            tagLinks.Mqs = mqs;
            children.FormName = "crmForm";
            children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
            children.ParentObject = MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            this.menuup.Show(2);
            this.menuup.Select(2);
            // Both values are passed by ref and stay -1 when there is no neighbour, so the Next
            // and Previous buttons are disabled in that case.
            MetaDataSet.GetNextPreviousId(mqs, ref next, ref previous);
            btnNext.Enabled = !(next == -1);
            btnPrevious.Enabled = !(previous == -1);

            // "summary" hides the child lists, "all" keeps both sections, and any other value
            // keeps the children but hides the widget table.
            if (show == "summary")
            {
                children.Visible = false;
                tblChildren.Visible = false;
            }
            if (show != "summary" && show != "all")
            {
                tblWidget.Visible = false;
            }
            hypInstructions.NavigateUrl = ocr.AppPath("crm/admin/entityChildren.aspx?id=" + ((int)mqs.Me).ToString());
            // Hidden here and shown again in Page_Load only for admins when the entity has no
            // child object types.
            hypInstructions.Visible = false;
            // The convert button points to the project conversion page and passes this record's
            // primary key as opportunityId.
            RadToolBarButton btnConvert = (RadToolBarButton)toolsToolBar.FindItemByValue("btnConvert");
            btnConvert.NavigateUrl = ocr.AppPath("CRM/Opportunities/ConvertToProject.aspx?opportunityId=" + mqs.PrimaryKey.ToString());

            SetToolTips();

        }
        /// <summary>
        /// Fills the tag help tooltip with fixed HTML text.
        /// </summary>
        private void SetToolTips()
        {
            toolTipTag.SetInformation("What are Tags?", "<ul>" +
                                          "<li>Categorize information in an organization using tags.</li>" +
                                          "<li>LorriLia supports the tag hierarchy of two levels.</li>" +
                                          "<li>Eg:</br>" +
                                              "Top level tags - Modules.</br>" +
                                              "Bottom level tags - CRM, Timesheet, Issue Tracker." +
                                          "</li>" +
                                        "</ul>");

        }

        /// <summary>
        /// Page method callable from client script; it forwards the posted value to the shared
        /// metadata updater with the entity fixed to Opportunity.
        /// </summary>
        [WebMethod]
        public static string UpdateMetaField(string value)
        {
            return MetaControl.UpdateMetaField(MetaConstants.MetaEntity.Opportunity, value);
        }
        /// <summary>
        /// Page Load Event. Retrieves the opportunity details and applies the access rights
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(object sender, EventArgs e)
        {
            // The print button runs a client-side popup that receives the print page URL with the
            // current query string.
            RadToolBarButton btnPrinter = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPrinter");
            btnPrinter.NavigateUrl = string.Format("javascript:displayPrintPopup('{0}')", mqs.ToString(ocr.AppPath("crm/CRMPrint.aspx")));
            // Cloning creates a new record, so it needs the create right rather than write access
            // on this record.
            if (!SessionSettings.IsAllowed(AccessFunction.IsCrmOpportunityCreate))
            {
                btnClone.Visible = false;
                btnClone1.Visible = false;
            }

            RadToolBarItem tlbItemActivity = toolsToolBar.FindItemByValue("activity");
            // The activity stream control sits inside the toolbar item "activity", so it is found
            // through that item and not on the page.
            activityStream = (ActivitiesStream)tlbItemActivity.FindControl("activityStream");
            activityStream.ApplicationType = (int)ObjectType.CrmOpportunity;
            activityStream.ObjectId = mqs.PrimaryKey;
            this.BusyBoxActivate = false;
            Util.RenderTags(hypTags, cellTagValues, mqs);
            //Section to toggle the visibility of the relationshipbuttons and items
            children.ObjectTypes = new MetaDB().GetMetaChildObjects(mqs.Me, mqs.ExternalId, SessionSettings.GetConfigureInfo());
            this.NewToolBarButtonsIsVisible(children.ObjectTypes);
            tagLinks.ObjectTypes = children.ObjectTypes;
            children.Show = show;

            // Rights are computed from the owner and id in the row Page_Init loaded, not from the
            // query string.
            Rwda rwda = new SecurityObjectDB().GetRwda(mqs.Me, (int)dv[0]["ownerId"], (int)dv[0]["id"], SessionSettings.GetConfigureInfo());
            main.IsMetaModifyable = rwda.IsWrite;
            // With no child types the tag links are forced off, and admins get a link to the page
            // that configures children.
            if (children.ObjectTypes.Count <= 0)
            {
                if (SessionSettings.IsAdmin)
                    hypInstructions.Visible = true;

                tagLinks.IsForceDisable = true;
            }
            OCResources resources = new OCResources();
            // Without read access the request ends in an exception, even though some controls have
            // already been set up above.
            if (!rwda.IsRead)
                throw new OCException(resources["You are not authenticated to view this page"]);
            if (!rwda.IsDelete)
                btnDelete.Visible = btnDelete1.Visible = false;
            if (!rwda.IsWrite)
            {
                btnEdit.Visible = false;
                btnEdit1.Visible = false;
                // Turning off inline editing keeps users without write access from changing fields
                // in the read-only widgets.
                main.isInLineEditRequired = false;
            }

            // Adding child records needs append rights, not write rights.
            children.ReadOnly = !rwda.IsAppend;

            // The record name is HTML-encoded before it goes into the Literal, because Literal
            // does not encode text itself.
            lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));


            ActivityStreamDB objActDB = new ActivityStreamDB();
            // Loads the starred objects of the current user for the whole entity (objectId is
            // NotAvailable), then checks this record's key against them.
            StarInfo = objActDB.GetStarredDetails(isListScreen: true, userId: LorriLia.Utils.SessionSettings.UserId, groupId: LorriLia.Utils.SessionSettings.GroupId, objectId: LorriLia.Utils.Constants.NotAvailable, entityId: (int)mqs.Me, projectId: -1);
            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(mqs.PrimaryKey);
            starForDetails.ObjectId = mqs.PrimaryKey;
            starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.html#opportunities.understanding_lorrilia_opportunities.overview");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunities, this.menuup.GetMenuItem(2).Text, helpurl,
                             "");
        }

        #endregion

        #region Code
        /// <summary>
        /// Each child type found in the list makes its matching create button visible. The method
        /// only ever sets Visible to true, so a button hidden in markup stays hidden unless some
        /// type turns it on. Types with empty cases change nothing.
        /// </summary>
        private void NewToolBarButtonsIsVisible(List<ObjectType> ObjectTypes)
        {
            foreach (ObjectType ot in ObjectTypes)
            {
                switch (ot)
                {
                    case ObjectType.CrmAppointment:
                        {
                            RadToolBarButton button74 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                            button74.Visible = true;
                            break;
                        }
                    case ObjectType.CrmTask:
                        {
                            RadToolBarButton button74_1 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                            button74_1.Visible = true;

                            break;
                        }
                    case ObjectType.CrmDocument:
                        {
                            RadToolBarButton button74_2 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
                            button74_2.Visible = true;
                            break;
                        }
                    case ObjectType.CrmQuote:
                        {
                            break;
                        }
                    case ObjectType.CrmProduct:
                        {
                            break;
                        }
                    case ObjectType.CrmNote:
                        {
                            RadToolBarButton button74_5 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
                            button74_5.Visible = true;
                            break;
                        }
                    case ObjectType.CrmOpportunityNote:
                        {
                            break;
                        }
                    case ObjectType.CrmQuote2:
                        {
                            break;
                        }
                    case ObjectType.CrmProduct2:
                        {
                            break;
                        }
                    case ObjectType.CrmOpportunity:
                        {
                            break;
                        }
                    case ObjectType.CrmNote2:
                        {
                            break;
                        }
                    case ObjectType.CrmContactRelation:
                        {
                            RadToolBarButton button74_13 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnContactRole");
                            button74_13.Visible = true;

                            break;
                        }
                    case ObjectType.RelatedEntity:
                        {
                            RadToolBarButton button74_15 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
                             button74_15.Visible = true;
                            break;
                        }
                    case ObjectType.StatusHistory:
                        {
                            break;
                        }
                    case ObjectType.Competitor:
                        {
                            RadToolBarButton button74_18 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnCompetitor");
                            button74_18.Visible = true;
                            
                            break;
                        }

                    // Meeting turns on both the appointment and the task buttons.
                    case ObjectType.Meeting:
                        {
                            RadToolBarButton button74_18 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                            button74_18.Visible = true;
                            RadToolBarButton button74_1 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                            button74_1.Visible = true;
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Edit Event. Opens the record in the edit page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetEditUrl(mqs.Me))));
        }
        /// <summary>
        /// Redirects to the clone URL for this entity, keeping the current query string.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {

            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetCloneUrl(mqs.Me))));
        }

        /// <summary>
        /// Delete Event. Deletes the loaded record and its attachments.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // Delete returns a count; attachments are removed only when at least one row was
            // deleted.
            int retValue = new MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            if (retValue > 0)
            {
                DocumentDB docdb = new DocumentDB();
                docdb.RemoveAllMetaAttachments(mqs.Me, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
            }
            // Redirects to the list whether or not the delete succeeded.
            btnBack_Click(sender, e);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
        }

        /// <summary>
        /// A DBNull value becomes an empty string. A column name that does not match returns null
        /// from GetColumnValue, and the cast then yields null.
        /// </summary>
        private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
        {
            object columnValue = GetColumnValue(ref mic, columnName);
            if (Convert.IsDBNull(columnValue))
                return String.Empty;
            return (string)columnValue;
        }

        /// <summary>
        /// A DBNull value becomes DateTime.MinValue. A missing column gives null, and unboxing null
        /// throws a NullReferenceException.
        /// </summary>
        private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
        {
            object columnValue = GetColumnValue(ref mic, columnName);
            if (Convert.IsDBNull(columnValue))
                return DateTime.MinValue;
            return (DateTime)columnValue;
        }
        /// <summary>
        /// Linear search over the collection; the first matching column wins, and null means no
        /// column matched.
        /// </summary>
        private object GetColumnValue(ref MetaInfoCollection mic, string columnName)
        {
            foreach (MetaInfo mi in mic.MetaInfos)
            {
                if (mi.ColumnName == columnName)
                {
                    return mi.Value;
                }
            }
            return null;
        }



        private void btnNext_Click(object sender, EventArgs e)
        {
            MovePointer(next);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePointer(previous);
        }

        /// <summary>
        /// Only a positive id redirects, so the -1 sentinel for a missing neighbour leaves the page
        /// where it is. The new query string copies the current request and replaces only the
        /// primary key.
        /// </summary>
        private void MovePointer(int value)
        {
            if (value > 0)
            {
                MetaQueryString mqsResult = new MetaQueryString(this.Page, SessionSettings.GroupId);
                mqsResult.PrimaryKey = value;
                Response.Redirect(ocr.AppPath(mqsResult.ToString(MetaConstants.GetReadUrl(mqsResult.Me))));
            }
        }

        /// <summary>
        /// Runs after Load and the click handlers, so every URL is built from the final mqs. The
        /// buttons are fetched by value and assumed to exist in the toolbar markup.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e)
        {
            RadToolBarButton button71_1 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
            RadToolBarButton button74 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
            RadToolBarButton button76_1 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
            RadToolBarButton button77 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
            RadToolBarButton button79 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");

            RadToolBarButton button81 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnCompetitor");
            RadToolBarButton button82 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnContactRole");


        
                // Concatenating the bool true produces "&isWindow=True", because bool.ToString()
                // capitalises the value.
                button81.NavigateUrl = mqs.ToString(ocr.AppPath("general/metabase/newCompetitor.aspx")) + "&childMe=" + ((int)MetaConstants.MetaEntity.Competitor).ToString() + "&isWindow=" + true;
                
          


            button82.NavigateUrl = mqs.ToString(ocr.AppPath("CRM/EditContactRole.aspx")) + "&mode=new" + "&isWindow=true";

            button74.NavigateUrl = OCResources.AddSignature(string.Format("{0}&otypeid={1}", mqs.ToString(ocr.AppPath("general/quickcreate/event.aspx")), ((int)ObjectType.CrmOpportunity).ToString()), false);
            button76_1.NavigateUrl = OCResources.AddSignature(string.Format("{0}{1}{2}", mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")), "&cmode=new", "&isWindow=" + true), false);
            // The relationship editor gets this record as parent: pid is the primary key and pTId
            // the object type derived from the entity.
            button77.NavigateUrl = string.Format("{0}&pid={1}&pTId={2}{3}", mqs.ToString(ocr.AppPath("Crm/EditRelationship.aspx")), mqs.PrimaryKey, (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me), "&isWindow=" + true);
            button79.NavigateUrl = OCResources.AddSignature(ocr.AppPath(string.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid={2}", ((int)ObjectType.CrmOpportunity).ToString(), mqs.PrimaryKey.ToString(), ((int)mqs.Me))), false);
            // The document button opens the upload page built by GetEditUrl, not an edit form.
            button71_1.NavigateUrl = GetEditUrl();

            //Export to CSV
            RadToolBarButton button85 = (RadToolBarButton)toolsToolBar.FindItemByValue("btnCsv");
            // The CSV exporter gets the entity id, external id and primary key of the current
            // record.
            button85.NavigateUrl = ocr.AppPath(string.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}", (int)mqs.Me, mqs.ExternalId, mqs.PrimaryKey)); ;


        }
        /// <summary>
        /// Builds the document upload URL for the current record, tagged with the CRM application
        /// id and the entity id as section.
        /// </summary>
        protected string GetEditUrl()
        {
            return ocr.AppPath(string.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}", mqs.PrimaryKey, (int)(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM), (int)mqs.Me));
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises the Init event, or Page_Init
            // would never run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnEdit1.Click += new EventHandler(btnEdit_Click);
            btnPrevious.Click += new EventHandler(btnPrevious_Click);
            btnNext.Click += new EventHandler(btnNext_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnDelete.Click += new EventHandler(btnDelete_ServerClick);
            btnDelete1.Click += new EventHandler(btnDelete_ServerClick);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnClone.Click += new EventHandler(btnClone_Click);
            btnClone1.Click += new EventHandler(btnClone_Click);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion

    }
}
