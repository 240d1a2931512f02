/*
 * Holds the display options of a clock frame and controls its admin link, which only admins see,
 * and only while ShowAdmin is true.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using System.Text;
using OCConstants = LorriLia.Utils.Constants;
namespace LorriLia.General.task
{
    public partial class clockChildFrame : System.Web.UI.UserControl
    {
        #region Declarations

        public HyperLink lnkAdmin;
        OCResources ocr = new OCResources();
        public bool IsSmallClock = false;
        public bool ShowAdmin = true;
        #endregion

        #region Properties
        public int ObjectTypeId = -1;

        public int ObjectId = -1;

        #endregion
        #region Events
        public void Page_Load(System.Object sender, System.EventArgs e)
        {
            if (SessionSettings.IsAdmin)
            {
                lnkAdmin.Visible = ShowAdmin;
                // The link's URL is a javascript: call that opens the track-time admin page in a
                // popup with the fixed arguments 350 and 650 and the caption "Track Time".
                lnkAdmin.NavigateUrl = ShowAdminWindow();
            }
            else
            {
                lnkAdmin.Visible = false;
            }
        }

        protected int ClockSize()
        {
            // Returns 12 for a small clock and 18 otherwise.
            return IsSmallClock ? 12 : 18;
        }
        #endregion

        public string ShowAdminWindow()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("javascript:{displayAdminPopUp('");
            stb.Append(ocr.AppPath("general/tracktime/admin.aspx"));
            stb.Append("', 350, 650, 'Track Time');}");
            return stb.ToString();
        }

        /// <summary>
        /// Page_Load sets the link's visibility again, so a call made before Load is overwritten.
        /// </summary>
        public void SetAdminButtonVisibility(bool isShow)
        {
            lnkAdmin.Visible = isShow;
        }
    }

}
