/*
 * Lets a user list, add and rename the divisions that belong to the group stored in the session.
 * Page_Init sets the setup breadcrumb and title, then binds the division list on every request.
 * Add and Update both go to buttonClick. It checks the typed name against the listed names with
 * isSameValue, writes through GroupDB, then rebinds the list. Picking an item in the list copies
 * its name into the text box through listClicked.
 */
using System;
using System.Security;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Configuration;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;

namespace LorriLia.Setup.Organization
{
	public class ManageDept : OCBase
	{
        protected Localize loc2, loc3;
        protected Label lblExistingDepartmentName;
        protected ListBox lstDept;
        protected Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlInputText inpDeptName;
        protected RequiredFieldValidator valDeptNameValReq;
        protected Label lblDeptError;
        protected LorriLia.Component.Web.UI.OcSmallButton btnAdd, btnUpdate, hypCancel;
        protected OCResources ocr;
        protected SetupMaster master;
        protected LorriLia.UserControl.Notify notifyMsg;


        protected void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)this.Master;
            ocr = new OCResources();
            master.flo.Level0 = ocr["Manage Organization Division"];
            master.flo.Level1 = ocr["Manage Organization Information"];
            master.flo.Level1Url = ocr.AppPath("Setup/Organization/orgInfo.aspx");
            
            master.flo.Level2 = ocr["Setup"];
            master.flo.Level2Url = ocr.AppPath("Setup/Home.aspx");
            master.Title = ocr["Setup - Manage Organization Information - Manage Organization Division"];
            // The error label is hidden at the start of every request, so a message from an
            // earlier postback does not linger; buttonClick shows it again only when a check
            // fails.
            lblDeptError.Visible=false;
            hypCancel.NavigateUrl = ocr.AppPath("setup/organization/orginfo.aspx");
            lblExistingDepartmentName.Text = SessionSettings.GroupName;
            // Binding happens during Init, before the posted selection is applied, so
            // lstDept.SelectedItem still reflects the user's choice when buttonClick runs.
            loadValues();
            if(lstDept.Items.Count == 0)
            {
                btnUpdate.Visible = false;
            }

            // A non-empty demo guard string is attached as the client-side onclick of both
            // buttons; an empty string leaves them unchanged.
            string demoClick = OCConvert.DemoGuardAlertString;
            if (demoClick != string.Empty)
            {
                btnAdd.Attributes.Add("onclick", demoClick);
                btnUpdate.Attributes.Add("onclick", demoClick);
            }
        }
		protected void Page_Load(object sender, System.EventArgs e)
		{

		}


        
        
        
        private void loadValues()
        {
            GroupInfo[] gs = new GroupDB().GetDepartments(SessionSettings.GroupId);


            lstDept.DataSource = gs;
            lstDept.DataTextField = "GroupName";
            lstDept.DataValueField = "GroupId";
            // Each item shows GroupName and carries GroupId as its value; Update later converts
            // that value back to an int.
            lstDept.DataBind();
        }
        public void buttonClick(Object source, CommandEventArgs e)
        {

            // The validators have already run, so a missing name only sets the general notice
            // here; the validator shows its own message.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
            }
            else
            {

                if (e.CommandName == "Add")
                {
                    // isSameValue returns true when the name is unique; for example, typing
                    // "Sales" while "Sales" is listed returns false and stops the insert.
                    if (!isSameValue())
                    {
                        notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                        lblDeptError.Visible = true;
                        lblDeptError.Text = ocr["*<br />The division name cannot be same as an existing division"];
                        return;
                    }
                    else
                    {
                        notifyMsg.Text = "";
                        lblDeptError.Visible = false;
                    }
                    new GroupDB().AddDepartment(inpDeptName.Value, SessionSettings.GroupId, SessionSettings.UserId);
                    // Rebinding right after the insert makes the new division appear in this same
                    // response.
                    loadValues();
                }
                if (e.CommandName == "Update")
                {
                    // The duplicate check comes before the selection check, so a taken name is
                    // reported even when nothing is selected.
                    if (!isSameValue())
                    {
                        notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                        lblDeptError.Visible = true;
                        lblDeptError.Text = ocr["*<br />The division name cannot be same as an existing division"];
                        return;
                    }
                    if (lstDept.SelectedItem == null)
                    {
                        notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                        lblDeptError.Visible = true;
                        lblDeptError.Text = ocr["*<br />You must select a division to update"];
                        return;
                    }
                    notifyMsg.Text = "";
                    lblDeptError.Visible = false;
                    // The selected item's value is the GroupId bound in loadValues, renamed to the
                    // text box value.
                    new GroupDB().ChangeName(inpDeptName.Value, Convert.ToInt32(lstDept.SelectedItem.Value));
                    loadValues();
                }
                
                // The key guard registers the refreshMain call at most once per request; it also
                // runs when the command is neither Add nor Update.
                if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript")) Page.ClientScript.RegisterStartupScript(Page.GetType(), "refreshScript", @"javascript:refreshMain();", true);

            }
            
        }

        /// <summary>
        /// Compares the typed name with each item's text using exact, case-sensitive equality, so
        /// "sales" passes when "Sales" exists; an empty list returns true.
        /// </summary>
        private bool isSameValue()
        {
            foreach (ListItem li in lstDept.Items)
            {
                if (li.Text == inpDeptName.Value)
                    return false;
            }
            return true;
        }
        
        private void listClicked(object sender, EventArgs e)
        {
            // Puts the selected name into the text box so it can be edited and sent through
            // Update.
            inpDeptName.Value = lstDept.SelectedItem.Text;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so that Page_Init is already subscribed when
            // base.OnInit raises Init.
            base.OnInit(e);
        }
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lstDept.SelectedIndexChanged += new System.EventHandler(this.listClicked);
            this.btnAdd.Command += new CommandEventHandler(buttonClick);
            this.btnUpdate.Command += new CommandEventHandler(buttonClick);
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
