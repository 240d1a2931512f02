/*
 * Maintains the members of one mailing list, whose id is read from the query string in Page_Init.
 * Page_Load sets up the framework menu and, on the first request only, fills the entity combo.
 * Command handlers then add members in one of several ways: typed by hand, picked from users,
 * contacts or accounts, copied from another list, or imported from an uploaded CSV file through a
 * separate import page. Page_PreRender runs after every handler and reloads the list from the
 * database, rebuilds the other-list combo, shows the input row for the chosen option and binds the
 * member grid. Combo item values use the form "id~type", and OnMemberAddCommand splits them to
 * decide which member field to fill.
 */
#region NameSpaces
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.Component;
#endregion

namespace LorriLia.Desktop.Email.options
{
    /// <summary>
    /// Code-behind page derived from OCPage, whose SetFramework is called from Page_Load on every
    /// request.
    /// </summary>
    public class mailingList : OCPage
    {
        #region declarations

        /// <summary>
        /// Set only in btnImport_Command, where it picks the temporary CSV path and becomes the mid
        /// query value for the import page.
        /// </summary>
        private MetaConstants.MetaEntity me;
        /// <summary>
        /// Parsed from the id query value in Page_Init; a missing value gives 0, which makes
        /// Page_PreRender hide the member tables.
        /// </summary>
        public int MailingListId;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Created in Page_Init and shared by Page_PreRender, PopulateOtherList and the add and
        /// remove handlers, so those must run after Init.
        /// </summary>
        private EmailDB edb = null;
        #endregion

