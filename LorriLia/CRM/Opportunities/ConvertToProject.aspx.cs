using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Projects;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Projects;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.CRM.Opportunities
{
    ///	<summary>
    ///		Summary description for ConvertToProject.
    ///	</summary>
    public class ConvertToProject : OCPage
    {
        private ProjectDB projectDb;
        private MetaDB metaDb;
        // Keep track of the return URL
        private string returnUrl = string.Empty;

        protected Notify notifyMsg;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Literal litProjectName;
        protected OCTextBox txtProjectName;
        protected System.Web.UI.WebControls.Literal litScreenName;
        protected OCTextBox txtScreenName;
        protected System.Web.UI.WebControls.Literal litAccount;
        protected OCCombobox cmbAccounts;
        protected OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        #region Page Load Events

        /// <summary>
        /// Page load event.
        /// This function defines page load for convert to project page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs args</param>
        protected void PageLoad(object sender, EventArgs e)
        {
            // Created on every request, not only the first, because btnSave_Click uses projectDb
            // on postback.
            projectDb = new ProjectDB();
            metaDb = new MetaDB();
            // Controls are filled only on the first request. On postback they keep what the user
            // entered.
            if (!IsPostBack)
            {
                // A missing opportunityId converts to 0.
                var opportunityId = Convert.ToInt32(Request.QueryString["opportunityId"]);
                returnUrl = Convert.ToString(Request.QueryString["returnUrl"]);

                // load data
                var acc = projectDb.GetClientList(SessionSettings.GroupId).Tables[0];
                var details = metaDb.GetMetaOpportunityDetailsToConvert(opportunityId);
                cmbAccounts.DataSource = acc;
                cmbAccounts.DataValueField = "accountId";
                cmbAccounts.DataTextField = "clientName";
                cmbAccounts.DataBind();
                // A blank item with value "-1" heads the list and stands for "no account".
                // btnSave_Click refuses to save while it is selected.
                cmbAccounts.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem("", "-1"));
                // Assumes the opportunity details hold at least one row. The opportunity title
                // seeds both the project name and the screen name.
                txtProjectName.Text = txtScreenName.Text = details.Tables[0].Rows[0]["title"].ToString();
                // An opportunity without an account falls back to the blank "-1" item.
                cmbAccounts.SelectedValue = details.Tables[0].Rows[0]["accountId"].ToString() == "" ? "-1" : details.Tables[0].Rows[0]["accountId"].ToString();
            }
        }
        #endregion

        /// <summary>
        /// Btn save_ click.
        /// This function defines the functionality on save button click in convert to project
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs args</param>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Only the screen name is required; an empty project name is accepted.
            if (txtScreenName.Text == string.Empty)
            {
                ShowNotifyMessage("*Screen Name cannot be empty.", true);
                return;
            }

            if (cmbAccounts.SelectedValue != "-1")
            {
                try
                {
                    // Generate Default Project Number
                    string projectNo = null;
                    // GetProjectDefaultNumber writes the next project number for the group into
                    // projectNo.
                    projectDb.GetProjectDefaultNumber(SessionSettings.GroupId, ref projectNo);

                    // Create Project from opportunity details
                    var po = new ProjectInfo();
                    po.AccountId = Convert.ToInt32(cmbAccounts.SelectedValue);
                    po.ProjectName = txtProjectName.Text;
                    po.ScreenName = txtScreenName.Text;
                    po.ProjectNumber = projectNo;
                    po.ProjectType = string.Empty;
                    po.IsActive = "Y";
                    var pdb = new ProjectDB();
                    var result = pdb.InsertProject(po);
                    notifyMsg.IsError = false;
                    ShowNotifyMessage("*Successfully converted opportunity to project. You can close this window.", false);
                    // After a successful conversion all inputs and Save are disabled, so this page
                    // cannot insert a second project for the same opportunity.
                    txtProjectName.Enabled = txtScreenName.Enabled = cmbAccounts.Enabled = btnSave.Enabled = false;
                }
                catch
                {
                    // Any failure during numbering or insert shows this message and leaves the
                    // inputs enabled for another try.
                    ShowNotifyMessage("*Error converting opportunity to project.", true);
                }
            }
            else
            {
                ShowNotifyMessage("*Please select an account.", true);
            }
        }

        private void ShowNotifyMessage(string notifyText, bool isReturn)
        {
            // Used for both success and error messages. The notify control becomes visible with
            // the given text.
            notifyMsg.Visible = true;
            notifyMsg.Text = notifyText;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the <see cref="E:Init"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached in InitializeComponent before base.OnInit raises Init.
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += PageLoad;
            btnSave.Click += btnSave_Click;
        }
        #endregion
    }
}
