/*
 * Runs a password-reset page reached through a link carrying a "code" query value. On every
 * request the code is looked up again to fill the client field, which is cleared, with a message
 * shown, when the code is missing, unknown, already used or past its reset time. Save stores the
 * new password only while that field still holds a client, then redirects to login.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General
{
    public partial class ResetPassword : BasePage
    {
        /// <summary>
        /// Lives for one request only; null or id 0 blocks saving.
        /// </summary>
        private Entity.Client client;
        protected override void ApplyStyleSheetSkin(Page page)
        {

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                notifyMsg.IsCloseButton = false;
                DisplayForm();
            }
            // Handlers are attached on postbacks too, since dynamically added handlers must be
            // rewired per request for the click to fire.
            btnSave.Click += delegate
            {
                // Re-checks the code on postback because the client field starts empty in each
                // request.
                DispalyMessage();
                if (client != null && client.id > 0)
                {
                    OCUser.SaveResetPassword(client, changePassword.NewPassword);
                    Response.Redirect("~/general/login.aspx", false);
                }
            };
            btnCancel.Click += delegate { Response.Redirect("~/general/login.aspx", false); };
        }

        private void DisplayForm()
        {
            DispalyMessage();
            if (client != null && client.id > 0)
            {
                litEmail.Text = client.email;
                changePassword.Valid = true;
            }
            else changePassword.Valid = false;
        }

        private void DispalyMessage()
        {
            var resetPasswordCode = Request.QueryString.Get("code");
            if (string.IsNullOrWhiteSpace(resetPasswordCode))
            {
                notifyMsg.SetError(GeneralResources.MW000838);
            }
            else
            {
                client = OCUser.GetClientInfoByResetPasswordCode(resetPasswordCode);
                if (client == null || client.id == 0)
                {
                    notifyMsg.SetError(GeneralResources.MW000838);
                }
                else
                {
                    if (client.isPasswordReset)
                    {
                        notifyMsg.SetNotify(GeneralResources.MW000839, btnSave);
                        client = null;
                    }
                    else
                    {
                        // Expired when the reset time has passed, e.g. a 10:00 reset time viewed
                        // at 10:05.
                        if (client.resetTime < DateTime.Now)
                        {
                            notifyMsg.SetInfo(GeneralResources.MW000840, false);
                            client = null;
                        }
                    }
                }

            }
        }

        protected new string BackImageUrl { get; set; }
    }
}
