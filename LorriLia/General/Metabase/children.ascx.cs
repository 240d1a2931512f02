/*
 * Builds, for one parent record, a table that holds one child list for each requested object type,
 * each loaded at run time from its .ascx file. The host sets Mqs, ObjectTypes, Show, ReadOnly and
 * IsPrint before Load, and also FormName and ApplicationId for documents. Page_Load walks
 * ObjectTypes in order and adds a row and cell for each type that passes the Show filter. It then
 * loads the matching control into the cell and hands it the parent's query string and flags. The
 * note and time-tracking lists take an object type id derived from Mqs.Me instead of Mqs itself.
 */
using system = System.Collections.Generic;

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Note;
using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using Framework = LorriLia.BusinessLayer.Framework;

namespace LorriLia.General.Metabase
{
    public class Children : System.Web.UI.UserControl
    {
        /// <summary>
        /// These fields hold the most recently loaded child of each kind and stay null for types
        /// that are not shown.
        /// </summary>
        protected Appointment cEvent;
        protected Task cTask;
        protected Document cDoc;
        protected Email cEmail;
        protected NotesList cNote;
        protected Campaign cCampaign;
        protected Issue cIssue;
        protected Contact cContact;
        protected Opportunity cOpportunity;
        protected ContactRole cContactRole;
        protected Relationship cRelationShip;
        protected Invoice cInvoice;
        protected Competitor cCompetitor;
        protected activity cActivity;
        protected LorriLia.General.task.TrackTimeControl cTrackTime;

        protected OCResources ocr;
        /// <summary>
        /// Identifies the parent record. It is passed on to the children and is read here for the
        /// parent's key and entity.
        /// </summary>
        public MetaQueryString Mqs;
        public string FormName;
        public int ApplicationId;

        /// <summary>
        /// ReadOnly and IsPrint are copied into each child that accepts them, so one setting
        /// governs the whole set of lists.
        /// </summary>
        public bool ReadOnly = false;

        public ObjectType ParentObject;
        /// <summary>
        /// Must be set before Load, because the loop reads it without a null check. Its order is
        /// the top-to-bottom order of the child lists, and a type listed twice is loaded twice.
        /// </summary>
        public system.List<ObjectType> ObjectTypes;
        /// <summary>
        /// all or summary shows every type. Any other value is compared with each ObjectType's
        /// integer value written as text, so the default empty string lets no type through.
        /// </summary>
        public string Show = string.Empty;
        public bool IsPrint = false;

        protected HtmlTable tblChild;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            
        }

