/*
 * Lets a user view and change their group's timezone and five custom text fields. OnInit wires the
 * load and submit handlers. On the first request only, Page_Load fills the form from configured
 * field labels, the group values held on SCA.User.Group, and a timezone list read through GroupDB.
 * On submit, the chosen timezone and text values are written through GroupDB. The same values are
 * then copied back onto SCA.User.Group, and a toast reports success or the exception message.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.Setup.Organization
{
    public partial class ChangeGroupTimezone : PageBase
    {
        /// <summary>
        /// Hidden until a submit finishes, then shown with either the success message or the
        /// exception text.
        /// </summary>
        protected global::LorriLia.UserControl.Toast toast;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc2;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Label currTimezone;
        protected global::System.Web.UI.WebControls.Localize loc5;
        /// <summary>
        /// Holds the timezone choices, each value being an option value from GroupDB. An empty
        /// value marks the placeholder or no-data entry.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList ddlNewGroupList;
        /// <summary>
        /// Each literal lit21 to lit25 captions the text box that follows it, txtCustom1 to
        /// txtCustom5, in the same order.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.TextBox txtCustom1;
        protected global::System.Web.UI.WebControls.Literal lit22;
        protected global::System.Web.UI.WebControls.TextBox txtCustom2;
        protected global::System.Web.UI.WebControls.Literal lit23;
        protected global::System.Web.UI.WebControls.TextBox txtCustom3;
        protected global::System.Web.UI.WebControls.Literal lit24;
        protected global::System.Web.UI.WebControls.TextBox txtCustom4;
        protected global::System.Web.UI.WebControls.Literal lit25;
        protected global::System.Web.UI.WebControls.TextBox txtCustom5;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Load += Page_Load;
            btnSubmit.Click += btnSubmit_Click;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request. Load fires before the click handler, so re-running
            // InitUI on a postback would reset the text boxes and list to stored values before
            // btnSubmit_Click reads them.
            if (!IsPostBack)
            {
                // Asks browsers not to show this page inside any frame. It is added only on the
                // first GET, not on postbacks.
                HttpContext.Current.Response.AppendHeader("X-FRAME-OPTIONS", "DENY");

                InitUI();
            }
        }

        private void InitUI()
        {
            currTimezone.Text = currentTimezoneDesc;
            // Client-side script run on click that hides elements with the cancel-link class.
            btnSubmit.OnClientClicked = "function(){$('.cancel-link').hide()}";
            hypCancel.NavigateUrl = "~/Setup/users/Users.aspx";
            // Each caption falls back to its default, for example "Custom 1", when the config key
            // yields nothing.
            lit21.Text =  ConfigSetting.GetConfig("CustomField1", "Custom 1");
            txtCustom1.Text = SCA.User.Group.CustomText1;
            lit22.Text = ConfigSetting.GetConfig("CustomField2", "Custom 2");
            txtCustom2.Text = SCA.User.Group.CustomText2;
            lit23.Text = ConfigSetting.GetConfig("CustomField3", "Custom 3");
            txtCustom3.Text = SCA.User.Group.CustomText3;
            lit24.Text = ConfigSetting.GetConfig("CustomField4", "Custom 4");
            txtCustom4.Text = SCA.User.Group.CustomText4;
            lit25.Text = ConfigSetting.GetConfig("CustomField5", "Custom 5");
            txtCustom5.Text = SCA.User.Group.CustomText5;

            BindTimezoneList();
        }

        private void BindTimezoneList()
        {
            GroupDB groupDB = new GroupDB();

            #region -- timezone list --
            IList<Option> timezonelist = groupDB.Get_TimezoneList();

            ddlNewGroupList.Items.Clear();

            // A null list leaves the dropdown with no items at all, and the selection step below
            // then finds no match.
            if (timezonelist != null)
            {
                if (timezonelist.Count == 0)
                {
                    //empty
                    ddlNewGroupList.Items.Add(new ListItem("no timezone setting found in system", ""));
                }
                else
                {
                    // The placeholder uses an empty value, so a group with an empty stored
                    // timezone selects it.
                    ddlNewGroupList.Items.Add(new ListItem("Select your group timezone", ""));

                    foreach (Option option in timezonelist)
                    {
                        ddlNewGroupList.Items.Add(new ListItem(option.OptionText, option.OptionValue));
                    }
                }
            }

            // Selects the stored group timezone only when it matches one of the option values or
            // the empty placeholder; otherwise the default selection is kept, since DropDownList
            // throws ArgumentOutOfRangeException when SelectedValue is set to a value not in Items.
            if (ddlNewGroupList.Items.FindByValue(SCA.User.Group.Timezone) != null)
                ddlNewGroupList.SelectedValue = SCA.User.Group.Timezone;
            #endregion
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Sends the browser back to a fresh load of this page instead of saving.
            if (!Page.IsValid)
            {
                Response.Redirect("changegrouptimezone.aspx");
            }

            try
            {
                GroupDB groupDB = new GroupDB();

                //submit to db
                string newTimezone = ddlNewGroupList.SelectedValue;
                string groupCID = SCA.User.Group.CID;

                // The timezone is written first, so if the custom-field update fails, the new
                // timezone may already be stored.
                groupDB.UpdateGroup_Timezone(groupCID, newTimezone);
                groupDB.UpdateOrgCustomFields(groupCID, txtCustom1.Text, txtCustom2.Text, txtCustom3.Text, txtCustom4.Text, txtCustom5.Text);

                toast.Visible = true;
                toast.Text = "The information is saved";
                toast.TextStyle = ToastMessage.ToastStyle.success;

                // update userinfo
                SCA.User.Group.Timezone = newTimezone;
                // The cached group values change only after both writes and the toast setup
                // succeed. An exception leaves them at their previous values.
                SCA.User.Group.CustomText1 = txtCustom1.Text;
                SCA.User.Group.CustomText2 = txtCustom2.Text;
                SCA.User.Group.CustomText3 = txtCustom3.Text;
                SCA.User.Group.CustomText4 = txtCustom4.Text;
                SCA.User.Group.CustomText5 = txtCustom5.Text;
            }
            catch (Exception ex)
            {
                // Appends to whatever text the toast already holds rather than replacing it.
                toast.Text += ex.Message;
                toast.TextStyle = ErrorStyle;
                toast.Visible = true;
                return;
            }
        }
    }
}
