/*
 * Edits the contacts and roles attached to one record, identified by ObjectTypeId and ObjectId.
 * PreRender loads the organization's roles. On the first request it loads the saved assignments,
 * pads them to five rows and keeps the list and both ids in view state; on postbacks it reads them
 * back, and it then rebinds the repeater. Rows are numbered from 1 as they are created, and the
 * posted inputs hdnCon, txtCon and radPrimary carry that number, which CaptureData uses to read
 * each row back. Update saves the rows that are filled in and leaves through the cancel path; Add
 * appends a blank row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.General.ContactRole
{
    public class EditContactRole : System.Web.UI.UserControl
    {
        protected LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Literal loc1;
        protected System.Web.UI.HtmlControls.HtmlTableCell clmRoles;
        protected System.Web.UI.WebControls.Repeater rptContactRole;
        protected System.Web.UI.HtmlControls.HtmlTableCell clmAddRow;
        protected System.Web.UI.WebControls.LinkButton btnAddOneMoreRow;

        /// <summary>
        /// The host sets these on the first request; on postbacks PreRender reloads both ids from
        /// view state.
        /// </summary>
        public int ObjectTypeId = Constants.NotAvailable;
        public int ObjectId = Constants.NotAvailable;
        public string ReturnUrl;

        /// <summary>
        /// Minimum number of rows shown on first load. Blank rows have ContactId and RoleId set to
        /// -1.
        /// </summary>
        private int numRows = 5;
        private OCResources ocr = null;
        /// <summary>
        /// Running row number: ItemCreated raises it, and SetHdnId, SetTxtId and SetRadioId read
        /// it.
        /// </summary>
        private int rptCount = 0;
        private List<ContactRoleDetail> contactList = null;

        private List<LorriLia.BusinessLayer.Security.RoleInfo> roles;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Roles are fetched on every request, postbacks included, because ItemDataBound fills
            // each row's combobox from this list during the bind below.
            roles = new MetaDB().GetContactRoles(SessionSettings.GroupId);
            // With no roles defined, the editor is hidden and only a notice is shown, with
            // different advice for admins and for other users.
            if (roles.Count == 0)
            {
                clmRoles.Visible = false;
                loc1.Visible = false;
                btnUpdate.Visible = false;
                clmAddRow.Visible = false;

                notifyMsg.Text = "There are no contact roles is set for this Organization, ";
                if (SessionSettings.IsAdmin)
                    notifyMsg.Text += "Go to Admin -> Contact Role and add atleast one contact role.";
                else
                    notifyMsg.Text += "Please contact Administrator.";
                notifyMsg.Visible = true;
            }
            else
            {

                if (!IsPostBack)
                {
                    contactList = new MetaDB().GetContactRoleDetails((MetaConstants.MetaEntity)ObjectTypeId, ObjectId);

                    // Example: three saved assignments get two blank rows appended, giving five;
                    // six saved assignments are shown unchanged.
                    if (contactList.Count < 5)
                    {
                        if (contactList.Count == 0)
                            contactList = new List<ContactRoleDetail>();
                        for (int cnt = contactList.Count; cnt < numRows; cnt++)
                        {
                            ContactRoleDetail crd = new ContactRoleDetail();
                            crd.ContactId = -1;
                            crd.FirstName = "";
                            crd.LastName = "";
                            crd.IsPrimary = false;
                            crd.RoleId = -1;
                            contactList.Add(crd);
                        }
                    }
                    ViewState["contactList"] = contactList;
                    ViewState["ObjectTypeId"] = ObjectTypeId;
                    ViewState["ObjectId"] = ObjectId;
                }
                else
                {
                    // Postback event handlers run before PreRender, so the list read here already
                    // includes rows they captured or added.
                    ObjectTypeId = Convert.ToInt32(ViewState["ObjectTypeId"]);
                    ObjectId = Convert.ToInt32(ViewState["ObjectId"]);
                    contactList = (List<ContactRoleDetail>)ViewState["contactList"];
                }

                // The repeater also raises ItemCreated while it rebuilds rows from view state on
                // postback, so the counter is reset here to restart numbering at 1 for the rebind.
                rptCount = 0;
                rptContactRole.DataSource = contactList;
                rptContactRole.DataBind();
            }
        }

        protected void updateClick(object sender, EventArgs e)
        {
            // CaptureData(false) drops rows whose hidden contact id is -1, so only filled rows are
            // saved. The redirect in btnCancel_Click then ends the request.
            CaptureData(false);
            contactList = (List<ContactRoleDetail>)ViewState["contactList"];
            new MetaDB().InsertContactRoleDetails(contactList, (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)ObjectTypeId), ObjectId);
            this.btnCancel_Click(sender, e);
        }

        private void CaptureData(bool isAddRow)
        {
            int cnt = 1;
            rptCount = 0;
            contactList = new List<ContactRoleDetail>();
            foreach (RepeaterItem ri in rptContactRole.Items)
            {
                if (ri.ItemType == ListItemType.Item || ri.ItemType == ListItemType.AlternatingItem)
                {
                    ContactRoleDetail crd = new ContactRoleDetail();
                    // cnt is raised for skipped rows too, so it stays equal to the number in the
                    // posted field names. Example: if row 2 is blank and rows 1 and 3 are filled,
                    // the list holds rows 1 and 3.
                    if (Request.Form["hdnCon" + cnt.ToString()] == "-1" && !isAddRow)
                    {
                        cnt++;
                        continue;
                    }
                    crd.ContactId = Convert.ToInt32(Request.Form["hdnCon" + cnt.ToString()]);
                    // A row is primary when the posted Primary value equals its contact id. The
                    // typed name is stored in LastName, and FirstName stays unset.
                    crd.IsPrimary = Convert.ToInt32(Request.Form["Primary"]) == crd.ContactId;
                    crd.LastName = Request.Form["txtCon" + cnt.ToString()];
                    OCCombobox ocDdlContactRoles = (OCCombobox)ri.FindControl("ddlContactRoles");
                    crd.RoleId = Convert.ToInt32(ocDdlContactRoles.SelectedValue);
                    crd.RoleName = ocDdlContactRoles.SelectedItem.Text;
                    cnt++;
                    contactList.Add(crd);
                }
            }
            ViewState["contactList"] = contactList;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // When isWindow is present it must parse as a Boolean ('true' or 'false', in any
            // case). When it is true, the RadWindow close call runs before the redirect to
            // ReturnUrl.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                OCString.CloseRadWindow();
            }

            Response.Redirect(ReturnUrl);
        }

        private void rptContactRole_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Rows are counted 1, 2, 3 in creation order, and the lookup popup receives the
                // same number that appears in the row's hdnCon and txtCon ids.
                rptCount++;
                HyperLink hypContactSource = (HyperLink)e.Item.FindControl("hypContactSource");

                hypContactSource.Text = "<i class=\"icon-oc-search HyperLinkIcon\"></i>";
                System.Text.StringBuilder buildCallBackScript = new System.Text.StringBuilder();
                buildCallBackScript.Append("javascript:DisplayPopup('");
                buildCallBackScript.AppendFormat("{0}','{1}');", ocr.AppPath("general/Relation/Lookup.aspx"), rptCount);
                hypContactSource.NavigateUrl = buildCallBackScript.ToString();

            }
        }

        private void rptContactRole_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ContactRoleDetail row = (ContactRoleDetail)e.Item.DataItem;
                OCCombobox ddlContactRoles = (OCCombobox)e.Item.FindControl("ddlContactRoles");
                ddlContactRoles.DataTextField = "RoleName";
                ddlContactRoles.DataValueField = "RoleId";
                ddlContactRoles.DataSource = roles;
                ddlContactRoles.DataBind();

                // Blank rows, which have RoleId -1, keep the combobox's default selection.
                if (row.RoleId != -1)
                {
                    ddlContactRoles.SelectedValue = row.RoleId.ToString();
                }
            }

        }

        protected void OnAddOneMoreRowCommand(object source, CommandEventArgs e)
        {
            // CaptureData(true) keeps blank rows so that existing empty slots survive. One more
            // blank row is then added, and PreRender rebinds the list; for example, five rows
            // become six.
            CaptureData(true);
            contactList = (List<ContactRoleDetail>)ViewState["contactList"];
            ContactRoleDetail crd = new ContactRoleDetail();
            crd.ContactId = -1;
            crd.FirstName = "";
            crd.LastName = "";
            crd.IsPrimary = false;
            crd.RoleId = -1;
            contactList.Add(crd);
            ViewState["contactList"] = contactList;
        }

        protected string SetHdnId()
        {
            // During a row's data binding, which the repeater runs after ItemCreated for that row,
            // this returns that row's number, for example hdnCon3 for the third row.
            return "hdnCon" + rptCount.ToString();
        }

        protected string SetTxtId()
        {
            return "txtCon" + rptCount.ToString();
        }

        protected string SetRadioId()
        {
            return "radPrimary" + rptCount.ToString();
        }

        protected string getDisable(object conId)
        {
            // A negative contact id marks a blank row, and this returns the attribute text that
            // renders its input disabled.
            if (conId != null)
                return Convert.ToInt32(conId) < 0 ? "disabled='disabled'" : "";
            return "";
        }

        protected string getisChecked(object isPrimary)
        {
            if (isPrimary != null)
                return Convert.ToBoolean(isPrimary) ? "checked" : "";
            return "";
        }

        protected string getName(object firstName, object lastName)
        {
            // Joins first and last name with a space when a first name is present; otherwise it
            // falls back to the last name, or to an empty string.
            if (firstName != null)
                return firstName.ToString() + " " + lastName.ToString();
            else if (lastName != null)
                return lastName.ToString();
            return "";
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();

            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpdate.Click += new System.EventHandler(this.updateClick);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Load += new System.EventHandler(this.EditContactRole_Load);
            this.rptContactRole.ItemCreated += new RepeaterItemEventHandler(this.rptContactRole_ItemCreated);
            this.rptContactRole.ItemDataBound += new RepeaterItemEventHandler(this.rptContactRole_ItemDataBound);
            this.btnAddOneMoreRow.Command += new CommandEventHandler(this.OnAddOneMoreRowCommand);

        }
        #endregion

        private void EditContactRole_Load(object sender, EventArgs e)
        {

        }
    }
}
