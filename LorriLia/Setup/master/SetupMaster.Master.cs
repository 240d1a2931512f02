/*
 * Backs the setup master page. It turns away requests without a session, applies the skin, records
 * the visited item id in the user's settings profile on the first request, and sets the back link
 * from the menu's first-level URL just before rendering. Content pages can toggle two script
 * literals, set a body onload handler and store the last visited application in the general
 * profile.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Setup.master
{
    public partial class SetupMaster : System.Web.UI.MasterPage
    {

        public LorriLia.UserControl.FloMenu flo;
        private OCResources ocr;
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                // Response.Redirect with a single argument ends the response, so the profile work
                // below runs only when a session exists.
                Response.Redirect(ocr.AppPath(AppSettings.ApplicationEndingProgram));
            }

            OCBase.SetSkinManager(Page);
            ProfileDB ps = new ProfileDB();
            SettingsUserProfile profile = ps.GetSettingsUserProfile(SessionSettings.UserId,Constants.NotAvailable);
            string ids = profile.LastVisitedLinks;

            if (!IsPostBack)
            {
                // Follows the same rule as the settings master: a new, non-empty id goes in front
                // of at most three stored ids. This split expects LastVisitedLinks to be non-null.
                string[] idArray = ids.Split(',');
                string currentId = Request.QueryString["id"];
                string idsProfile = currentId;
                if (!string.IsNullOrEmpty(currentId) && !IsProfileContainsThisLink(idArray, currentId))
                {
                    for (int i = 0; i < 3 && i < idArray.Length; i++)
                    {
                        idsProfile += "," + idArray[i];
                    }

                    profile.LastVisitedLinks = idsProfile;

                    ps.SetSettingsUserProfile(SessionSettings.UserId, Constants.NotAvailable, profile);
                }
            }
        }

        private bool IsProfileContainsThisLink(string[] Ids, string currentId)
        {
            foreach (string s in Ids)
            {
                if (s == currentId)
                    return true;
            }
            return false;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        public void Select(int id)
        {

        }
        public void disablemenu(int id)
        {

        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // flo must be assigned before PreRender. An empty Level1Url hides the back link, and
            // any other value becomes its target.
            btnBack.Visible = flo.Level1Url != string.Empty;
            if (flo.Level1Url != string.Empty)
                btnBack.NavigateUrl = flo.Level1Url;
            else
            {
                btnBack.Visible = false;
            }
        }

        public string Title
        {
            set { }
        }

        public bool CloseWindow
        {
            // Toggles the litJsClose literal, so its content is rendered only after this is set to
            // true.
            set { litJsClose.Visible = value; }
        }

        public bool RefreshParent
        {
            set { litJsRefreshParent.Visible = value; }
        }

        public void SetBodyOnLoad(string onLoadFunction)
        {
            Body.Attributes.Add("onLoad", onLoadFunction);
        }
        public void SetLastVisitedApplication()
        {
            ProfileDB pps = new ProfileDB();
            GeneralUserProfile gProfile = pps.GetGeneralUserProfile(SessionSettings.UserId);
            // Writes the fixed application id only when a general profile exists; otherwise
            // nothing is saved.
            if(gProfile != null)
            {
                gProfile.LastVisitedApplicationId = 998;
                pps.SetGeneralUserProfile(SessionSettings.UserId, gProfile);
            }
        }
    }
}
