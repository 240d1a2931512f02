/*
 * Reads an object type (oType) and record id (oId) from the query string and redirects the browser
 * to a page for that record. Without an "aj" parameter it sends the user to the full view page for
 * the object type. With "aj" it sends them to a popup page and appends "&aj=1": projects go to
 * objectdetail.aspx, and every other type goes to widgetspopup.aspx. Project URLs are built from
 * the loaded ProjectInfo. The other types get their URLs from a MetaQueryString built from the
 * type, the session group and the record id.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Projects;
using LorriLia.DBLayer.Projects;
using LorriLia.Utils;

namespace LorriLia.General.Relation
{
    public class Detail : OCPage
    {
        protected OCResources ocr;     
        protected HtmlForm form1;
        protected void Page_Init(object sender, EventArgs e)
        {
        }
        private void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // Convert.ToInt32 turns a missing parameter (null) into 0 and throws FormatException
            // on non-numeric text.
            int objId = Convert.ToInt32(Request.QueryString["oType"]);
            int recordId = Convert.ToInt32(Request.QueryString["oId"]);
            // Built before branching because every non-project case in both branches formats its
            // URL from it.
            MetaQueryString queryString = new MetaQueryString(MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)objId), SessionSettings.GroupId, recordId);

            string strUrl = string.Empty;
            // Together with the check below, this splits on whether "aj" is present, so exactly
            // one of the two blocks runs.
            if (Request.QueryString["aj"] == null)
            {
                
                // Object types without a case leave strUrl as string.Empty, and that empty value
                // is what reaches Response.Redirect.
                switch ((BusinessConstants.ObjectType)objId)
                {
                    case BusinessConstants.ObjectType.Project:
                        ProjectDB projectDB = new ProjectDB();

                        ProjectInfo pInfo = projectDB.GetProject(recordId);
                        // The project view URL takes the account and project ids from the stored
                        // project rather than from the query string; aName is left empty.
                        strUrl = string.Format("{0}?cid={1}&pid={2}&aName=", ocr.AppPath("projects/viewProject.aspx"), pInfo.AccountId, pInfo.ProjectId);
                        break;
                    case BusinessConstants.ObjectType.Contact:
                        strUrl = queryString.ToString(ocr.AppPath("crm/contacts/contact.aspx"));

                        break;
                    case BusinessConstants.ObjectType.Account:
                        strUrl = queryString.ToString(ocr.AppPath("crm/accounts/account.aspx"));
                        break;
                    case BusinessConstants.ObjectType.Opportunity:
                        strUrl = queryString.ToString(ocr.AppPath("crm/opportunities/opportunity.aspx"));

                        break;
                    case BusinessConstants.ObjectType.Campaign:
                        strUrl = queryString.ToString(ocr.AppPath("crm/campaign/campaign.aspx"));
                        break;
                }
            }
            if (Request.QueryString["aj"] != null)
            {
                if (objId == (int)BusinessConstants.ObjectType.Project)
                {
                    ProjectDB projectDB = new ProjectDB();
                    ProjectInfo pInfo = projectDB.GetProject(recordId);
                    // Passes the same oType/oId through so ObjectDetail can look the project up
                    // again.
                    strUrl = string.Format("{0}?oType={1}&oId={2}", ocr.AppPath("general/relation/objectdetail.aspx"), objId, recordId);
                }
                else
                {
                    strUrl = queryString.ToString(ocr.AppPath("general/metabase/widgetspopup.aspx"));
                }
                // The project URL above already carries a '?', so this suffix joins it as one more
                // parameter.
                strUrl += "&aj=1";
            }
            
            // Response.Redirect(string) ends processing of the current request after setting the
            // redirect.
            Response.Redirect(strUrl);
            
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
