/*
 * Shows the signed-in user's two-step verification status and lets them start setup or turn it
 * off. On first load, Get2FAInfo asks SecurityBLL for the state and sets the status text, icon,
 * buttons and note to match. The setup button hides the status panel in favour of the embedded
 * ctrl2Fa control. Confirming a disable checks the typed password, calls SecurityBLL, rebuilds the
 * status through Get2FAInfo and then opens radWindow2.
 */
namespace LorriLia.Setup.Personal
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.BLL.Setup;
    using Telerik.Web.UI;
    using LorriLia.General.Login;

    using LorriLia.BLL;
    using System.Data;



    public partial class TwoStepSetupUser : SettingPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so a postback keeps the panel visibility that a
            // click handler chose.
            if (!IsPostBack)
            {
                fsMain.Visible = true;
                ctrl2Fa.Visible = false;

                Get2FAInfo();

            }
        }

        private void Get2FAInfo()
        {
            if(SecurityBLL.Is2FASetup(MyCompanyId, MyUserId))
            {
                litStatus.Text = "(Enabled)";
                // Set Image
                img2Fa.ImageUrl = "~/Images/Setup/ico_24Enabled.png";
                btnSetup2Fa.Visible = false;
                btnDisable.Visible = true;

                divNote.Visible = false;
            }
            else
            {
                litStatus.Text = "(Disabled)";
                // Set Image
                img2Fa.ImageUrl = "~/Images/Setup/ico_24Disabled.png";
                btnSetup2Fa.Visible = true;
                btnDisable.Visible = false;


                // Check if Disabled until

                DataTable dt = 
                SecurityBLL.GetTwoFaSetupUntil(MyCompanyId, MyUserId);

                // An empty table means there is no disable-until record, so the note stays hidden.
                if (dt.Rows.Count > 0)
                {
                    DateTime tmpDtTime = 
                        Convert.ToDateTime(dt.Rows[0]["TwoFaSetupUntil"]);

                    // The note shows only while the stored time is still ahead: a time one hour
                    // from now shows it, one hour ago hides it.
                    if (tmpDtTime > DateTime.Now)
                    {
                        divNote.InnerHtml = "Note: 2-step verification will be disabled only for next 24 hours.";
                        divNote.InnerHtml += "<br>";

                        divNote.InnerHtml += "Disabled Until: " +
                            tmpDtTime.ToString();
                        divNote.InnerHtml += "<br>";

                        divNote.InnerHtml += "Your 2-step verification will automatically enable after this period.";
                    }
                    else
                    {
                        divNote.Visible = false;
                    }
                }
                else
                {
                    divNote.Visible = false;
                }
            }
        }


        protected void btnSetup2Fa_Click(object sender, EventArgs e)
        {
            fsMain.Visible = false;
            ctrl2Fa.Visible = true;
            // Runs after ctrl2Fa is made visible, so the control is set up from this page at the
            // point it first shows.
            ctrl2Fa.InitFromPage();
        }

        protected void btnDisable_Click(object sender, EventArgs e)
        {
        }


        protected void btnConfirmDisable_Click(object sender, EventArgs e)
        {
            // Ordinal comparison is case-sensitive, so "Secret" and "secret" differ; on a mismatch
            // nothing is disabled and the status is left as it was.
            if (!MyPassword.Equals(txtPassword.Text, StringComparison.Ordinal))
            {
                notifyMsg1.ShowError("Incorrect password. Please try again.");
                return;
            }


            SecurityBLL.DisableTwoFaSetup(MyCompanyId, MyUserId, MyLoginRoleType);

            // Get back again to origin
            Get2FAInfo();

            radWindow2.Visible = true;
            // Setting VisibleOnPageLoad makes the window open when this response renders, after
            // the status has been refreshed.
            radWindow2.VisibleOnPageLoad = true;
        }






    }
}
