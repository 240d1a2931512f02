/*
 * Gates a document cabinet behind a password, which comes from the query string or is typed by the
 * user. During OnInit a "dcid" query value is required. A "p" value, if present, is copied into
 * the password box and checked at once; otherwise the password panel is shown. A correct password
 * hides the password panel, the notify control and list views, then shows the upload control bound
 * to the cabinet's cabinet and folder IDs. A wrong password shows the password panel again with an
 * error, and the save table appears only for a signed-in user who exists and holds the document
 * view/upload right.
 */
using LorriLia.General.Document;
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.General;
using System.Web.Configuration;

namespace LorriLia.CustomerPortal.Users.Control
{
    public class ExtranetDocument : System.Web.UI.UserControl
    {
        #region Controls

        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected Label lblPassword;
        protected TextBox txtPassword;
        protected global::LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected Label lblInvalidPassword;
        protected Panel panPassword;
        protected Label docLbl;
        protected UploadAttachment docatch1;
        protected global::LorriLia.Component.Web.UI.OcButton btnUpload;
        protected LinkButton btnCancel;
        protected HtmlTable tblSave;
        protected Panel paneldocCtrl;

        #endregion

        #region Page Event Handlers

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Wiring the Click handler here sends postbacks from the submit button to the same
            // check that runs below for a password in the URL.
            this.btnSubmit.Click += this.btnSubmit_OnClick;

            if (Request.QueryString["dcid"] == null ||
                                            Request.QueryString == null)
            {
                this.notifyMsg.ShowMessage(notifyMessageType.Error, 
                    "Document ID Invalid!");
            }
            else
            {
                string password = Request.QueryString["p"];
                if (password != null && password.Length > 0)
                {
                    this.txtPassword.Text = password;
                    // The handler reads neither argument, so calling it with nulls works the same
                    // as pressing submit with the URL password.
                    this.btnSubmit_OnClick(null, null);
                }
                else
                {
                    this.DisplayPasswordPannel();
                }
            }
        }

        #endregion 

        #region Control Event Handlers

        protected void btnSubmit_OnClick(object sender, EventArgs e)
        {
            // Success switches to the document panel. Failure returns to the password panel and
            // then shows the invalid-password label.
            if (this.VerifyPassword() == true)
            {
                this.LoadDocumentControl();
            }
            else
            {
                DisplayPasswordPannel();

                this.lblInvalidPassword.Visible = true;
            }
        }

        #endregion

        #region Methods

        protected void LoadDocumentControl()
        {
            DisplayDocumentPanel();
        }

        protected void DisplayDocumentPanel()
        {
            // Passing false hides the notify control and every ListView in the control tree, so
            // they show only alongside the password panel.
            this.SetListItemsStatus(false);

            this.lblInvalidPassword.Visible = false;
            this.panPassword.Visible = false;

            this.paneldocCtrl.Visible = true;

            if (Request.QueryString["dcid"] != null &&
                                                        Request.QueryString != null)
            {
                int dcid = int.Parse(Request.QueryString["dcid"]);

                // A zero or negative ID skips the cabinet lookup, which leaves the upload
                // control's IDs and the customer label unset here.
                if (dcid > 0)
                {
                    DocumentCabinet documentCabinet =
                        new DocumentCabinet(dcid);

                    docatch1.CabinetID = documentCabinet.CabinetID;
                    docatch1.FolderID = documentCabinet.FolderID;

                    docLbl.Text = "Customer: " + HttpUtility.HtmlEncode(documentCabinet.AccName);
                }
            }
        }

        protected Boolean VerifyPassword()
        {
            if (Request.QueryString["dcid"] != null && Request.QueryString != null)
            {
                string pass = "";

                // Only the first row's Password column is used; when there are no rows, pass stays
                // empty.
                DataTable dt = DocumentCabinet.GetUserPasswordByCabinetID(Int32.Parse(Request.QueryString["dcid"]));
                if (dt.Rows.Count > 0)
                {
                    pass = common.myStr(dt.Rows[0]["Password"]);
                }

                // If either the entered password or the stored password is empty, the check fails,
                // so a cabinet with no stored password cannot be opened here.
                if (String.IsNullOrEmpty(this.txtPassword.Text) || pass.Equals(""))
                {
                    return false;
                }

                // The comparison is ordinal and case-sensitive, so "Abc" does not match "abc".
                if (this.txtPassword.Text.Equals(pass))
                {
                    return true;
                }
            }

            return false;
        }

        protected void DisplayPasswordPannel()
        {
            this.SetListItemsStatus(true);
            this.paneldocCtrl.Visible = false;
            this.panPassword.Visible = true;

            this.VerifyExtraDoc();
        }

        private void SetListItemsStatus(Boolean setVisible)
        {
            foreach (System.Web.UI.Control myControl in this.Controls)
            {
                this.SetListItemsStatus(myControl, setVisible);
            }
        }

        /// <summary>
        /// Recursion stops at the notify control, which is matched by ID, and at any ListView,
        /// where only visibility is set, so a ListView's children are never visited.
        /// </summary>
        private void SetListItemsStatus(System.Web.UI.Control myControl, Boolean setVisible)
        {
            if (myControl is System.Web.UI.UserControl && myControl.ID != null && 
                myControl.ID == this.notifyMsg.ID)
            {
                myControl.Visible = setVisible;
                return;
            }

            if (myControl is ListView)
            {
                myControl.Visible = setVisible;
                return;
            }

            foreach (System.Web.UI.Control cntControl in myControl.Controls)
            {
                this.SetListItemsStatus(cntControl, setVisible);
            }
        }

        private void VerifyExtraDoc()
        {
            if (Context.User.Identity.IsAuthenticated)
            {
                Membership.UserInfo ui = Membership.GetUser(new Security.User(Context.User.Identity.Name));
                if (ui.UserExist)
                {
                    // The table shows only if the user exists and has View on DocumentViewUpload.
                    // Anonymous visitors and unknown users fall through and the table is hidden.
                    this.tblSave.Visible = Security.Rights.HasRight(Security.RightsItem.DocumentViewUpload, Security.RightsAction.View);
                    return;
                }
            }
            this.tblSave.Visible = false;
        }

        #endregion
    }
}
