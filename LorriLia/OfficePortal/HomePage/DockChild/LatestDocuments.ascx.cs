/*
 * On every load, binds the current group's latest documents to the rld repeater and sets the
 * nothing text when no rows result. GetFolderUrl and GetCreatedTime are protected helpers that
 * format values for each bound row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class LatestDocuments : DockBase
    {
        private OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PortletDB portletDB = new PortletDB();
            DataSet ds = portletDB.GetLatestGroupDocuments(SessionSettings.GroupId);
            rld.DataSource = ds.Tables[0];
            rld.DataBind();

            // The count is checked after DataBind, so an empty table yields the localized
            // placeholder text.
            if (rld.Items.Count == 0)
            {
                nothing = ocr["[No Uploaded Documents]"];
            }
        }

        protected string GetFolderUrl(object folderId)
        {
            // For example, folderId 12 gives the app path to view.aspx followed by "?fid=12".
            return ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=") + folderId.ToString();
        }

        protected string GetCreatedTime(object timeStamp)
        {
            // The cast requires an actual DateTime, which is then formatted with the current
            // culture's default pattern.
            return ((DateTime)timeStamp).ToString();
        }

        protected string nothing = String.Empty;
    }
}
