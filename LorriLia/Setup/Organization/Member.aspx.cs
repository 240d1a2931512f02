/*
 * Builds the static setup page for organization members. During Init it casts the page's master to
 * the setup master, selects entry 2 on it, and points the member icon and the three links (modify
 * user details, reset password, add or remove members) at application-relative paths resolved
 * through an OCResources instance. Page_Load does nothing, so every value is set once per request
 * during Init.
 */
namespace LorriLia.Setup.Organization {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.General;
    using LorriLia.Utils;

    public class Member:OCBase {
        private OCResources ocr;
        protected LorriLia.Setup.master.SetupMaster master;
        protected System.Web.UI.WebControls.Image imgMember;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.HyperLink hypModifyMemberInfo;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.HyperLink hypResetpassword;
        protected System.Web.UI.WebControls.HyperLink hypAddRemoveMember;

        protected void Page_Init(object sender, EventArgs e) {
            // The cast throws InvalidCastException if this page is hosted by any master other than
            // SetupMaster.
            this.master = (LorriLia.Setup.master.SetupMaster)this.Master;
            this.ocr = new OCResources();
            this.master.Select(2);
            this.imgMember.ImageUrl = this.ocr.ImagePath("icons/large/member.gif");
            this.hypModifyMemberInfo.NavigateUrl = this.ocr.AppPath("setup/organization/usersdetails.aspx");
            this.hypResetpassword.NavigateUrl = this.ocr.AppPath("setup/organization/resetPassword.aspx");
            this.hypAddRemoveMember.NavigateUrl = this.ocr.AppPath("setup/organization/addRemoveMembers.aspx");
        }

        protected void Page_Load(object sender, EventArgs e) {
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must attach Page_Init before base.OnInit raises the Init event,
        /// otherwise Page_Init would never run.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        // Required method for Designer support - do not modify the contents of this method with the code editor.
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
