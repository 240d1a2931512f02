/*
 * Edits the account's 2-step verification preferences and shows each user's status in a grid.
 * Page_Load reads the stored preferences into the check box and radio buttons only on the first
 * request, but binds the user grid on every request. Save writes the allowed and mandate flags and
 * reloads them. Each grid row derives its status from is2FaEnabled and twoFaResetAt and carries a
 * disable link whose command argument is the user id. ItemCreated attaches that link's handler,
 * which updates the user through UserDB and rebinds the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Setup.master;
using LorriLia.Utils;
using Convert = LorriLia.Utils.OCConvert;
using Telerik.Web.UI;


// Setup2FaAdmin
namespace LorriLia.Setup.Site
{
    public class Setup2FaAdmin : OCPage
    {
        // Site.Master object
        protected Setting master;
        /// <summary>
        /// Created in Page_Load, which runs before the button and link click handlers that use it.
        /// </summary>
        AccountDB accountDb;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Set only by LoadValues.
        /// </summary>
        private LorriLia.BusinessLayer.Account.AccountInfo accountInfo;
        private OCResources ocr;
        protected CheckBox chkAllow2Fa;
        protected RadioButton rbEnforceOff;
        protected RadioButton rbEnforceOn;
        protected RadButton btnSave;
        protected HyperLink hypCancel;
        protected RadGrid RadGrid1;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Setting the head file title and heading
            master = (Setting)Master;
            ocr = new OCResources();
            master.Heading = "2-Step Verification Preferences";

            accountDb = new AccountDB();

            // Stored preferences are read only on the first request, so a postback keeps the
            // user's unsaved choices until Save.
            if (!IsPostBack)
            {
                LoadValues();
            }
            // Rebinding on every request recreates the rows, and with them the Command handlers
            // that RadGrid1_ItemCreated attaches to the disable links.
            LoadGrid();
            hypCancel.NavigateUrl = ocr.AppPath("setup/settings/allsettings.aspx");
            toolTipTag.SetInformation("", "\r\n                    <div style='margin:5px'>\r\n                        Enforces all users to set up 2-step verification when they attempt a login.                    </div>\r\n                ");
        }
        private void LoadValues()
        {
            accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);
            chkAllow2Fa.Checked = accountInfo.Is2FaAllowedForAllUsers;
            rbEnforceOff.Checked = !accountInfo.Is2FaMandatedForAllUsers;
            rbEnforceOn.Checked = accountInfo.Is2FaMandatedForAllUsers;
            // The grid shows only when 2-step verification is allowed for all users; this changes
            // only on first load and after Save.
            RadGrid1.Visible = accountInfo.Is2FaAllowedForAllUsers;
        }
        private void LoadGrid()
        {
            DataSet ds = accountDb.GetAccountUsersList(SessionSettings.AccountId);
            RadGrid1.DataSource = ds;
            RadGrid1.DataBind();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var isAllowed = chkAllow2Fa.Checked;
            // The mandate comes from rbEnforceOn alone; rbEnforceOff is not read.
            var isMandate = rbEnforceOn.Checked;
            accountDb.UpdateAccount2FaPreferences(SessionSettings.AccountId, isAllowed, isMandate);
            // Reloading shows the saved values, including the new grid visibility.
            LoadValues();
            notifyMsg.Text = ocr["2-Step verification preferences updated successfully."];
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
        }
        private void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                var drv = (System.Data.DataRowView)e.Item.DataItem;
                LinkButton btnDisable = (LinkButton)e.Item.FindControl("lnkDisable");
                Literal litStatusUntil = (Literal)e.Item.FindControl("litStatusUntil");
                Label lblFullName = (Label)e.Item.FindControl("lblFullName");
                Literal litStatus = (Literal)e.Item.FindControl("litStatus");
                lblFullName.Text = Convert.ReplaceDBNull(drv["nameAndEmailAddress"], string.Empty);
                var is2FaEnabled = Convert.ReplaceDBNull(drv["is2FaEnabled"], false);
                var firstName = Convert.ReplaceDBNull(drv["firstName"], string.Empty);
                var lastName = Convert.ReplaceDBNull(drv["lastName"], string.Empty);
                // Status is "Enabled" when is2FaEnabled is true. When it is false, a recorded
                // reset time turns it into "Disabled" below; otherwise it stays "Not set".
                litStatus.Text = is2FaEnabled ? "Enabled" : "Not set";
                btnDisable.CommandArgument = drv["userId"].ToString();
                // The link shows only for enabled users, unless the enforce branch below shows it
                // for a manually disabled user.
                btnDisable.Visible = is2FaEnabled;
                var resetAt = Convert.ReplaceDBNull(drv["twoFaResetAt"], DateTime.MinValue);
                if (DisabledManually(is2FaEnabled, resetAt))
                {
                    litStatus.Text = "Disabled";
                }
                // This reads the radio's current state, which on a postback may be a choice not
                // yet saved.
                if (rbEnforceOn.Checked)
                {
                    if (DisabledManually(is2FaEnabled, resetAt))
                    {
                        btnDisable.Visible = true;
                        // The "until" time is the reset time in the user's time zone plus 24
                        // hours. A reset at 09:05 shows as the next day at "9:5 AM", because "h:m"
                        // does not pad minutes.
                        var nextReset = OCDateTime.ConvertToUserTz(resetAt).AddHours(24);
                        litStatusUntil.Text = "<br/><span class='f-smaller'>until " + nextReset.ToString("dd-MMM-yyyy h:m tt") + "</span>";
                    }
                    btnDisable.ToolTip = "Disable 2-Step verification for 24 more hours";
                    // The confirm text names the user as "lastName, firstName".
                    btnDisable.Attributes.Add("onclick", Convert.ToJavascriptConfirmString("This feature disables 2-Step verification for \"" + lastName + ", " + firstName + "\" only for the next 24 hours. Are you sure you want to disable it?"));
                }
                else
                {

                    btnDisable.Attributes.Add("onclick", Convert.ToJavascriptConfirmString("This feature disables 2-Step verification for \"" + lastName + ", " + firstName + "\". Are you sure you want to disable it?"));
                }
            }
        }
        /// <summary>
        /// True only when a reset time is recorded and 2-step verification is currently off.
        /// </summary>
        private static bool DisabledManually(bool is2FaEnabled, DateTime twoFaResetAt)
        {
            return twoFaResetAt != DateTime.MinValue && !is2FaEnabled;
        }
        /// <summary>
        /// The handler is attached as each row is created, so the disable command can reach
        /// lnkDisable_Command.
        /// </summary>
        private void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnDisable = (LinkButton)e.Item.FindControl("lnkDisable");
                btnDisable.Command += new CommandEventHandler(lnkDisable_Command);
            }
        }
        private void lnkDisable_Command(object sender, CommandEventArgs e)
        {
            var userDb = new UserDB();
            // The target user id comes from the link's CommandArgument; LoadGrid afterwards
            // rebinds so the row shows the new status.
            userDb.Update2FactorVerification(System.Convert.ToInt32(e.CommandArgument), false, SessionSettings.UserId, false, "");
            notifyMsg.Text = ocr["2-step verification disabled successfully"];
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
            LoadGrid();
        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches Page_Load, the Save click and the grid's item-created and item-bound handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.RadGrid1.ItemCreated += new GridItemEventHandler(RadGrid1_ItemCreated);
            this.RadGrid1.ItemDataBound += new GridItemEventHandler(this.RadGrid1_ItemDataBound);
        }
    }
}
