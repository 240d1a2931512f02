/*
 * Code-behind for a popup form that creates a contact record from seven text boxes. Page_Init
 * creates ocr before Page_Load uses it for the popup title, so the Init handler has to stay wired
 * ahead of Load. On submit, the names and the email format are checked first. Then each metabase
 * column row for the Contact entity is matched by column name to its text box, and the trimmed
 * values are gathered into a table keyed by metabase id for MetaDB.Insert. Submit and cancel both
 * finish by writing a script into litCloseWindow that closes the browser window.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Web.UI;
using System.Collections;

namespace LorriLia.General.QuickCreate
{
    public class Contact : OCBase
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify error;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        /// <summary>
        /// Stays empty until submit or cancel writes a window-closing script into it, which the
        /// browser runs when the response renders.
        /// </summary>
        protected Literal litCloseWindow;
        protected Localize loc22;
        protected TextBox txtSalut;
        protected Localize loc23;
        protected TextBox txtFirstName;
        protected Localize loc31;
        protected TextBox txtLastName;
        protected Localize loc24;
        protected TextBox txtCompany;
        protected Localize Localize1;
        protected TextBox txtPhone;
        protected Localize Localize2;
        protected TextBox txtEmail;
        protected Localize loc25;
        protected TextBox txtMessage;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LinkButton hypCancel;
        protected HtmlGenericControl loc41;

        #region Page Load
        protected void Page_Init(object sender, EventArgs e)
        {
            // Created in Init so the resource lookup already exists when Page_Load and the click
            // handlers read text through it.
            ocr = new OCResources();

        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster)(this.Master)).Title = ocr["Create Contact"];

        }
        #endregion


        #region Event Handling
        protected void btnSubmit_Click(Object sender, EventArgs e)
        {
            // Rejects the form when either name is blank after trimming, so both names are
            // required; e.g. first name "Ann" with a last name of "  " stops here with the error
            // shown.
            if (txtFirstName.Text.Trim() == string.Empty || txtLastName.Text.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Both First Name and Last Name cannot be empty"];
                return;
            }
            // Email is optional: the format check runs only when something other than whitespace
            // was typed, and it is given the untrimmed text.
            if (txtEmail.Text.Trim() != string.Empty)
            {
                if (!Constants.IsValidEmailAddress(txtEmail.Text))
                {
                    error.Visible = true;
                    error.Text = ocr["Error: Email Address Format Incorrect"];
                    return;
                }
            }

            // Maps metabase field id to trimmed value; only columns matched by the switch below
            // get an entry, so other Contact columns are not part of the insert.
            Hashtable fieldInfo = new Hashtable();

            // The column definitions are read for the session's group, so the ids used as keys
            // come from that group's metabase rather than being fixed numbers.
            DataTable dt = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId);
            foreach (DataRow row in dt.Rows)
            {
                int metaBaseId = Convert.ToInt32(row["id"]);
                // A column name not listed in the switch falls through and adds nothing to
                // fieldInfo.
                switch ((string)row["columnName"])
                {
                    case "salutation":
                        fieldInfo[metaBaseId] = txtSalut.Text.Trim();
                        break;
                    case "first_name":
                        fieldInfo[metaBaseId] = txtFirstName.Text.Trim();
                        break;
                    case "last_name":
                        fieldInfo[metaBaseId] = txtLastName.Text.Trim();
                        break;
                    case "company_name":
                        fieldInfo[metaBaseId] = txtCompany.Text.Trim();
                        break;
                    case "work_phone":
                        fieldInfo[metaBaseId] = txtPhone.Text.Trim();
                        break;
                    case "email_address":
                        fieldInfo[metaBaseId] = txtEmail.Text.Trim();
                        break;
                    case "notes":
                        fieldInfo[metaBaseId] = txtMessage.Text.Trim();
                        break;
                }

            }
            DateTime passParam;
            // Saves the collected fields as a new Contact under the current group, recorded
            // against the current user.
            new MetaDB().Insert(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, fieldInfo, SessionSettings.UserId, out passParam);

            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
        }

        private void hypCancel_Click(object sender, System.EventArgs e)
        {
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";

            // OCString.CloseRadWindow is called only when both otypeid and pkey are present; the
            // close script set above renders either way.
            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
            {
                OCString.CloseRadWindow();
                return;
            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
            // Page_Init is only subscribed inside InitializeComponent; reversed, ocr would stay
            // null and Page_Load would fail.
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
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);
        }
        #endregion
    }
}
