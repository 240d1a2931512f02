/*
 * Code-behind for a page that creates or edits a sending share, a link to files tied to a selected
 * component and its matter number, and emails that link. Page_Load checks permission, rebuilds the
 * component dropdown on every request and, on first load only, fills the name and URL from a share
 * chosen by query string. SaveSandingShare creates the share when btnDone is visible, then renames
 * an existing share whose name has changed. Its result controls whether btnEmail_Click moves on to
 * the email panel, and SendMail_Click then sends the message and returns to the main panel.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.Common;
using LorriLia.CustomerPortal;
using LorriLia.CustomerPortal.Admin;
using System.Web.Configuration;
using System.Net.Mail;

namespace LorriLia.CustomerPortal.Admin
{
    public partial class ShareDoc : TelnodorPage
    {
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

       #region Constructor, destructor

        public ShareDoc()
        {
        }

        #endregion

        #region WebControl Event

        protected void Page_Init(object sender, EventArgs e)
        {
            // The client handler closes the window and returns false, which cancels the button's
            // postback.
            btnDone.OnClientClick = "window.close();return false;";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterPageID(ePageID.CPCreateShare);
        

            if (!hasPermission)
            {
                Response.Redirect(CPConstants.UNAUTHORIZED_PAGE);
                return;
            }

            // The dropdown is added on every request, postbacks included, so that FindControl can
            // return it and SaveSandingShare can read its selection.
            placeHolderComponent.Controls.Add(OfficeComponentManager.LoadUserControl(this.Page, "ComponentSearchCbo", "ComponentSearchCbo1"));
            ComponentSearchCbo ddlComponent = (ComponentSearchCbo)this.Page.FindControl("ComponentSearchCbo1");
            ddlComponent.PersistChoice = false;
            ddlComponent.ProtectedFile = true;
            ddlComponent.Setup((ComponentSelectionType)WebConfig.ShareFileComponentType);

            if (!this.IsPostBack)
            {
                // Runs only on first load, so values typed into the text boxes are not overwritten
                // on postback.
                LoadQuickSendForm();   
            }
            // Reassigned on each load so the email control's submit button calls SendMail_Click.
            emailSender.btnSubmit_Click = SendMail_Click;    
        }

        protected void btnSendMail_Click(object sender, EventArgs e)
        {
            if (emailSender.IsFormInputValid)
            {
                SendMail_Click(sender, e);
                return;
            }

            // When the input is invalid, both panels stay shown so the user can correct the form.
            mainDiv.Visible = true;
            emailDiv.Visible = true;
        }

        protected void btnDone_Click(object sender, EventArgs e)
        {
            SaveSandingShare();
        }

        protected void btnEmail_Click(object sender, EventArgs e)
        {
            // A failed validation or a rename returns false, and the email panel is then not
            // opened on this click.
            if (!SaveSandingShare())
            {
                return;
            }

            emailSender.ClearAll();
            mainDiv.Visible = false;
            emailDiv.Visible = true;
            emailSender.Subject = DefaultSiteBrand.ShareFiles.SendingShareTitle;
            emailSender.Body = DefaultSiteBrand.ShareFiles.SendingShareBody;
            // The body ends with the share name and then its URL, after which both text boxes are
            // cleared.
            emailSender.Body += " -" + txtName.Text + "<br /><br />";
            emailSender.Body += txtUrl.Text;
            txtName.Text = "";
            txtUrl.Text = "";
        }

        #endregion

        #region Other Functions

        protected void SendMail_Click(object sender, EventArgs e)
        {
            emailSender.ClientScriptSet.Popup = false;
            // The send result is not checked directly; only the validity of the form decides
            // whether the panels switch back below.
            emailSender.btnSend_Click(sender, e);

            if (emailSender.IsFormInputValid)
            {
                emailDiv.Visible = false;
                mainDiv.Visible = true;
                notify1.ShowNotification(ALERT.EMAIL_SENT, ALERT.EMAIL_SENT_MSG, OCNotify.SUCCESS_IMAGE);
                emailSender.ClearAll();
                
            }
        }

        private void LoadQuickSendForm()
        {
            // With no sendingShareId in the query string this stays 0, so the loop below looks for
            // a share whose id is 0.
            long SendingShareId = 0;


            if (Request.QueryString["sendingShareId"] != null)
            {
                // A share id in the query string means an existing share is being edited, so no
                // new share is created in SaveSandingShare.
                btnDone.Visible = false;

             
                if (!Int64.TryParse(Request.QueryString["sendingShareId"].ToString(), out SendingShareId))
                {
                    // A non-numeric id redirects to the unauthorized page.
                    Response.Redirect(CPConstants.UNAUTHORIZED_PAGE);
                    return;
                }
            }

            foreach (SendingShare sendingShare in port.GetCurrentPortalUser().SendingShares)
            {
                if (sendingShare.SendingShareId == SendingShareId)
                {
                    txtName.Text = sendingShare.Name;
                    txtUrl.Text = sendingShare.AccessUrl;
                    lbtnDel.Visible = true;
                    btnEmail.Visible = true;
                    break;
                }
            }

            txtUrl.Attributes.Add("onClick", "this.select()");
            txtUrl.Attributes.Add("readonly", "readonly");
        }

        private bool SaveSandingShare()
        {
            // btnDone is visible only in create mode, which is set in LoadQuickSendForm.
            if (btnDone.Visible == true)
            {
                ComponentSearchCbo ddlCombonent = (ComponentSearchCbo)this.Page.FindControl("ComponentSearchCbo1");
                var component = TelnodorPortal.Instance.GetComponentByRelationshipID(ddlCombonent.SelectedValue);
                if (component == null)
                {
                    notify1.ShowNotification(ALERT.WARNING, "Please selected a matter !", OCNotify.WARNING_IMAGE);
                    return false;
                }

                string matterNum = ddlCombonent.MatterNumber;
                if (string.IsNullOrEmpty(matterNum))
                {
                    notify1.ShowNotification(ALERT.WARNING, "Please enter Matter # !", OCNotify.WARNING_IMAGE);
                    return false;
                }
                // For matter "M123" and name "Docs" the stored name is "M123:\nDocs" and the short
                // name is "M123:Docs" (9 characters); only the short name is checked against the
                // 100-character limit.
                string tempName = matterNum + ":\n" + txtName.Text;
                string tempShortName = matterNum + ":" + txtName.Text;
                if (tempShortName.Length > 100)
                {
                    notify1.ShowNotification(ALERT.WARNING, "Matter# + Share Name should not be longer than 100 characters, please shorten the Share Name!", OCNotify.WARNING_IMAGE);
                    return false;
                }

                RSNList filterRSN = null;

                Int64 sendingSharedId = port.SharingDriver.NewSendingShare(
                    port.GetCurrentPortalUser().UserRSN, 
                    tempName, 
                    component.ComponentRSN, 
                    tempShortName, 
                    WebConfig.ShareFileComponentType, 
                    filterRSN);

                loadNewSadingShare(sendingSharedId.ToString());
                // The text box now holds the short name, which matches the stored name once its
                // newline is removed, so the rename check below leaves a new share unchanged.
                txtName.Text = tempShortName;

            }
            //check name
            if (txtUrl.Text != "")
            {
                SendingShare foundSharedShare;
                string url = txtUrl.Text;
                int longth = url.LastIndexOf("=");
                // Takes the text after the last "=", so ".../share?c=X&i=42" gives "42"; if the
                // URL has no "=", LastIndexOf returns -1 and the whole URL is used.
                string sendingShareId = url.Substring(longth + 1, url.Length - longth - 1);

                foundSharedShare = port.SharingDriver.GetSendingShareWithSendingShareId(sendingShareId);


                if (foundSharedShare != null)
                {
                    // A name matches either exactly or with its newlines removed, so the
                    // matter-number line break alone does not cause a rename.
                    if (foundSharedShare.Name != txtName.Text && foundSharedShare.Name?.Replace("\n", "") != txtName.Text)
                    {

                        port.SharingDriver.SetSendingShareName(sendingShareId, txtName.Text);
                        //load 
                        port.GetCurrentPortalUser().LoadChildren(EnumEntity.SendingShare, true);
                        return false;
                    }
                }
            }

            return true;

        }

        private void loadNewSadingShare(string id)
        {

            // The link carries the module as c and the share id as i; the id is the last "="
            // value, which is what SaveSandingShare reads back.
            txtUrl.Text = PortalConfiguration.Instance.CurrentPortal.ShareDocPath + "?c=" + CPConstants.MODULE + "&i=" + id;         
            lbtnDel.Visible = true;
            btnEmail.Visible = true;
            page.SendingShareId = Convert.ToInt64(id);


        }

        protected void lbtnDel_Click(object sender, EventArgs e)
        {
            port.SharingDriver.DeleteSendingShare(port.GetCurrentPortalUser().UserRSN, page.SendingShareId);
            // Passing "0" resets the stored share id to 0 after the delete; the URL set here is
            // then cleared on the next line.
            loadNewSadingShare("0");
            txtUrl.Text = "";
            lbtnDel.Visible = false;
            btnEmail.Visible = false;
        }

        #endregion

#pragma warning restore 1591 // Missing XML comment for publicly visible type or member

    }
}
