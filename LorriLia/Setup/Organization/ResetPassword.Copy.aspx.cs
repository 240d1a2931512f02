/*
 * Lets an administrator reset the password of a permanent employee in the session's organization.
 * Init fills the user combobox on every request, including postbacks, and sets the heading and
 * help link. The reset and cancel buttons both route to ClickButton. It validates the selection
 * and any manually entered password, then either generates a random password or uses the typed
 * one, and asks UserDB to store it and optionally email it.
 */
namespace LorriLia.Setup.Organization {
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using Resource=LorriLia.BusinessLayer.Data.Resource;
    using Account=LorriLia.BusinessLayer.Account;
    using DBLayer=LorriLia.DBLayer;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Utils;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using Telerik.Web.UI;

    public class ResetPassword:OCPage{
        protected LorriLia.Setup.master.Setting master;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.General.ChangePassword changePassword;
        /// <summary>
        /// Only read at the end of ClickButton, where a value of 1 sends the user back to the
        /// settings page.
        /// </summary>
        private int SelectedMenuItem;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Label lblGroupName;
        protected System.Web.UI.WebControls.Localize loc5;
        protected LorriLia.Component.Web.UI.OCCombobox ddlUsrlist;
        protected OcButton btnReset;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        private void Page_Init(object sender,EventArgs e) {
            this.master=(LorriLia.Setup.master.Setting)this.Master;
            this.ocr=new OCResources();
            lblGroupName.Text=LorriLia.Utils.SessionSettings.GroupName;
            this.master.Heading=this.ocr["Reset password"];
            this.LoadData();
            this.SetHelpPage(this.master.Heading,LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.users.html#lorrilia_settings.organization_settings.users.reset_password"));
        }

        protected void Page_Load(object sender,EventArgs e) { }

        private void LoadData() {
            System.Collections.Generic.List<Account.UserInfo> info=new LorriLia.DBLayer.Account.UserDB().GetUsersByGroup(SortByName.LastName,LorriLia.Utils.SessionSettings.GroupId,UserType.PermanentEmployee,null);
            // Clearing first keeps the list from growing on each request, since LoadData runs
            // during every Init. The first item carries the value -1, which ClickButton treats as
            // no user chosen.
            ddlUsrlist.Items.Clear();
            OCComboBoxItem item=new OCComboBoxItem(ocr["<<Select User>>"],"-1");
            ddlUsrlist.Items.Add(item);

            foreach(Account.UserInfo info2 in info) {
                string firstNameLastName=info2.FullNameWithEmail;
                // Extranet users are marked by appending # to their name and email text.
                firstNameLastName+=info2.IsExtranetUser ? "#" : string.Empty;
                item=new OCComboBoxItem(firstNameLastName,info2.UserId.ToString());
                ddlUsrlist.Items.Add(item);
            }
        }

        private void ClickButton(object sender,CommandEventArgs e) {
            notifyMsg.Visible=false;
            string password=string.Empty;
            bool sendStatus=true;

            if(e.CommandName == "Reset") {
                int userId=System.Convert.ToInt32(this.ddlUsrlist.SelectedItem.Value);
                // The placeholder item parses to -1, so any negative id means no user was chosen.
                if(userId < 0) {
                    this.notifyMsg.Text=this.ocr["Please select a user to reset the password"];
                    this.notifyMsg.Visible=true;
                    return;
                }
                if(this.changePassword.IsManualPasswordChangeChecked) {
                    if(this.changePassword.Password.Length == 0){
                        this.notifyMsg.Text=this.ocr["Please enter a password"];
                        this.notifyMsg.Visible=true;
                        return;
                    }
                    // TestPasswordStrength returns an empty string when the password is accepted;
                    // any other text is shown to the user as the reason.
                    string result=LorriLia.BusinessLayer.BusinessConstants.TestPasswordStrength(this.changePassword.Password);
                    if(result!=string.Empty) {
                        this.notifyMsg.Text=result;
                        this.notifyMsg.Visible=true;
                        return;
                    }
                }

                // Without the manual option, a random password is generated and always emailed.
                // With it, the typed password is used and sent only if the email box is checked,
                // so manual on with email off stores the password and sends nothing.
                password=(!this.changePassword.IsManualPasswordChangeChecked) ? new DBLayer.Framework.GeneralDB().GetRandomPassword(this.ocr) : this.changePassword.Password;
                sendStatus=(!this.changePassword.IsManualPasswordChangeChecked) || (this.changePassword.IsPasswordSendByEmail);

                notifyMsg.Visible=false;
                new DBLayer.Account.UserDB().ResetPassword(userId,password,sendStatus,LorriLia.Utils.SessionSettings.GetConfigureInfo());
                // The confirmation text together with IsError=false turns the Notify control into
                // a success message.
                this.notifyMsg.Text=this.ocr["Password has been successfully reset"+(sendStatus ? " and sent an email." : ".")];
                this.notifyMsg.IsError=false;
                this.notifyMsg.Visible=true;
            }
            else if(e.CommandName == "Cancel") {
                Response.Redirect(this.ocr.AppPath("setup/Settings/AllSettings.aspx"));
            }

            if(SelectedMenuItem == 1)
                Response.Redirect(this.ocr.AppPath("setup/Settings/AllSettings.aspx"));
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached in InitializeComponent before base.OnInit raises Init, which is
        /// the only way the private Page_Init gets called.
        /// </summary>
        protected override void OnInit(EventArgs e) {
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
        private void InitializeComponent() {    
            this.btnReset.Command+=new System.Web.UI.WebControls.CommandEventHandler(this.ClickButton);
            this.btnCancel.Command+=new System.Web.UI.WebControls.CommandEventHandler(this.ClickButton);
            this.Init+=new System.EventHandler(this.Page_Init);
            this.Load+=new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
