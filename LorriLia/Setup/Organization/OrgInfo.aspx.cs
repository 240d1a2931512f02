/*
 * Builds the organization settings menu page. Page_Init passes 2 to the master's Select, sets the
 * icons and points each hyperlink at its setup page. Only extranet groups keep the
 * manage-divisions link. Page_Load asks the browser to run refreshMain when the request carries a
 * non-empty id query value.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;

namespace LorriLia.Setup.Organization
{
    public class OrgInfo : OCBase
    {
        /// <summary>
        /// Created in Page_Init and used there for every image and link path.
        /// </summary>
        OCResources ocr = null;

        protected SetupMaster master;
        protected Image imgOrg;
        protected Image imgOrg1;
        protected Image imgOrg2;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize Localize1;
        protected Localize Localize2;
        protected Localize Localize3;
        protected Localize Localize4;
        protected HyperLink hypCreateOrganization;
        protected HyperLink hypRemoveOrganization;
        protected HyperLink hypRenameOrganization;
        protected HyperLink hypChangeTimezone;
        protected HtmlGenericControl img6;
        protected HyperLink hypManageDepartments;
        protected HyperLink hypManageDept;
        protected HyperLink hypExtranet;
        #region Event Functions

        /// <summary>
        /// Runs on every request, including postbacks, so the links and their visibility are set
        /// again each time.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)Page.Master;

            ocr = new OCResources();

            master.Select(2);

            // The chained assignment gives imgOrg and imgOrg1 the same icon.
            imgOrg.ImageUrl = imgOrg1.ImageUrl = ocr.ImagePath("icons/large/org.gif");
            imgOrg2.ImageUrl = ocr.ImagePath("icons/large/member.gif");
            hypCreateOrganization.NavigateUrl = ocr.AppPath(
                "Setup/Organization/createNewGroup.aspx"
            );
            hypRemoveOrganization.NavigateUrl = ocr.AppPath("Setup/Organization/removeGroup.aspx");
            hypRenameOrganization.NavigateUrl = ocr.AppPath(
                "Setup/Organization/changeGroupName.aspx"
            );
            hypChangeTimezone.NavigateUrl = ocr.AppPath("Setup/Organization/changeGroupTimezone.aspx");
            hypManageDept.NavigateUrl = ocr.AppPath("Setup/organization/managedepartment.aspx");
            hypExtranet.NavigateUrl = ocr.AppPath("Setup/organization/ExtranetAdmin.aspx");

            // For an extranet group the manage-divisions link targets manageDivision.aspx. Any
            // other group type hides both that link and img6, so neither renders.
            if (SessionSettings.GroupType == GroupType.Extranet)
            {
                hypManageDepartments.NavigateUrl = ocr.AppPath(
                    "Setup/Organization/manageDivision.aspx"
                );
            }
            else
            {
                hypManageDepartments.Visible = false;
                img6.Visible = false;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A null or empty id skips the script; any non-empty value, whatever its content,
            // registers it.
            if (!string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                // Checking the refreshScript key first keeps a second registration under that key
                // from being added.
                if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                {
                    Page.ClientScript.RegisterStartupScript(
                        Page.GetType(),
                        "refreshScript",
                        "javascript:refreshMain();",
                        true
                    );
                }
            }
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// 
        /// Raises the Init event.
        /// 
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent must run before base.OnInit, otherwise the Page_Init and
            // Page_Load handlers would not be attached when Init fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }

        #endregion
    }
}
