/*
 * Shows a grid of a user's time-off accrual history for one category, in days or hours depending
 * on the group's time-off profile. The host sets categoryId, userId, groupId and CurrentDate.
 * Page_Load creates the data access object and reads the profile. Page_PreRender then loads the
 * history through commonDB, unless the host already bound a list with LoadAccrualDataNew. The
 * protected helpers format each grid cell.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Utils;
using System.Collections.Generic;
using Telerik.Web.UI;

namespace LorriLia.General.Payroll
{
    public partial class AccrualHistory : System.Web.UI.UserControl
    {
        #region Fields
        public int categoryId, userId, groupId;
        #endregion

        #region Control declarations
        protected OCResources ocr;
        private CommonDB commonDB;
        #endregion

        #region Page Methods
        protected string balanceLine;
        /// <summary>
        /// Passed to GetAccrualHistory as the date the history is calculated for.
        /// </summary>
        public DateTime CurrentDate;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        /// <summary>
        /// Runs before PreRender, so commonDB and isTimeOffDay are set by the time LoadAccrualData
        /// and GetBalance use them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            commonDB = new CommonDB();
            ProfileDB profileDB = new ProfileDB();
            TimeOffGroupProfile timeOffGroupProfile = profileDB.GetTimeOffGroupProfile(groupId);
            isTimeOffDay = timeOffGroupProfile.IsTimeOffDay;
            lblPeriod.Text = isTimeOffDay ? "days" : "hours";
        }

        public void LoadAccrualData()
        {
            List<UserAccrualInfo> userAccrualInfos = new List<UserAccrualInfo>();
            // finalAmount is reset to 0 and then filled by reference, and the call is timed under
            // the benchmark label.
            using (new Benchmark("Accrual Calculation Timer"))
            {
                finalAmount = 0;
                userAccrualInfos = commonDB.GetAccrualHistory(categoryId, userId, groupId, ref finalAmount, CurrentDate);
            }
            grdAccrualHistory.DataSource = userAccrualInfos;
            grdAccrualHistory.DataBind();
        }

        /// <summary>
        /// Binds a list the host computed already; setting DataSource makes Page_PreRender skip its
        /// own load.
        /// </summary>
        public void LoadAccrualDataNew(List<UserAccrualInfo> userAccrualInfoList)
        {
            grdAccrualHistory.DataSource = userAccrualInfoList;
            grdAccrualHistory.DataBind();
        }

        /// <summary>
        /// Output is the accrual type name, a space, the policy name, a line break, then the
        /// description, for example "Type Policy&lt;br/&gt;Description".
        /// </summary>
        protected string GetDescription(object accrualType, object description, object accrualPolicyName)
        {
            return string
                .Format("{0} {2} <br/>{1}", BusinessLayer.TE.TimeOff.Constants.GetAccrualType((BusinessLayer.TE.TimeOff.Constants.AccrualType)Convert.ToInt32(accrualType)), description, accrualPolicyName); ;
        }

        /// <summary>
        /// Only the exact text "0.00" is blanked; other forms of zero are shown as they are.
        /// </summary>
        protected string RemoveZeros(object amount)
        {
            return amount.ToString() == "0.00" ? string.Empty : amount.ToString();
        }

        /// <summary>
        /// Formats as abbreviated month, two-digit day, comma and four-digit year.
        /// </summary>
        protected string GetDate(object date)
        {
            return string.Format("{0:MMM dd, yyyy}", date);
        }

        private void grdAccrualHistory_PreRender(object sender, EventArgs e)
        {
        }

        #endregion
        #region Event Handlers
        public bool isGetCurrentPeriod = false;
        public double finalAmount = 0;
        public bool IsNewCalculation = false;
        /// <summary>
        /// Paging is turned off so all rows show, and data is loaded only if nothing was bound
        /// before this point.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            grdAccrualHistory.AllowPaging = false;
            if (grdAccrualHistory.DataSource == null)
            {
                LoadAccrualData();
            }
        }

        private bool isTimeOffDay = false;
        /// <summary>
        /// An empty balance shows as empty. In day mode the value is divided by 8, so 20 becomes
        /// "2.50"; in hour mode it keeps two decimals, so 20 becomes "20.00".
        /// </summary>
        protected string GetBalance(object balance)
        {
            if (string.IsNullOrEmpty(balance.ToString()))
            {
                return string.Empty;
            }
            else
            {
                double diffInDouble = Convert.ToDouble(balance);
                return isTimeOffDay ? (diffInDouble / 8).ToString("0.00") : diffInDouble.ToString("0.00");
            }
        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires Page_Init, Page_Load and Page_PreRender before base.OnInit
        /// raises Init.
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
            this.PreRender += new EventHandler(this.Page_PreRender);
            grdAccrualHistory.PreRender += new EventHandler(grdAccrualHistory_PreRender);
        }
        #endregion

        protected OCGrid grdAccrualHistory;
        protected Label lblPeriod;
    }

}
