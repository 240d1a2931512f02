/*
 * Fills a license summary control just before rendering: product and database versions, an
 * optional patch, the operating system, the serial number, and the edition with a "what's new"
 * link. On a box version, the limits, product name and application list come from the installed
 * license object; otherwise they come from the session account's record. Application ids from
 * either source are turned into names through ApplicationDB, sorted, and bound to the data list.
 * The current user count always comes from the account record.
 */
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using LorriLia.BusinessLayer;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using System.Data;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// 
    /// </summary>
    public class LicenseInfo : System.Web.UI.UserControl
    {
        public string strApps = string.Empty;
        /// <summary>
        /// These field values are written into lblUserLimit and lblTimeLimit first, and both
        /// branches below then replace those labels with source-specific values.
        /// </summary>
        public string strTimeLimit = "January 12, 2002";
        public string strUpgradeTimeLimit = "January 12, 2002";
        public string strUserLimit = "10";
        protected OCResources ocr;
        protected Literal litProductName;
        protected Literal litEdition;
        protected Localize Localize1;
        protected Literal lblProductVersion;
        protected Localize Localize2;
        protected Literal lblDatabaseVersion;
        protected HtmlGenericControl patchDiv;
        protected Localize lclPatchHead;
        protected Literal lclPatch;
        protected Localize lclLicense;
        protected Localize loc24;
        protected Literal lblTimeLimit;
        protected Localize loc25;
        protected Literal lblUpgradeTimeLimit;
        protected Literal lit112;
        protected Literal litCurrentUsers;
        protected Localize loc23;
        protected Literal lblUserLimit;
        protected Localize Localize5;
        protected DataList applicationNames;
        protected Literal lblApplications;
        protected Localize Localize4;
        protected Localize loc22;
        protected Literal lblOs;
        protected Localize Localize3;
        protected Literal lblSerialNo;
        protected HtmlGenericControl loc28;

        #region Page_PreRender
        /// <summary>
        /// Page_PreRender
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_PreRender(object sender, EventArgs e)
        {
            // The work runs in PreRender, so the values are read after the host page's load and
            // its control events.
            ocr = new OCResources();

            // Displays productVersion and patchLevel joined by a dot.
            lblProductVersion.Text = Constants.productVersion + "." + Constants.patchLevel;

            GeneralDB generalDB = new GeneralDB();
            lblDatabaseVersion.Text = generalDB.GetLorriLiaDbVersion();

            string patch = generalDB.GetLorriLiaPatch();
            // The patch row is hidden when GetLorriLiaPatch returns null or an empty string.
            patchDiv.Visible = !String.IsNullOrEmpty(patch);
            lclPatch.Text = patch;


            lblOs.Text = OCResources.GetOSVersion();
            lblUserLimit.Text = strUserLimit;
            lblTimeLimit.Text = strTimeLimit;

            OemDB oemDB = new OemDB();
            lblSerialNo.Text = ocr.SerialNumberResource;


            
            AccountDB accountDB = new AccountDB();
            LorriLia.BusinessLayer.Account.AccountInfo ai = accountDB.GetAccountInfo(SessionSettings.AccountId, false);
            // The link text is fixed; only the href comes from ocr.WhatsNewLink. The anchor markup
            // is appended to the end of the edition text.
            var download = string.Format("<a href=\"{0}\" class=\"rtbWrap\" target=\"_blank\">\r\n"
                                + "                                <span class=\"rtbOut rtbMid rtbIn rtbText\" style=\"vertical-align:text-bottom; border-bottom:0px !important;/*padding-bottom:4px;*/\">\r\n"
                                + "                                    (what's new)\r\n"
                                + "                                </span>\r\n"
                            + "                            </a>", ocr.WhatsNewLink);
            litEdition.Text = BusinessConstants.EditionString(ai.Edition) + " Edition " + Constants.productVersion + download;


            List<int> lstAppIds = new List<int>();
            if (AppSettings.BoxVersion)
            {
                // The cast throws if the license object is not an OCSysInfo. Likewise, Cast<int>
                // throws InvalidCastException if any element of Al is not a boxed int.
                OCSysInfo lic = (OCSysInfo)ocr.License;
                lblUserLimit.Text = lic.NumberOfUsers;
                lblTimeLimit.Text = lic.TimeLimit;
                litProductName.Text = lic.ProductName;
                lblUpgradeTimeLimit.Text = lic.UpgradeTimeLimit;
                lstAppIds = lic.Al.Cast<int>().ToList();
            }
            else
            {
                // The limit is seats in use plus seats remaining. For example, 7 used and 3
                // remaining shows 10.
                lblUserLimit.Text = (ai.NumUsers + ai.NumUsersRemaining).ToString();
                lblTimeLimit.Text = ai.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat);
                // Only the first table of the returned DataSet is read.
                DataSet ds = accountDB.GetAccountApplicationBlocks(SessionSettings.UserId);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only rows where both managerBit and lorriLiaBit are false count as licensed
                    // applications.
                    if (!Convert.ToBoolean(dr["managerBit"]) && !Convert.ToBoolean(dr["lorriLiaBit"]))
                        lstAppIds.Add(Convert.ToInt32(dr["applicationId"]));
                }
                litProductName.Text = LorriLia.BusinessLayer.Framework.Constants.LorriLiaPackageName(ai.Package);
                // Outside the box version the upgrade limit is always the fixed text "No Limit".
                lblUpgradeTimeLimit.Text = "No Limit";
            }
            var aDB = new ApplicationDB();
            var lstApplications = new List<string>();
            for (var i = 0; i < lstAppIds.Count; i++)
            {
                // Ids that return no application info are skipped, so the list can be shorter than
                // lstAppIds.
                var applicationInfo = aDB.GetApplicationInfo(Convert.ToInt32(lstAppIds[i]));
                if (applicationInfo != null)
                    lstApplications.Add(applicationInfo.Text);
            }
            // Names are sorted with the default string comparer, which is culture-sensitive.
            lstApplications.Sort();
            applicationNames.DataSource = lstApplications;
            applicationNames.DataBind();
            // In both branches the current user count comes from the account record, not from the
            // license object.
            litCurrentUsers.Text = ai.NumUsersUsed.ToString();
        }
        #endregion Page_PreRender

        #region Web Form Designer generated code
        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);

        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.PreRender += new EventHandler(this.Page_PreRender);
        }

        #endregion
    }
}
