/*
 * Shows the home page overlay to a user once. On Init it loads the user's profile; if the HomePage
 * overlay is not yet blocked there, it adds that block and saves the profile at once, so later
 * visits take the other branch and hide the box. Administrators get the two admin overlay images,
 * while other users see the box without them.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class Overlay : System.Web.UI.UserControl
    {
        private LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlGenericControl box;
        protected System.Web.UI.HtmlControls.HtmlImage admintransparent;
        protected System.Web.UI.HtmlControls.HtmlImage adminmenu;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();

            BusinessLayer.Framework.Profile.GeneralUserProfile profile = new DBLayer.Framework.ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);

            if (!BusinessLayer.Framework.OverlayBlockConstants.IsOverLayBlocked(profile.OverLayBlocks, BusinessLayer.Framework.OverlayBlockConstants.OverlayBlockType.HomePage)){
                System.Collections.Generic.List<int> list = profile.OverLayBlocks;
                // SetOverlayBlock takes the list by ref, and the result is written back to the
                // profile before saving.
                BusinessLayer.Framework.OverlayBlockConstants.SetOverlayBlock(ref list, BusinessLayer.Framework.OverlayBlockConstants.OverlayBlockType.HomePage);
                profile.OverLayBlocks = list;
                new DBLayer.Framework.ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, profile);

                if (SessionSettings.IsAdmin)
                {
                    this.admintransparent.Src = OverlayPath("admintransparent.png");
                    this.adminmenu.Src = OverlayPath("adminmenu.png");
                }
                else
                {
                    adminmenu.Visible = admintransparent.Visible = false;
                }
            }
            else
            {
                box.Visible = false;
            }
        }

        protected string OverlayPath(string image)
        {
            // Image paths sit under the overlays/homepage folder of the resource image path.
            return ocr.ImagePath("overlays/homepage/"+ image);
        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }

        #endregion
    }
}
