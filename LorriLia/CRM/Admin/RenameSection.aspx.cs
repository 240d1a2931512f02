/*
 * Lets a user rename up to eight sections of one metadata entity for their group. Page_Init reads
 * the entity from the "id" query string and blocks users without write rights on contacts,
 * opportunities or accounts. It then builds the return URL and fills the labels and text boxes
 * from MetaAdminDB.GetSectionNames. Page_Load picks the help topic and sets up the page frame.
 * Both buttons call Save, which writes the eight text box values back through
 * MetaAdminDB.RenameSection. Finished then returns to the entity's list, and Submit moves to the
 * next admin page chosen by entity.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;

namespace LorriLia.CRM.Admin
{
    public class RenameSection : OCPage
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected string helpurl = string.Empty;

        #region WebControl Definition
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected Localize loc1;
        protected Localize loc2;

        protected Label lblSection1;
        protected TextBox txtSection1;

        protected Label lblSection2;
        protected TextBox txtSection2;

        protected Label lblSection3;
        protected TextBox txtSection3;

        protected Label lblSection4;
        protected TextBox txtSection4;

        protected Label lblSection5;
        protected TextBox txtSection5;

        protected Label lblSection6;
        protected TextBox txtSection6;

        protected Label lblSection7;
        protected TextBox txtSection7;

        protected Label lblSection8;
        protected TextBox txtSection8;
        protected OcButton btnFinished;
        protected OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        #endregion WebControl Definition

        /// <summary>
        /// Section names read from the database for this entity and group. GetSectionNames fills
        /// them through ref arguments, and an empty string means the section has no name.
        /// </summary>
        private string section1 = string.Empty;
        private string section2 = string.Empty;
        private string section3 = string.Empty;
        private string section4= string.Empty;
        private string section5= string.Empty;
        private string section6= string.Empty;
        private string section7= string.Empty;
        private string section8 = string.Empty;

        /// <summary>
        /// Entity whose sections are renamed. It stays Invalid until Page_Init parses the query
        /// string, and every later step keys off it.
        /// </summary>
        private MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Invalid;
        /// <summary>
        /// List page URL for the entity. Page_Init builds it, and both the Cancel link and the
        /// Finished button use it.
        /// </summary>
        string retURL = string.Empty;

        #region Init
        
        /// <summary>
        /// Runs before Page_Load through the Init handler wired in InitializeComponent. The entity
        /// and permission checks must finish before LoadSectionInfo reads section names. The text
        /// boxes are filled here, before ASP.NET applies posted form data, so on a postback the
        /// typed values replace the stored ones and Save reads the typed values.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
		{
            ocr = new OCResources();
            
            try
			{
				// Convert.ToInt32 returns 0 for a missing (null) id, so no exception occurs in
				// that case. A non-numeric id such as "abc" throws, and the exception is rewrapped
				// as an application error.
				entityID = (MetaConstants.MetaEntity)(Convert.ToInt32(Request.QueryString["id"]));            
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.AppError, "Cannot retrive the query string", ex);
			}

			try
			{
                SecurityObjectDB sodb = new SecurityObjectDB();                
                BusinessConstants.ObjectType objType = BusinessConstants.ObjectType.Invalid;
                
                // Only contacts, opportunities and accounts map to a write right. Any other entity
                // leaves objType as Invalid and skips the check below.
                switch (entityID)
                {
                    case MetaConstants.MetaEntity.CONTACT:
                        objType = BusinessConstants.ObjectType.RESFILEWRITE;
                        break;
                    case MetaConstants.MetaEntity.OPPORTUNITY:
                        objType = BusinessConstants.ObjectType.OPPORTUNITYWRITE;
                        break;
                    case MetaConstants.MetaEntity.ACCOUNT:
                        objType = BusinessConstants.ObjectType.COMPANYWRITE;
                        break;
                }                
                // IsAllowedWriteAccess is true when a non admin lacks the write right.
                if (objType != BusinessConstants.ObjectType.Invalid && sodb.IsAllowedWriteAccess((int)objType))
                    throw new OCException("You don't have permission to access this resource.");

                
               
			}
			catch(Exception ex)
			{
				throw ex;
			}

            // For example, an id of 5 yields the entity's list URL followed by "?mid=5".
            retURL = ocr.AppPath(MetaConstants.GetListUrl(entityID)) + "?mid=" + (int)entityID;
            hypCancel.NavigateUrl = retURL;

            LoadSectionInfo();          

        }

        #endregion Init

        #region Page Load

        /// <summary>
        /// Picks the help topic for the entity and falls back to index.html for any entity other
        /// than the three handled. It passes the topic, together with menu item 4's text, to
        /// SetFramework.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            
            // Highlights item 4 of the admin menu, and the same index supplies the title text
            // below.
            menuup.Select(4);

            string topicName = "index.html";
            switch (entityID)
            {
                case MetaConstants.MetaEntity.CONTACT:
                    topicName = "contacts.contacts_administration.rename_sections.html";
                    break;
             
                case MetaConstants.MetaEntity.ACCOUNT:
                    topicName = "accounts.accounts_administration.rename_sections.html";
                    break;
                case MetaConstants.MetaEntity.OPPORTUNITY:
                    topicName = "opportunities.opportunities_administration.rename_sections.html";
                    break;

            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy(topicName);

            base.SetFramework(false,(int)MetaConstants.GetApplicationTypeFromMetaEntity(entityID),menuup.GetMenuItem(4).Text, helpurl, "");

        }


        #endregion Page Load

        #region Private Methods

        /// <summary>
        /// Asks MetaAdminDB for the eight section names of this entity in the current group. Each
        /// label shows the stored name, or a localized "-- Not Assigned --" text when the name is
        /// empty. The menu is also told which entity it belongs to. Called from Page_Init and again
        /// after Save so the labels show the new names.
        /// </summary>
        private void LoadSectionInfo()
        {
            
            MetaAdminDB db = new MetaAdminDB();
            db.GetSectionNames(entityID, SessionSettings.GroupId, 
                ref section1, ref section2, ref section3, ref section4, 
                ref section5, ref section6, ref section7, ref section8);

            if (section1 == string.Empty)
                lblSection1.Text = ocr["-- Not Assigned --"];
            else
                lblSection1.Text = section1;
            if (section2 == string.Empty)
                lblSection2.Text = ocr["-- Not Assigned --"];
            else
                lblSection2.Text = section2;
            if (section3 == string.Empty)
                lblSection3.Text = ocr["-- Not Assigned --"];
            else
                lblSection3.Text = section3;
            if (section4 == string.Empty)
                lblSection4.Text = ocr["-- Not Assigned --"];
            else
                lblSection4.Text = section4;
            if (section5 == string.Empty)
                lblSection5.Text = ocr["-- Not Assigned --"];
            else
                lblSection5.Text = section5;
            if (section6 == string.Empty)
                lblSection6.Text = ocr["-- Not Assigned --"];
            else
                lblSection6.Text = section6;
            if (section7 == string.Empty)
                lblSection7.Text = ocr["-- Not Assigned --"];
            else
                lblSection7.Text = section7;
            if (section8 == string.Empty)
                lblSection8.Text = ocr["-- Not Assigned --"];
            else
                lblSection8.Text = section8;

            // Unlike the labels, the text boxes take the stored name even when it is empty, so an
            // unassigned section shows as blank and saving unchanged input writes back the same
            // values.
            txtSection1.Text = section1;
            txtSection2.Text = section2;
            txtSection3.Text = section3;
            txtSection4.Text = section4;
            txtSection5.Text = section5;
            txtSection6.Text = section6;
            txtSection7.Text = section7;
            txtSection8.Text = section8;

            menuup.entityId = entityID;

        }

        /// <summary>
        /// Handles btnSubmit's Command event by saving first and then redirecting by entity.
        /// Contacts go to the publish page and positions to the position page. Accounts,
        /// opportunities and every other entity go to the rules page. Each URL carries the entity
        /// id; for example, an unlisted entity with value 5 gives "crm/admin/rulesmain.aspx?id=5".
        /// </summary>
        private void submitButClick(object sender, CommandEventArgs e)
        {
            Save();            
            string url = string.Empty;
            switch (entityID)
            {
                case MetaConstants.MetaEntity.CONTACT:
                    url = string.Format("crm/admin/publish.aspx?id={0}", (int)entityID);
                    break;
                case MetaConstants.MetaEntity.ACCOUNT:
                    url = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                    break;
                case MetaConstants.MetaEntity.OPPORTUNITY:
                    url = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                    break;
                case MetaConstants.MetaEntity.POSITION:
                    url = string.Format("crm/admin/position.aspx?id={0}", (int)entityID);
                    break;
                default:
                    url = string.Format("crm/admin/rulesmain.aspx?id={0}", (int)entityID);
                    break;
            }
            // The relative URL is turned into an application path before the redirect.
            Response.Redirect(ocr.AppPath(url));
        }

        /// <summary>
        /// Writes all eight text box values, in slot order 1 to 8, as the new section names for
        /// this entity and group. It then reloads so the labels reflect what was stored. Relies on
        /// Page_Init having set entityID.
        /// </summary>
        private void Save()
        {
            MetaAdminDB db = new MetaAdminDB();
            db.RenameSection(entityID, SessionSettings.GroupId,
                txtSection1.Text, txtSection2.Text, txtSection3.Text, txtSection4.Text,
                txtSection5.Text, txtSection6.Text, txtSection7.Text, txtSection8.Text);

            LoadSectionInfo();

        }


        #endregion Private Methods

        #region WebControl Events

        /// <summary>
        /// Saves, then returns to the entity's list page built in Page_Init instead of the next
        /// admin step chosen by submitButClick.
        /// </summary>
        protected void btnFinished_Click(object sender, EventArgs e)
        {
            Save();
            Response.Redirect(retURL);
        }

        #endregion WebControl Events

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event and Page_Init is attached to it only inside InitializeComponent.
        /// </summary>
        override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnSubmit.Command += new CommandEventHandler(this.submitButClick);
            this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);

		}
		#endregion
    }
}
