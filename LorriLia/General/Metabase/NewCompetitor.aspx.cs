/*
 * Creates a competitor under a parent meta item. Page_Init builds the parent context from the
 * request, shows the parent entity and its HTML-encoded name, and puts the Widgets form into new
 * mode. Save validates, inserts the record, and links the returned id to the parent; a
 * non-positive result shows the notice and stays on the page. On success, btnCancel_Click closes
 * the pop-up window when one is open and redirects to the parent's read page. Two buttons trigger
 * Save and two trigger Cancel.
 */
using System;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;

using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;

namespace LorriLia.General.Metabase
{
    public partial class NewCompetitor : OCPage
    {
        protected string helpurl = string.Empty;
        private MetaQueryString mqs;
        protected OCResources ocr;
        protected MetaConstants.MetaEntity childMe;

        //---------------- EVENT HANDLING ----------------//
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);

            this.lblEntity.Text = MetaConstants.GetMetaEntityName(mqs.Me);
            // The parent name is HTML-encoded because it is shown as label text.
            this.lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(mqs.Me, this.mqs.PrimaryKey));

            childMe = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["childMe"]);
            // No record exists yet, so the form context uses the parent's primary key.
            main.Mqs = new MetaQueryString(childMe, mqs.ExternalId, this.mqs.PrimaryKey);
            main.IsReadOnly = false; // Every user can create a New Competitor
            main.IsNew = true;

            MenuManager manager = new MenuManager();

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.html#competitors.using_competitors.creating_new_competitor");
            SetFramework(false,
                (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me),
                ocr["New Competitor"],
                helpurl,
                "");
        }

        // Save button is clicked.
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;
                return;
            }

            // do the insert
            DateTime modifyTime;
            // A positive return value is the new record's id; anything else is treated as a
            // failure.
            int retValue = new MetaDB().Insert(childMe, mqs.ExternalId, this.main.CaptureValues(), SessionSettings.UserId, out modifyTime);
            if (retValue > 0)
            {
                // Links the new child to its parent; arguments are child entity, parent entity,
                // new id and parent key.
                new MetaDB().UpdateMetaParentObject(childMe, mqs.Me, retValue, mqs.PrimaryKey);

            }
            else
            {
                notifyMsg.Visible = true;
                return;
            }
            btnCancel_Click(sender, e);
        }


        // Cancel button is clicked.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The window is closed only when isWindow is present and parses as true;
            // Convert.ToBoolean throws on text such as "1". The redirect still runs afterwards.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                OCString.CloseRadWindow();
            }
            Response.Redirect(ocr.AppPath(this.mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetReadUrl(this.mqs.Me))));
        }

        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The top and bottom Save buttons share one handler, as do Cancel and Back.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSaveTop.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnBack.Click += new System.EventHandler(this.btnCancel_Click);

            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
