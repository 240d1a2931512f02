/*
 * Shows details for a project given by oType/oId in the query string. During Init it loads the
 * project and builds HTML lines with the account id, project id, screen name and the start and end
 * dates. It puts that HTML in a label and sets the popup master's title from the project name.
 * When "aj" is present, PreRender replaces the whole response with a small table holding a
 * "Details" heading and the same text, then ends the response. Detail and OCRegarding build such
 * "&aj=1" URLs for projects.
 */
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Projects;
using LorriLia.DBLayer.Projects;
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.General.Relation
{
    public class ObjectDetail : OCBase
    {
        protected OCResources ocr;
        private ProjectInfo pInfo;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Label lblDisplayString;
        protected OcButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            
            // A missing parameter becomes 0 through Convert.ToInt32.
            int objId = Convert.ToInt32(Request.QueryString["oType"]);
            int recordId = Convert.ToInt32(Request.QueryString["oId"]);
            StringBuilder infoText = new StringBuilder();
            // Only projects are handled; other types leave the label empty and pInfo null.
            switch ((BusinessConstants.ObjectType)objId)
            {
                case BusinessConstants.ObjectType.Project:
                    ProjectDB projectDB = new ProjectDB();
                    pInfo = projectDB.GetProject(recordId);
                    // An unknown project leaves the label empty and skips the title below.
                    if (pInfo == null)
                        break;

                    infoText.Append("Account Id: ");
                    infoText.Append(pInfo.AccountId);
                    infoText.Append("<br/>Project Id: ");
                    infoText.Append(pInfo.ProjectId);
                    infoText.Append("<br/>Screen Name: ");
                    // The screen name is HTML-encoded because the label text is emitted as raw
                    // HTML with <br/> separators. The ids and the formatted dates are appended as
                    // they are.
                    infoText.Append(HttpUtility.HtmlEncode(pInfo.ScreenName));
                    infoText.Append("<br/>Start Date: ");
                    infoText.Append(pInfo.StartDate.ToString(DateTimeConst.MediumDateFormat));
                    infoText.Append("<br/>End Date: ");
                    infoText.Append(pInfo.EndDate.ToString(DateTimeConst.MediumDateFormat));

                    lblDisplayString.Text = infoText.ToString();

                    break;
            }

            // The cast requires the page to use a PopupMaster master page; any other master throws
            // InvalidCastException here.
            if (pInfo != null)
                ((PopupMaster)Master).Title = ocr["Name - "] + OCString.ConvertHtml(pInfo.ProjectName);
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // The "aj" path returns only an HTML fragment; NoCache keeps the browser from reusing
            // an earlier fragment.
            if (Request.QueryString["aj"] != null)
            {
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                string relation =
                    @"<table style=""width: 100%"" cellspacing=""2"" cellpadding=""2"" border=""0"">
                    <tr>
                        <td>
                            {0}
                        </td>
                    </tr>
                    <tr>
                        <td>
                            {1}
                        </td>
                    </tr>
                    </table>";
                // {0} is the localized "Details" heading and {1} is the label HTML built in
                // Page_Init.
                relation = string.Format(relation, ocr["Details"], lblDisplayString.Text);
                Response.Clear();
                Response.Write(relation);
                // Response.End stops the page so the normal page markup is not written after the
                // fragment.
                Response.End();
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Attaches Page_Init before base.OnInit raises Init; Page_PreRender is attached in the
        /// same step.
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
            PreRender += Page_PreRender;
            
        }
        #endregion
    }
}
