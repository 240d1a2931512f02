/*
 * Lets an administrator view and edit the portal settings held in the Customer_Config table. On
 * the first request by an administrator, Page_Load calls LoadCurrentConfigurations, which copies
 * the first row into the form controls; on later postbacks the controls keep what the browser
 * sent. SaveAllConfiguration strips literal html tags from the text fields and checks that a
 * custom stylesheet has a URL. It then inserts a row when the table is empty, or otherwise updates
 * the existing rows. Both database methods catch every exception and write it to the service log;
 * saving also reports the failure on the notification control.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Configuration;
using System.Resources;
using LorriLia.General;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// Code behind file for administrator to configure site specific settings.
    /// </summary>
    public partial class EorgDetails : OCPage
    {
        /// <summary>
        /// Initialize all web controls.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event argument.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Check if current user is system administrator.
            if (Profile.IsInRole(Admin))
            {
                // Loading only on the first request keeps a postback from overwriting the values
                // the administrator just typed before SaveAllConfiguration reads them.
                if (!Page.IsPostBack)
                {
                    // Load all customer portal configurations.
                    LoadCurrentConfigurations();
                }
            }
            else
            {
                // Display error message and stop processing the rest of page.
                notifyMsg.SetMessage(NotificationType.Error, "You are not authorized to view this page.");
                // No configuration is loaded on this path, so the controls keep the starting state
                // the layout gave them.
                DisableAllRequiredControls(new Control[] { ocform });
                return;
            }
        }

        /// <summary>
        /// Load all configurations from Customer_Config database.
        /// </summary>
        private void LoadCurrentConfigurations()
        {
            try
            {
                // All rows are fetched but only the first is read; when saving, a row is inserted
                // only if the table is empty.
                DataTable dt = DBHelper.ExecSelect("Select * from Customer_Config");

                // Check if there is any records in the table.
                if (!DBHelper.IsEmpty(dt))
                {
                    // A blank RegisterOnline leaves the box unchecked; either way the box is
                    // enabled here, because the layout creates it disabled.
                    if (dt.Rows[0]["RegisterOnline"].ToString().Trim().Length == 0)
                    {
                        chkRegisterOnline.Enabled = true;
                        chkRegisterOnline.Checked = false;
                    }
                    else
                    {
                        chkRegisterOnline.Enabled = true;
                        // bool.Parse ignores case, so the TRUE or FALSE written by
                        // SaveAllConfiguration parses. Any other text, such as "1", throws
                        // FormatException, which the catch below logs, leaving the remaining
                        // controls at their layout defaults.
                        chkRegisterOnline.Checked = bool.Parse(dt.Rows[0]["RegisterOnline"].ToString());
                    }

                    if (dt.Rows[0]["CpSessionTimeout"].ToString().Trim().Length == 0)
                    {
                        // With no stored timeout, the item whose value is 45 is selected. If the
                        // list holds no such item, FindByValue returns null, IndexOf returns -1
                        // and the selection is cleared.
                        ddlTimeout.SelectedIndex = ddlTimeout.Items.IndexOf(ddlTimeout.Items.FindByValue("45"));
                    }
                    else
                    {
                        // The stored value is lower-cased before the lookup, so it must equal an
                        // item value in lower case; a stored "45" selects the item valued 45, and
                        // an unmatched value clears the selection the same way.
                        ddlTimeout.SelectedIndex = ddlTimeout.Items.IndexOf(
                            ddlTimeout.Items.FindByValue(dt.Rows[0]["CpSessionTimeout"].ToString().ToLower(CommonStrings.Culture)));
                    }

                    txtHeaderHtml.Text = dt.Rows[0]["HeaderHtml"].ToString().Trim();
                    txtCopyrightText.Text = dt.Rows[0]["copyrightText"].ToString().Trim();
                    txtCopyrightUrl.Text = dt.Rows[0]["copyrightUrl"].ToString().Trim();

                    txtBrowserTitle.Text = dt.Rows[0]["cpBrowserTitle"].ToString().Trim();

                    txtPageTitle.Text = dt.Rows[0]["PageTitle"].ToString().Trim();


                    // The custom-stylesheet option becomes selectable only when a configuration
                    // row exists; with an empty table it stays disabled as the layout built it.
                    radCustom.Enabled = true;
                    // The flag is upper-cased before comparing, so TRUE, True or true all select
                    // the custom stylesheet; anything else, including blank, selects the default
                    // and disables the URL box.
                    if (dt.Rows[0]["useCustomXsl"].ToString().ToUpper(CommonStrings.Culture).Trim().Equals("TRUE"))
                    {
                        radCustom.Checked = true;
                        radDefault.Checked = false;
                        txtXslUrl.Enabled = true;
                        txtXslUrl.Text = dt.Rows[0]["customXslUrl"].ToString().Trim();
                    }
                    else
                    {
                        radDefault.Checked = true;
                        radCustom.Checked = false;
                        txtXslUrl.Enabled = false;
                        txtXslUrl.Text = dt.Rows[0]["customXslUrl"].ToString().Trim();
                    }
                }
                else
                {
                    // Enable register online.
                    chkRegisterOnline.Enabled = true;
                    chkRegisterOnline.Checked = false;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged and no message is shown, so the page renders with
                // whatever controls were filled before the exception.
                ServiceLogHelper.WriteServiceLogInfo("Exception occuring.");

                ServiceLogHelper.WriteServiceLogInfo(ex.ToString());

            }


        }

        /// <summary>
        /// Save all configurations into Customer_Config database when admin clicked on Update button.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguement.</param>
        protected void SaveAllConfiguration(object sender, EventArgs e)
        {
            try
            {
                string replacedHeaderHtml = txtHeaderHtml.Text.Trim().Replace("<html>", "");
                replacedHeaderHtml = replacedHeaderHtml.Replace("<HTML>", "");
                replacedHeaderHtml = replacedHeaderHtml.Replace("</html>", "");
                replacedHeaderHtml = replacedHeaderHtml.Replace("</HTML>", "");


                string replacedCopyrightText = txtCopyrightText.Text.Trim().Replace("<html>", "");
                replacedCopyrightText = replacedCopyrightText.Replace("<HTML>", "");
                replacedCopyrightText = replacedCopyrightText.Replace("</html>", "");
                replacedCopyrightText = replacedCopyrightText.Replace("</HTML>", "");

                // These fields are cleaned in place, so the stripped text is what the page shows
                // after the postback, even when the stylesheet check below stops the save.
                txtCopyrightUrl.Text = txtCopyrightUrl.Text.Trim()
                    .Replace("<html>", "");
                txtCopyrightUrl.Text = txtCopyrightUrl.Text.Trim()
                    .Replace("<HTML>", "");
                txtCopyrightUrl.Text = txtCopyrightUrl.Text.Trim()
                    .Replace("</html>", "");
                txtCopyrightUrl.Text = txtCopyrightUrl.Text.Trim()
                    .Replace("</HTML>", "");

                txtBrowserTitle.Text = txtBrowserTitle.Text.Trim()
                    .Replace("<html>", "");
                txtBrowserTitle.Text = txtBrowserTitle.Text.Trim()
                    .Replace("<HTML>", "");
                txtBrowserTitle.Text = txtBrowserTitle.Text.Trim()
                    .Replace("</html>", "");
                txtBrowserTitle.Text = txtBrowserTitle.Text.Trim()
                    .Replace("</HTML>", "");

                txtPageTitle.Text = txtPageTitle.Text.Trim().Replace("<html>", "");
                txtPageTitle.Text = txtPageTitle.Text.Trim().Replace("<HTML>", "");
                txtPageTitle.Text = txtPageTitle.Text.Trim().Replace("</html>", "");
                txtPageTitle.Text = txtPageTitle.Text.Trim().Replace("</HTML>", "");


                // A custom stylesheet needs a URL; without one the save stops here with an error
                // message and nothing is written to the database.
                if (radCustom.Checked.Equals(true))
                {
                    if (txtXslUrl.Text.Trim().Length == 0)
                    {
                        notifyMsg.SetMessage(NotificationType.Error, "Please enter the Xsl stylesheet url.");
                        return;
                    }
                }

                // A separate select decides between insert and update; the update below has no
                // WHERE clause, so it sets the same values on every row in the table.
                if (DBHelper.IsEmpty(DBHelper.ExecSelect("Select * from Customer_Config")))
                {
                    // Booleans are stored as TRUE or FALSE via ToUpperInvariant, which
                    // LoadCurrentConfigurations reads back; the timeout is stored as the selected
                    // item's value.
                    DBHelper.ExecSql("Insert into Customer_Config (RegisterOnline, CpSessionTimeout, HeaderHtml, CopyrightText, copyrightUrl, cpBrowserTitle, PageTitle, useCustomXsl, customXslUrl) "
                        + "values(@RegisterOnline, @CpSessionTimeout, @HeaderHtml, @CopyrightText, @copyrightUrl, @cpBrowserTitle, @PageTitle, @useCustomXsl, @customXslUrl)",
                        new string[] { "@RegisterOnline", "@CpSessionTimeout", "@HeaderHtml", "@CopyrightText", "@copyrightUrl", "@cpBrowserTitle", "@PageTitle", "@useCustomXsl", "@customXslUrl" },
                        new string[] { chkRegisterOnline.Checked.ToString().ToUpperInvariant(), ddlTimeout.SelectedValue, replacedHeaderHtml, replacedCopyrightText,
                                        txtCopyrightUrl.Text.Trim(), txtBrowserTitle.Text.Trim(), txtPageTitle.Text.Trim(), 
                                        radCustom.Checked.ToString().ToUpperInvariant(), txtXslUrl.Text.Trim() });
                }
                else
                {
                    DBHelper.ExecSql("Update Customer_Config set RegisterOnline=@RegisterOnline, CpSessionTimeout=@CpSessionTimeout, "
                        + "HeaderHtml=@HeaderHtml, CopyrightText=@CopyrightText, copyrightUrl=@copyrightUrl, cpBrowserTitle=@cpBrowserTitle, "
                        + "PageTitle=@PageTitle, useCustomXsl=@useCustomXsl, customXslUrl=@customXslUrl",
                        new string[] { "@RegisterOnline", "@CpSessionTimeout", "@HeaderHtml", "@CopyrightText", "@copyrightUrl", "@cpBrowserTitle", "@PageTitle", "@useCustomXsl", "@customXslUrl" },
                        new string[] { chkRegisterOnline.Checked.ToString().ToUpperInvariant(), ddlTimeout.SelectedValue, replacedHeaderHtml, replacedCopyrightText,
                                        txtCopyrightUrl.Text.Trim(), txtBrowserTitle.Text.Trim(), txtPageTitle.Text.Trim(), 
                                        radCustom.Checked.ToString().ToUpperInvariant(), txtXslUrl.Text.Trim() });
                }

            }
            catch (Exception exSave)
            {
                // A failed save is logged and reported as an error instead of the success message
                // below.
                ServiceLogHelper.WriteServiceLogInfo("exceotion OCTTSAdminGeneralConfigNeww saveall.");

                ServiceLogHelper.WriteServiceLogInfo(exSave.ToString());
                notifyMsg.SetMessage(NotificationType.Error, "Configuration could not be saved.");
                notifyMsg.Visible = true;
                return;
            }

            // Reached only when the stylesheet check passed and neither database call threw.
            notifyMsg.SetMessage(NotificationType.Information, "Configuration has been updated successfully.");
            notifyMsg.Visible = true;
        }



    }
}
