/*
 * Builds a Telerik tab strip with one tab and page per rule group of the current app. Each page
 * holds a RuleGroupGrid filled with this control's user, group, secondary and app ids. The group
 * list is read from XML on the first request and kept in view state afterwards. The tabs and grids
 * are rebuilt on every load so that the grids' own events still fire on postback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using System.Collections.Generic;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules
{
    public class RulesGroup : System.Web.UI.UserControl
    {

        #region Instance Fields

        protected OCResources ocr;
        protected PlaceHolder phRuleGroupGrids;

        private List<RuleGroupsInfo>mRuleGroupsList = null; // RuleGroupsInfo

        private int appid = -1;

        public int AppID {
            get { return appid; }
            set { appid = value; }
        }

        private int userid = -1;

        public int UserID {
            get { return userid; }
            set { userid = value; }
        }

        private int secid = -1;

        public int SecondaryID {
            get { return secid; }
            set { secid = value; }
        }

        /// <summary>
        /// Defaults to the group held in session settings when the control is constructed; the
        /// other ids stay -1 until the host sets them.
        /// </summary>
        private int gid = LorriLia.Utils.SessionSettings.GroupId;

        public int GroupID {
            get { return gid; }
            set { gid = value; }
        }
        #endregion

        #region Page Methods
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Clears this session entry on every init, postbacks included.
            Session["AddedConditions"] = null;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                mRuleGroupsList = RulesXmlHelper.GetRuleGroupsFromXml(AppID);
                ViewState["ruleGroupsList"] = mRuleGroupsList;
            }
            else
            {
                mRuleGroupsList = (List<RuleGroupsInfo>)ViewState["ruleGroupsList"];
            }
            // Runs on postback too, because dynamically added controls must be recreated on each
            // request.
            CreateControls();
        }

        #endregion

        private void CreateControls()
        {
            Telerik.Web.UI.RadTabStrip tbStrip = new Telerik.Web.UI.RadTabStrip();
            Telerik.Web.UI.RadMultiPage pageView = new Telerik.Web.UI.RadMultiPage();
            // The multipage id must match MultiPageID on the strip so the tabs can switch page
            // views.
            pageView.ID = "radMultiPage1";
            tbStrip.MultiPageID = "radMultiPage1";
            int ruleGroupCount = 1;
            foreach (RuleGroupsInfo info in mRuleGroupsList)
            {
                Telerik.Web.UI.RadTab tab = new Telerik.Web.UI.RadTab();
                Telerik.Web.UI.RadPageView tabPage = new Telerik.Web.UI.RadPageView();

                RuleGroupGrid gridControl = (RuleGroupGrid)LoadControl("RuleGroupGrid.ascx");
                if (gridControl == null)
                    continue;
                gridControl.FillControl(UserID, GroupID, SecondaryID, AppID, info);
                // Groups are numbered from 1 in list order. The post-increment leaves
                // ruleGroupCount at 2 right after the first group, so the check below selects only
                // the first tab.
                gridControl.SetRuleGroupName(ruleGroupCount++);
                tab.Text = info.RuleGroupName;
                tabPage.Controls.Add(gridControl);
                if (ruleGroupCount == 2)
                {
                    tab.Selected = true;
                    tabPage.Selected = true;
                }
                tbStrip.Tabs.Add(tab);
                pageView.PageViews.Add(tabPage);
            }
            phRuleGroupGrids.Controls.Add(tbStrip);
            phRuleGroupGrids.Controls.Add(pageView);
        }

        #region Web Form Designer generated code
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
        }
        #endregion

    }
}