        private void Page_Load(object sender, EventArgs e)
        {
            HtmlTableRow tr = null;
            HtmlTableCell tc = null;

            foreach (ObjectType objectType in ObjectTypes)
            {
                //
                // Unless all or the summary is shown,
                // only load the object type that has been specified
                //
                if (Show != "all" && Show != "summary")
                    if (((int)objectType).ToString() != Show)
                        continue;

                // The row and cell are added before the switch. So Category, and IssueTracker
                // without Talkback access, still leave an empty row. For example, Show 7 keeps
                // only the type whose enum value is 7.
                tr = new HtmlTableRow();
                tblChild.Controls.Add(tr);
                tc = new HtmlTableCell();
                tr.Controls.Add(tc);

                switch (objectType)
                {
                    case ObjectType.Event:
                        // Page.LoadControl creates the control together with its .ascx markup.
                        // Properties are set after adding it to the cell, but before the child's
                        // own Load runs, which happens after this handler; Appointment's Load
                        // reads Mqs and ReadOnly there.
                        this.cEvent = (Appointment)Page.LoadControl(ocr.AppPath(@"general/metabase/appointment.ascx"));
                        tc.Controls.Add(this.cEvent);
                        this.cEvent.Mqs = this.Mqs;
                        this.cEvent.ReadOnly = ReadOnly;
                        this.cEvent.IsPrint = IsPrint;
                        break;
                    case ObjectType.Task:
                        this.cTask = (Task)Page.LoadControl(ocr.AppPath(@"general/metabase/task.ascx"));
                        tc.Controls.Add(this.cTask);
                        this.cTask.Mqs = this.Mqs;
                        this.cTask.ReadOnly = ReadOnly;
                        this.cTask.IsPrint = IsPrint;
                        break;
                    case ObjectType.Document:
                        this.cDoc = (Document)Page.LoadControl(ocr.AppPath(@"general/metabase/document.ascx"));
                        tc.Controls.Add(this.cDoc);
                        // Document takes the key, the entity id cast from Mqs.Me, the form name
                        // and the application id as separate values instead of Mqs.
                        this.cDoc.PrimaryKeyId = Mqs.PrimaryKey;
                        this.cDoc.ApplicationId = ApplicationId;
                        this.cDoc.FormName = FormName;
                        this.cDoc.EntityId = (int)this.Mqs.Me;
                        this.cDoc.ReadOnly = ReadOnly;
                        this.cDoc.IsPrint = IsPrint;
                        break;
                    // Category has no child list here; only the empty row remains.
                    case ObjectType.Category:
                        break;
                    case ObjectType.Email:
                        this.cEmail = (Email)Page.LoadControl(ocr.AppPath(@"general/metabase/email.ascx"));
                        tc.Controls.Add(this.cEmail);
                        this.cEmail.Mqs = this.Mqs;
                        this.cEmail.ReadOnly = ReadOnly;
                        this.cEmail.IsPrint = IsPrint;
                        break;

                    case ObjectType.Note:
                        this.cNote = (NotesList)Page.LoadControl(ocr.AppPath(@"general/note/notesList.ascx"));
                        tc.Controls.Add(this.cNote);
                        // The note list's object type id comes from the parent entity, mapped
                        // first to an application type and then to an object type.
                        ApplicationType appType = BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(Mqs.Me);
                        this.cNote.ObjectTypeId = (int)LorriLia.BusinessLayer.BusinessConstants.GetObjectTypeFromApplicationType(appType);
                        this.cNote.ObjectId = Mqs.PrimaryKey;
                        this.cNote.ReadOnly = ReadOnly;
                        this.cNote.IsPrint = IsPrint;
                        // The edit URL is built for the parent record with the Note object type,
                        // and Constants.NotAvailable fills the other ids.
                        this.cNote.EditUrl = LorriLia.BusinessLayer.BusinessConstants.GetDetailPageUrlForApplications(this.cNote.ObjectId,
                                                        Convert.ToInt32(objectType), Constants.NotAvailable, Constants.NotAvailable, 
                                                        SessionSettings.GroupId, Constants.NotAvailable, this.cNote.ObjectTypeId, "");
                        this.cNote.ReturnUrl = Mqs.ResponseUrl;
                        this.cNote.IsNoteSearchVisible = false;
                        this.cNote.NoteBookId = Constants.NotAvailable;
                        break;

                    case ObjectType.Campaign:
                        this.cCampaign = (Campaign)Page.LoadControl(ocr.AppPath(@"general/metabase/campaign.ascx"));
                        tc.Controls.Add(this.cCampaign);
                        this.cCampaign.Mqs = this.Mqs;
                        this.cCampaign.ReadOnly = ReadOnly;
                        this.cCampaign.IsPrint = IsPrint;
                        break;

                    case ObjectType.IssueTracker:
                        // The issue list loads only when the Talkback application is allowed;
                        // otherwise the row stays empty.
                        if (Framework.Constants.ApplicationAccess.IsAllowed(Framework.Constants.ApplicationType.Talkback))
                        {
                            this.cIssue = (Issue)Page.LoadControl(ocr.AppPath(@"general/metabase/issue.ascx"));
                            tc.Controls.Add(this.cIssue);
                            this.cIssue.ReadOnly = ReadOnly;
                            this.cIssue.Mqs = Mqs;
                            this.cIssue.IsPrint = IsPrint;
                        }
                        break;

                    case ObjectType.Contact:
                        cContact = (Contact)Page.LoadControl(ocr.AppPath(@"general/metabase/contact.ascx"));
                        tc.Controls.Add(cContact);
                        cContact.ReadOnly = ReadOnly;
                        cContact.Mqs = Mqs;
                        cContact.IsPrint = IsPrint;
                        break;

                    case ObjectType.Opportunity:
                        this.cOpportunity = (Opportunity)Page.LoadControl(ocr.AppPath(@"general/metabase/opportunity.ascx"));
                        tc.Controls.Add(this.cOpportunity);
                        this.cOpportunity.Mqs = this.Mqs;
                        this.cOpportunity.ReadOnly = ReadOnly;
                        this.cOpportunity.IsPrint = IsPrint;
                        break;
                    case ObjectType.ContactRole:
                        this.cContactRole = (ContactRole)Page.LoadControl(ocr.AppPath(@"general/metabase/ContactRole.ascx"));
                        tc.Controls.Add(this.cContactRole);
                        this.cContactRole.Mqs = this.Mqs;
                        this.cContactRole.ReadOnly = ReadOnly;
                        this.cContactRole.IsPrint = IsPrint;
                        break;
                    case ObjectType.Relationship:
                        this.cRelationShip = (Relationship)Page.LoadControl(ocr.AppPath(@"general/metabase/Relationship.ascx"));
                        tc.Controls.Add(this.cRelationShip);
                        this.cRelationShip.Mqs = this.Mqs;
                        this.cRelationShip.ReadOnly = ReadOnly;
                        this.cRelationShip.IsPrint = IsPrint;
                        break;
                    case ObjectType.Invoice:
                        // Invoice receives only IsPrint; it gets neither Mqs nor ReadOnly from
                        // here.
                        this.cInvoice = (Invoice)Page.LoadControl(ocr.AppPath(@"general/metabase/Invoice.ascx"));
                        tc.Controls.Add(this.cInvoice);
                        this.cInvoice.IsPrint = IsPrint;
                        break;
                    case ObjectType.Competitor:
                        this.cCompetitor = (Competitor)Page.LoadControl(ocr.AppPath(@"general/metabase/Competitor.ascx"));
                        tc.Controls.Add(this.cCompetitor);
                        // Competitor takes the query string through its lowercase field mqs and
                        // gets no ReadOnly value.
                        this.cCompetitor.mqs = this.Mqs;
                        this.cCompetitor.IsPrint = IsPrint;
                        break;
                    case ObjectType.Activity:
                        this.cActivity = (activity)Page.LoadControl(ocr.AppPath(@"general/metabase/activity.ascx"));
                        tc.Controls.Add(this.cActivity);
                        this.cActivity.Mqs = this.Mqs;
                        this.cActivity.ReadOnly = ReadOnly;
                        this.cActivity.IsPrint = IsPrint;
                        break;
                    case ObjectType.TrackTime:
                        // Time tracking, like notes, takes an object type id mapped from Mqs.Me
                        // plus the parent key, rather than Mqs.
                        this.cTrackTime = (LorriLia.General.task.TrackTimeControl)Page.LoadControl(ocr.AppPath(@"/general/task/TrackTimeControl.ascx"));
                        tc.Controls.Add(this.cTrackTime);
                        ApplicationType appType2 = BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(Mqs.Me);
                        this.cTrackTime.ObjectTypeId = (int)LorriLia.BusinessLayer.BusinessConstants.GetObjectTypeFromApplicationType(appType2);
                        this.cTrackTime.ObjectId = Mqs.PrimaryKey;
                        this.cTrackTime.ReadOnly = ReadOnly;
                        this.cTrackTime.IsPrint = IsPrint;
                        break;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Init and Page_Load before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