        #region UIControls
        protected Menus menuup;
        protected Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblListName;
        protected HtmlGenericControl loc2;
        protected Label lblMessage;
        protected HtmlTable tblMailList;
        protected RadComboBox cmbOption;
        protected HtmlTableRow trMemberList;
        protected OCTextBox txtName;
        protected OCTextBox txtEmailAddress;
        protected OcButton btnExternalAdd;
        protected HtmlTableRow trcsv;
        protected HtmlInputFile fileUpload;
        protected OcButton btnImport;
        protected HtmlTableRow trOCMemberList;
        protected OCCombobox ddlSelectEntity;
        protected OCCombobox ddlSelect;
        protected OcButton btnExistingMember;
        protected HtmlTableRow trOtherMemberList;
        protected OCCombobox ddlSelectMember;
        protected OcButton btnMemberAdd;
        protected HtmlTable tblGridMailList;
        protected OCGrid grdMailingLists;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        #endregion
        #region Events
        /// <summary>
        /// Initializes the resources, the data layer and the mailing list id from the query string.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();
            // Reset on every request; only a successful add or remove shows the label again, so an
            // old success message does not carry over to the next postback.
            lblMessage.Text = string.Empty;
            lblMessage.Visible = false;
            // Convert.ToInt32 gives 0 when the id parameter is absent and throws a FormatException
            // when the value is not numeric.
            MailingListId = Convert.ToInt32(Request.QueryString["id"]);
        }
        /// <summary>
        /// Executed on load the Email options.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.email_options.html#email.email_options");
            // Uses the text of menu item 3 as the page title and then marks that same item as
            // selected.
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem(3).Text, helpurl, "");
            menuup.Select(3);

            // The entity combo is filled only on the first request because AddRange appends, so
            // running it on each postback would add the three items again.
            if (!IsPostBack)
            {
                LoadEntity();
                tblMailList.Visible = false;
            }

        }
        /// <summary>
        /// Executed on Pre render of page.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Read fresh at PreRender, after the command handlers have run, so a member added or
            // removed in this postback already shows up in the grid and the combos.
            MailingListInfo maillist = edb.GetMailingListInfo(MailingListId);
            lblListName.Text = maillist.MailingListName;
            if (maillist.MailingListMembers != null && maillist.MailingListMembers.Count > 0)
            {
                for (int i = 0; i < maillist.MailingListMembers.Count; i++)
                {
                    MailingListMemberInfo info = (MailingListMemberInfo)maillist.MailingListMembers[i];
                    RadComboBoxItem item = null;
                    // Members are matched by user id first, then by contact id; -1 marks a field
                    // that is not set, and members with neither set are left alone.
                    if (info.MemberUserId != -1)
                    {
                        // Looks the user up by the same "id~type" value format that populateUsers
                        // and populateContact write, e.g. user 5 gives "5~" followed by the User
                        // number.
                        item = ddlSelectMember.Items.FindItemByValue(info.MemberUserId.ToString() + "~" + (int)ObjectType.User);
                    }
                    else if (info.MemberContactId != -1)
                    {
                        item = ddlSelectMember.Items.FindItemByValue(info.MemberContactId.ToString() + "~" + (int)ObjectType.Contact);
                    }
                    if (item != null)
                    {
                        ddlSelectMember.Items.Remove(item);
                    }
                }
            }
            // A list id of 0 (no id in the query string) goes to the else branch, which binds an
            // empty grid and hides both tables.
            if (MailingListId > 0)
            {
                tblMailList.Visible = true;
                trMemberList.Style.Add("display", "none");
                trcsv.Style.Add("display", "none");
                trOCMemberList.Style.Add("display", "none");
                trOtherMemberList.Style.Add("display", "none");
                // Each input row is hidden first, and only the row for the chosen option is shown
                // again; a value that matches no case leaves all four rows hidden.
                switch (cmbOption.SelectedValue)
                {
                    case "manual":
                        trMemberList.Style.Add("display", "table-row");

                        break;
                    case "csv":
                        trcsv.Style.Add("display", "table-row");
                        break;
                    case "ocMember":
                        trOCMemberList.Style.Add("display", "table-row");
                        break;
                    case "fromOtherList":
                        trOtherMemberList.Style.Add("display", "table-row");
                        break;
                }
                // The other-list combo is cleared and refilled on every render, with a leading "--
                // Select --" item added only when at least one member exists in other lists.
                DataTable dtOtherList = new DataTable();
                dtOtherList = PopulateOtherList(MailingListId);
                ddlSelectMember.Items.Clear();
                if (dtOtherList.Rows.Count != 0)
                {
                    ddlSelectMember.Items.Add(new OCComboBoxItem(ocr["-- Select --"], "0"));
                    foreach (DataRow row in dtOtherList.Rows)
                    {
                        string name = OCConvert.ReplaceDBNull(row["Name"], string.Empty);
                        string emailId = OCConvert.ReplaceDBNull(row["emailId"], string.Empty);
                        // The display text comes from CombineNameAndEmail so that
                        // OnMemberAddCommand can split the name and email back out of the selected
                        // item with SplitNameAndEmail.
                        RadComboBoxItem item = new RadComboBoxItem(CombineNameAndEmail(name, emailId), row["Id"].ToString());
                        ddlSelectMember.Items.Add(item);
                    }

                }
                // Index 0 is the placeholder, which OnMemberAddCommand reads as no choice made.
                ddlSelectMember.SelectedIndex = 0;
                grdMailingLists.DataSource = maillist.MailingListMembers;
                grdMailingLists.DataBind();
            }
            else
            {
                grdMailingLists.FilterMenu.Visible = false;
                grdMailingLists.DataSource = new ArrayList();
                this.grdMailingLists.DataBind();
                tblMailList.Visible = false;
                tblGridMailList.Visible = false;
            }
        }
        /// <summary>
        /// Populates Data table which contains records from mailing list other than the current one.
        /// </summary>
        private DataTable PopulateOtherList(int mailingListId)
        {
            // Builds a three-column string table (Id, Name, emailId), one row per member found in
            // the other mailing lists.
            ArrayList listMembers = edb.GetOtherMailingListMembers(mailingListId);
            DataTable dtMembers = new DataTable("table");

            DataColumn dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "Id";
            dtMembers.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "Name";
            dtMembers.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "emailId";
            dtMembers.Columns.Add(dc);
            DataRow dr;
            foreach (MailingListMemberInfo info in listMembers)
            {
                dr = dtMembers.NewRow();
                // The type part is -1, e.g. member 42 gives "42~-1"; in OnMemberAddCommand a type
                // that matches none of User, Contact or Account stores the member by name and
                // email instead of by id.
                dr["Id"] = string.Format("{0}~-1", info.MailingListMemberId);
                dr["Name"] = info.MemberName;
                dr["emailId"] = info.MemberEmailAddress;
                dtMembers.Rows.Add(dr);
            }
            return dtMembers;

        }
        /// <summary>
        /// populates Contact records.
        /// </summary>
        protected DataTable populateContact(MetaConstants.MetaEntity me, DataTable dt)
        {
            MetaDB mObj = new MetaDB();
            DataRow dr;
            // Table 0 of the result holds one row per field with its columnName, and the position
            // of that row is used as the column index into the record rows of table 1.
            DataSet ds = mObj.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);
            // An index stays at Constants.NotAvailable when its field name is not found in table
            // 0.
            int firstNameIndex = Constants.NotAvailable;
            int lastNameIndex = Constants.NotAvailable;
            int emailIndex = Constants.NotAvailable;

            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                dr = ds.Tables[0].Rows[j];
                if ((string)dr["columnName"] == "first_name")
                    firstNameIndex = j;
                if ((string)dr["columnName"] == "last_name")
                    lastNameIndex = j;
                if ((string)dr["columnName"] == "email_address")
                    emailIndex = j;
            }
            // The leading placeholder row has Id "0" and only the emailId text set, because the
            // ddlSelect combo shows the emailId column.
            dr = dt.NewRow();
            dr["emailId"] = ocr["-- Select --"];
            dr["Id"] = "0";
            dt.Rows.Add(dr);
            foreach (DataRow dataRow in ds.Tables[1].Rows)
            {
                var firstName = Convert.IsDBNull(dataRow[firstNameIndex]) ? String.Empty : (string)dataRow[firstNameIndex];
                var lastName = Convert.IsDBNull(dataRow[lastNameIndex]) ? String.Empty : (string)dataRow[lastNameIndex];
                var emailName = Convert.IsDBNull(dataRow[emailIndex]) ? String.Empty : (string)dataRow[emailIndex];
                // The display name is first and last name joined by a space, so a record with both
                // empty gives a single space.
                var name = firstName + " " + lastName;
                dr = dt.NewRow();
                // Column 0 of each record row is taken as the record id, e.g. contact 7 gives "7~"
                // followed by the Contact type number.
                dr["Id"] = Convert.ToString(dataRow[0]) + "~" + (int)ObjectType.Contact;
                dr["Name"] = name;
                dr["emailId"] = emailName;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Populates user data.
        /// </summary>
        protected DataTable populateUsers(DataTable dt)
        {
            UserDB userDB = new UserDB();
            // Loads the users of the session's group sorted by name in ascending order, including
            // locked users.
            List<UserInfo> userDetails = userDB.GetUsersByGroup(SortByName.Ascending, SessionSettings.GroupId, UserType.AllEditableAndLockedUsers, null);

            DataRow dr = dt.NewRow();
            dr["emailId"] = ocr["-- Select --"];
            dr["Id"] = "0";
            dt.Rows.Add(dr);
            foreach (UserInfo row in userDetails)
            {
                dr = dt.NewRow();
                // DataRow column lookup falls back to a case-insensitive match, so "id" writes
                // into the Id column.
                dr["id"] = row.UserId.ToString() + "~" + (int)ObjectType.User;
                dr["emailId"] = row.EmailAddress;
                dr["Name"] = row.FullName;
                dt.Rows.Add(dr);

            }

            return dt;
        }
        /// <summary>
        /// Populates entity records.
        /// </summary>
        private void LoadEntity()
        {
            // The item values are ObjectType numbers; ddlSelectEntity_SelectedIndexChanged passes
            // the selected one to LoadEntityControl, which casts it to ObjectType.
            List<OCComboBoxItem> _items = new List<OCComboBoxItem>();
            _items.Add(new OCComboBoxItem("--Select--", "15"));
            _items.Add(new OCComboBoxItem("Contacts", "14"));
            _items.Add(new OCComboBoxItem("Users", "1"));
            ddlSelectEntity.Items.AddRange(_items.ToArray());
        }
        /// <summary>
        /// Populates Account record.
        /// </summary>
        protected DataTable populateAccount(MetaConstants.MetaEntity me, DataTable dt)
        {
            MetaDB mObj = new MetaDB();
            DataRow dr;
            // Uses the same field-to-index lookup as populateContact: positions in table 0 index
            // the columns of table 1.
            DataSet ds = mObj.GetDataAll(me, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);
            int colNameIndex = Constants.NotAvailable;
            int colEmailIndex = Constants.NotAvailable;
            int colNumberIndex = Constants.NotAvailable;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                dr = ds.Tables[0].Rows[j];
                if ((string)dr["columnName"] == "account_number")
                    colNumberIndex = j;
                if ((string)dr["columnName"] == "account_name")
                    colNameIndex = j;

                if ((string)dr["columnName"] == "email_address")
                    colEmailIndex = j;
            }
            // Placeholder row with Id "0", so the first combo entry reads as no choice made.
            dr = dt.NewRow();
            dr["emailId"] = ocr["-- Select --"];
            dr["Id"] = "0";
            dt.Rows.Add(dr);
            foreach (DataRow dataRow in ds.Tables[1].Rows)
            {
                var accountName = Convert.IsDBNull(dataRow[colNameIndex]) ? String.Empty : (string)dataRow[colNameIndex];
                var emailName = Convert.IsDBNull(dataRow[colEmailIndex]) ? String.Empty : (string)dataRow[colEmailIndex];
                dr = dt.NewRow();
                // Account ids get the Account type suffix, which sends OnMemberAddCommand to
                // MemberAccountId.
                dr["Id"] = Convert.ToString(dataRow[0]) + "~" + (int)ObjectType.Account;
                dr["Name"] = accountName;
                dr["emailId"] = emailName;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Loads entity values on the combo value.
        /// </summary>
        protected void LoadEntityControl(int objectType)
        {
            // Builds the same Id, Name and emailId schema that the populate methods fill in.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("emailId", System.Type.GetType("System.String")));
            ddlSelect.Items.Clear();
            ObjectType ObjType = (ObjectType)objectType;
            // The ObjectType is mapped to a meta entity: Contact and Account load records, None
            // gives only the placeholder, and any other entity falls to the user list.
            switch (MetaConstants.GetEntityFromObjectType(ObjType))
            {
                case MetaConstants.MetaEntity.Contact:
                    dt = populateContact(MetaConstants.MetaEntity.Contact, dt);
                    ddlSelect.Enabled = ddlSelectEntity.Enabled = btnExistingMember.Enabled = true;
                    break;
                case MetaConstants.MetaEntity.Account:
                    dt = populateAccount(MetaConstants.MetaEntity.Account, dt);
                    ddlSelect.Enabled = ddlSelectEntity.Enabled = btnExistingMember.Enabled = true;
                    break;
                case MetaConstants.MetaEntity.None:
                    DataRow dr = dt.NewRow();
                    dr["emailId"] = ocr["-- Select --"];
                    dr["Id"] = "0";
                    dt.Rows.Add(dr);
                    // Every branch enables the entity combo, the record combo and the add button
                    // again.
                    ddlSelect.Enabled = ddlSelectEntity.Enabled = btnExistingMember.Enabled = true;
                    break;
                default:
                    dt = populateUsers(dt);
                    ddlSelect.Enabled = ddlSelectEntity.Enabled = btnExistingMember.Enabled = true;
                    break;
            }
            ddlSelect.DataSource = dt;
            // The combo shows only the email address, while the value carries the "id~type" key
            // that OnMemberAddCommand decodes.
            ddlSelect.DataTextField = "emailId";
            ddlSelect.DataValueField = "Id";
            ddlSelect.DataBind();
            // Selects the placeholder row, which every branch adds first.
            ddlSelect.SelectedIndex = 0;
        }
        /// <summary>
        /// Disables all the other options.
        /// </summary>
        protected void DisableOtherOptions()
        {
            fileUpload.Disabled = true;
            // Turns off the file input and every button, text box and combo of all four add
            // options in a single chained assignment.
            btnExistingMember.Enabled = btnMemberAdd.Enabled = btnExternalAdd.Enabled = txtEmailAddress.Enabled = txtName.Enabled = btnImport.Enabled = ddlSelectMember.Enabled = ddlSelectEntity.Enabled = ddlSelect.Enabled = false;
        }
        /// <summary>
        /// Adds a member with the entered name and email address to the mailing list.
        /// </summary>
        private void OnExternalMemberAddCommand(object sender, CommandEventArgs e)
        {
            // The email address is required and the name is optional; each failure path turns the
            // manual entry controls back on before it returns.
            if (txtEmailAddress.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = ocr["At least email address has to be specified."];
                notifyMsg.Visible = true;
                btnExternalAdd.Enabled = txtEmailAddress.Enabled = txtName.Enabled = true;
                return;
            }
            // Checks against the list as it is stored now, so an address already in the list is
            // refused instead of being inserted a second time.
            MailingListInfo info = edb.GetMailingListInfo(MailingListId);
            if (info.IsAlreadyPresent(txtEmailAddress.Text))
            {
                notifyMsg.Text = ocr["This email address is already present in the list."];
                notifyMsg.Visible = true;
                btnExternalAdd.Enabled = txtEmailAddress.Enabled = txtName.Enabled = true;
            }
            else
            {
                notifyMsg.Visible = false;
                MailingListMemberInfo mailingListMemberInfo = new MailingListMemberInfo();
                mailingListMemberInfo.MailingListId = MailingListId;
                mailingListMemberInfo.MemberEmailAddress = txtEmailAddress.Text;
                mailingListMemberInfo.MemberName = txtName.Text;
                // A result of 0 counts as success; any other value is reported as an error with
                // the administrator address added.
                int result = edb.InsertMailingListMemberInfo(mailingListMemberInfo);
                if (result == 0)
                {
                    // The text boxes are cleared only on success, so after a failed insert the
                    // user can retry without typing again.
                    txtName.Text = txtEmailAddress.Text = string.Empty;
                    lblMessage.Text = ocr["Successfully added member to the mailing list."];
                    lblMessage.Visible = true;
                }
                else
                {
                    notifyMsg.Text = ocr["There was an error adding the member to mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                    notifyMsg.Visible = true;
                    btnExternalAdd.Enabled = txtEmailAddress.Enabled = txtName.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Adds the selected existing member or member from another list to the mailing list.
        /// </summary>
        private void OnMemberAddCommand(object sender, CommandEventArgs e)
        {
            // The "ocMember" option reads ddlSelect, and every other option reads ddlSelectMember;
            // index 0 in either one is the placeholder row.
            if ((cmbOption.SelectedValue == "ocMember" ? ddlSelect.SelectedIndex : ddlSelectMember.SelectedIndex) == 0)
            {
                notifyMsg.Text = ocr["Please select the member to be added first"];
                notifyMsg.Visible = true;
                // Turns the controls of the section being used back on, so the user can make a
                // choice and try again.
                if (ddlSelect.SelectedIndex == 0 && cmbOption.SelectedValue == "ocMember")
                {
                    ddlSelectEntity.Enabled = btnExistingMember.Enabled = ddlSelect.Enabled = true;
                }
                else
                {
                    btnMemberAdd.Enabled = ddlSelectMember.Enabled = true;
                }
            }
            else
            {
                notifyMsg.Visible = false;
                string idValue;
                MailingListMemberInfo mailingListMemberInfo = new MailingListMemberInfo();
                mailingListMemberInfo.MailingListId = this.MailingListId;
                string emailName = string.Empty;
                string name = string.Empty;
                // For a member copied from another list, the name and email are taken from the
                // display text, since the "~-1" value carries no user, contact or account id.
                if (cmbOption.SelectedValue != "ocMember")
                {
                    idValue = ddlSelectMember.SelectedValue;
                    string nameEmail = ddlSelectMember.SelectedItem.Text;
                    SplitNameAndEmail(nameEmail, out name, out emailName);
                }
                else
                {
                    idValue = ddlSelect.SelectedValue;
                }
                // The part after '~' is the type, e.g. "42~-1" gives -1 and "7~" plus the Contact
                // number gives a contact; the part before '~' becomes the member id only for
                // users, contacts and accounts.
                int rowType = Convert.ToInt32(idValue.Split('~')[1]);
                if (rowType == (int)ObjectType.User)
                    mailingListMemberInfo.MemberUserId = Convert.ToInt32(idValue.Split('~')[0]);
                else if (rowType == (int)ObjectType.Contact)
                    mailingListMemberInfo.MemberContactId = Convert.ToInt32(idValue.Split('~')[0]);
                else if (rowType == (int)ObjectType.Account)
                    mailingListMemberInfo.MemberAccountId = Convert.ToInt32(idValue.Split('~')[0]);
                else
                {
                    mailingListMemberInfo.MemberEmailAddress = emailName;
                    mailingListMemberInfo.MemberName = name;
                }
                // As with manual entry, a result of 0 means success; the combos are reset to their
                // placeholder only when the insert succeeds.
                int result = edb.InsertMailingListMemberInfo(mailingListMemberInfo);
                if (result == 0)
                {
                    lblMessage.Text = ocr["Successfully added member to the mailing list."];
                    lblMessage.Visible = true;
                    ddlSelectMember.SelectedIndex = ddlSelectEntity.SelectedIndex = 0;

                }
                else
                {
                    notifyMsg.Text = ocr["There was an error adding the member to mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                    notifyMsg.Visible = true;
                }
            }

        }
        /// <summary>
        /// combines name and Email in one string to be displayed
        /// </summary>
        private string CombineNameAndEmail(string name, string email)
        {
            // An empty name gives just the email; otherwise the email is wrapped in brackets after
            // the name, e.g. "Ann" and "e" give "Ann[e]".
            if (name == string.Empty)
                return email;
            else
                return name + "[" + email + "]";
        }
        /// <summary>
        /// Splits name and email from a given string where name and email is combined.
        /// </summary>
        private void SplitNameAndEmail(string nameAndEmail, out string name, out string email)
        {
            // Reverses CombineNameAndEmail: "Ann[e]" gives name "Ann" and email "e", while text
            // with no '[' is taken as the email with an empty name.
            if (nameAndEmail.Contains("["))
            {
                name = nameAndEmail.Split('[')[0].Trim();
                email = nameAndEmail.Split('[')[1].TrimEnd(']');
            }
            else
            {
                name = string.Empty;
                email = nameAndEmail;
            }
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// initializing the command for grid delete from events data bound and item created
        /// </summary>
        private void grdMailingLists_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows carry a remove button; header, footer and pager items are skipped.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {

                LinkButton btn = (LinkButton)e.Item.FindControl("btnRemove");
                // Attached at item creation so the handler exists whenever the rows are built,
                // letting the click on the remove button reach btnRemove_Command.
                btn.Command += (this.btnRemove_Command);
            }
        }
        /// <summary>
        /// calls the function to load entity into different controls based on the the entity selected by the user.
        /// </summary>
        private void ddlSelectEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEntityControl(Convert.ToInt32(ddlSelectEntity.SelectedValue));


        }
        /// <summary>
        /// Removes a member from the mailing list.
        /// </summary>
        private void btnRemove_Command(object sender, CommandEventArgs e)
        {
            // The argument is the mailingListMemberId that grdMailingLists_ItemDataBound stored on
            // the button.
            int mailingListMemberId = Convert.ToInt32(e.CommandArgument);
            // A result of 0 means the member was removed; Page_PreRender then rebinds the grid
            // without that member.
            int result = edb.DeleteMailingListMember(this.MailingListId, mailingListMemberId);
            if (result == 0)
            {
                lblMessage.Text = ocr["Successfully removed member from the mailing list."];
                lblMessage.Visible = true;
            }
            else
            {
                notifyMsg.Text = ocr["There was an error removing the member from mailing list."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress;
                notifyMsg.Visible = true;
            }

        }
        /// <summary>
        /// Sets the values for the columns in the grid.
        /// </summary>
        private void grdMailingLists_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                Label lblName = (Label)e.Item.FindControl("lblName");
                // Name and email are HTML-encoded because a Label writes its Text into the page as
                // raw markup.
                lblName.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "memberName")));

                Label lblEmailId = (Label)e.Item.FindControl("lblEmailAddress");
                lblEmailId.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "memberEmailAddress")));

                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                // Stores the member id that btnRemove_Command reads back from CommandArgument when
                // the remove button is clicked.
                btnRemove.CommandArgument = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "mailingListMemberId"));

            }

        }
        /// <summary>
        /// Redirects to Mailing List Manage page
        /// </summary>
        private void btnManageList_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(ocr.AppPath("desktop/email/options/ManageList.aspx"));
        }
        /// <summary>
        /// Cancel option.
        /// </summary>
        private void HyperCancelcommand(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("desktop/email/options/ManageList.aspx"));
        }
        /// <summary>
        /// Executes on click of import button to upload the file and redirect to the import page.
        /// </summary>
        public void btnImport_Command(Object sender, CommandEventArgs e)
        {
            string FileName;
            string filepath;
            int groupId = Convert.ToInt32(SessionSettings.GroupId);
            notifyMsg.Text = string.Empty;
            me = MetaConstants.MetaEntity.Email;
            // Only the ImportMailingList command starts an upload; any other command name does
            // nothing.
            if (e.CommandName == "ImportMailingList")
            {
                FileName = fileUpload.PostedFile.FileName.Trim();
                if (FileName == string.Empty)
                {
                    notifyMsg.Text = ocr["Error: Please select a file to import"];
                    notifyMsg.Visible = true;
                    // On an empty file name, the file input and the import button are turned back
                    // on so another file can be picked.
                    fileUpload.Disabled = false;
                    btnImport.Enabled = true;
                    return;

                }
                // CheckFileExtension returns an empty string when the file name ends in csv or
                // txt, and an error message to show otherwise.
                string extCheck = OCString.CheckFileExtension("csv,txt", FileName);
                if (extCheck != string.Empty)
                {
                    notifyMsg.Text = extCheck;
                    notifyMsg.Visible = true;
                    return;

                }
                notifyMsg.Visible = false;
                // The temporary CSV path depends on the Email entity and the group, and any old
                // file at that path is deleted before the new upload.
                filepath = MetaConstants.GetMetaCsvPath(me, groupId);
                try
                {

                    if (File.Exists(filepath))
                        File.Delete(filepath);

                }
                catch
                {
                    // If the old temporary file cannot be deleted, the import stops and the path
                    // is shown in the message.
                    notifyMsg.Text = ocr["Temporary File: "] + filepath + ocr[" cannot be removed"];
                    notifyMsg.Visible = true;
                    return;
                }
                UpDownLoad.UploadAs(fileUpload.PostedFile, filepath);
                // Hands the import page the entity number (mid), the group id (eid) and the
                // mailing list id (mlid) so the uploaded rows can be added to this list.
                Response.Redirect(ocr.AppPath("Desktop/Email/import.aspx?mid=" + ((int)me).ToString() + "&eid=" + groupId.ToString() + "&mlid=" + MailingListId));

            }



        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises the Init event, or else
            // Page_Init would never run and edb and MailingListId would stay unset.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires up the page and control events.
        /// </summary>
        private void InitializeComponent()
        {
            btnExternalAdd.Command += new CommandEventHandler(OnExternalMemberAddCommand);
            btnMemberAdd.Command += new CommandEventHandler(OnMemberAddCommand);
            btnExistingMember.Command += new CommandEventHandler(OnMemberAddCommand);
            grdMailingLists.ItemCreated += new GridItemEventHandler(grdMailingLists_ItemCreated);
            grdMailingLists.ItemDataBound += new GridItemEventHandler(grdMailingLists_ItemDataBound);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            ddlSelectEntity.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlSelectEntity_SelectedIndexChanged);
            btnImport.Command += new CommandEventHandler(btnImport_Command);
            hypCancel.Command += new CommandEventHandler(HyperCancelcommand);
        }
        #endregion
    }
}
