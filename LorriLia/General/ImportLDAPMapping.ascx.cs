using System;
using System.Data;
using System.Web;
using System.Collections;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Threading;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using System.IO;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    public partial class ImportLDAPMapping : System.Web.UI.UserControl
    {
        #region Varibles

        #region Public

        /// <summary>
        /// Constants.NotAvailable in GroupId means "use the session's group". The same rule is
        /// applied when reading the mapping and when naming the saved file.
        /// </summary>
        public LdapAuthenticationInfo ldai = null;
        public DataSet ds = null;
        public DataTable dt = null;
        public bool importForAddressBookEntries = false;
        public int GroupId = Constants.NotAvailable;
        protected OCResources ocr;
        public string messageStr;
        #endregion

        #region Private

        private LdapDB ldb = null;
        #endregion

        #endregion  
        #region Events Handling

        #region Page Events

        /// <summary>
        /// Page Init event to initialize variables of database class.
        /// </summary>
        /// <param name="sender">sender of type object</param>
        /// <param name="e">event argument of type EventArgs</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ldb = new LdapDB();
        } // End of Page Init event


        /// <summary>
        /// Page Load event to populate the mapping list grid.
        /// </summary>
        /// <param name="sender">sender of type object</param>
        /// <param name="e">event argument of type EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (GroupId == Constants.NotAvailable)
                    ds = ldb.GetOCLdapPropertyNames(SessionSettings.GroupId);
                else
                    ds = ldb.GetOCLdapPropertyNames(GroupId);

                ArrayList propertyValues = new ArrayList();
                for (int i = 0; i < ds.Tables["property"].Rows.Count; i++)
                {
                    // Address-book imports drop the Ldap_Account_Name row, so it is neither shown
                    // nor looked up in LDAP.
                    if (importForAddressBookEntries && ds.Tables["property"].Rows[i]["oc"].ToString() == "Ldap_Account_Name")
                    {
                        DataRow deletedRow = ds.Tables["property"].Rows[i];
                        deletedRow.Delete();
                        // Delete() removes a newly added row from Rows at once (state Detached),
                        // which shifts the next row into index i, so i is stepped back. An
                        // unchanged row is only marked Deleted and stays in place until
                        // AcceptChanges.
                        if (deletedRow.RowState == DataRowState.Detached)
                            i--;
                        continue;
                    }
                    propertyValues.Add(ds.Tables["property"].Rows[i]["ldap"].ToString());
                }
                // Purges the rows marked Deleted so the repeater and the ViewState copy hold only
                // the remaining rows.
                ds.Tables["property"].AcceptChanges();
                // propertyValues holds the ldap names of the remaining rows, in table order.
                dt = ldb.GetUserPropertyNames(ldai, propertyValues);

                rptMappingList.DataSource = ds.Tables["property"];
                rptMappingList.DataBind();

                // Both tables go into ViewState because the postback branch restores them from
                // there, and saveLdapMapping writes from the restored ds.
                this.ViewState["ds"] = ds;
                this.ViewState["dt"] = dt;
            }
            else
            {
                ds = (DataSet)this.ViewState["ds"];
                dt = (DataTable)this.ViewState["dt"];
            }
        } // End of Page Load


        /// <summary>
        /// Pre Render event.
        /// </summary>
        /// <param name="sender">sender of type object</param>
        /// <param name="e">event argument of type EventArgs</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
        } // End of Pre Render


        #endregion


        #region Mapping Grid Events


        /// <summary>
        /// OnItem created event for the mapping list grid.
        /// </summary>
        /// <param name="sender">sender of type object</param>
        /// <param name="e">event argument of type RepeaterItemEventArgs</param>
        protected void OnMappingListItemCreated(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // ItemCreated runs before ItemDataBound for each row, so the list is filled before
                // the stored value is selected in it.
                DropDownList ddlLDAPName = (DropDownList)e.Item.FindControl("ddlLDAPName");
                ddlLDAPName.DataSource = dt;
                ddlLDAPName.DataTextField = "property";
                ddlLDAPName.DataValueField = "propertyValue";
                ddlLDAPName.DataBind();
            }

        }  // End of OnItem created event


        /// <summary>
        /// OnItem databound event for the mapping list grid.
        /// </summary>
        /// <param name="sender">sender of type object</param>
        /// <param name="e">event argument of type RepeaterItemEventArgs</param>
        protected void OnMappingListItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                string ocValue = DataBinder.Eval(e.Item.DataItem, "oc").ToString();
                string ldapValue = DataBinder.Eval(e.Item.DataItem, "ldap").ToString();
                // Email_Address is always required. Ldap_Account_Name is required only for account
                // imports while LDAP authentication is on. The flag is kept in txtRequired so
                // isValidMapping can read it on postback.
                string requiredValue = (ocValue == "Email_Address" || (!importForAddressBookEntries && AppSettings.IsLdapAuthentication && ocValue == "Ldap_Account_Name")) ? "Y" : "N";


                Label lblOCName = (Label)e.Item.FindControl("lblOCName");
                // Underscores become spaces for display, e.g. "Email_Address" shows as "Email
                // Address".
                lblOCName.Text = ocValue.Replace("_", " ");


                TextBox txtOCName = (TextBox)e.Item.FindControl("txtOCName");
                TextBox txtRequired = (TextBox)e.Item.FindControl("txtRequired");
                txtOCName.Text = ocValue;
                txtRequired.Text = requiredValue;
                if (requiredValue == "Y")
                    lblOCName.Text = "<b>" + lblOCName.Text + "</b>";


                DropDownList ddlLDAPName = (DropDownList)e.Item.FindControl("ddlLDAPName");
                // The stored value is lower-cased before lookup, e.g. "Mail" matches only an item
                // whose value is "mail". With no match the first item is selected, which
                // isValidMapping treats as no choice.
                ListItem liValue = ddlLDAPName.Items.FindByValue(ldapValue.ToLower());
                int itemIndex = ddlLDAPName.Items.IndexOf(liValue);
                if (itemIndex != -1)
                    ddlLDAPName.SelectedIndex = itemIndex;
                else
                    ddlLDAPName.SelectedIndex = 0;
            }

        } // End of OnItem databound event


        #endregion


        #endregion

        #region User Defined Functions


        /// <summary>
        /// Checks for mapping validation.
        /// Each field marked as required, must be selected.
        /// </summary>
        /// <returns></returns>
        public bool isValidMapping()
        {
            // Returns false at the first required row left on index 0. With no rows it returns
            // true.
            bool validationStatus = true;
            foreach (RepeaterItem ri in rptMappingList.Items)
            {
                TextBox txtRequired = (TextBox)ri.FindControl("txtRequired");
                if (txtRequired.Text == "Y")
                {
                    DropDownList ddlLDAPName = (DropDownList)ri.FindControl("ddlLDAPName");
                    if (ddlLDAPName.SelectedIndex == 0)
                    {
                        validationStatus = false;
                        break;
                    }
                }
            }

            return validationStatus;
        } // End of isValidMapping function


        /// <summary>
        /// Function to save all the selected LDAP mappings.
        /// </summary>
        public void saveLdapMapping()
        {

            foreach (RepeaterItem ri in rptMappingList.Items)
            {
                DropDownList ddlLDAPName = (DropDownList)ri.FindControl("ddlLDAPName");
                TextBox txtOCName = (TextBox)ri.FindControl("txtOCName");

                // Rows are matched by oc name. The first match takes the selected value, and a
                // repeater row with no match leaves the table unchanged.
                for (int i = 0; i < ds.Tables["property"].Rows.Count; i++)
                {
                    if (ds.Tables["property"].Rows[i]["oc"].ToString() == txtOCName.Text)
                    {
                        ds.Tables["property"].Rows[i]["ldap"] = ddlLDAPName.Items[ddlLDAPName.SelectedIndex].Value;
                        break;
                    }
                }
            }

            string fileName = string.Empty;
            // The folder always comes from the session group, while the file name uses GroupId
            // when it is set, e.g. GroupId 12 gives "12_ldap.xml".
            string mappingDirectory = OCConvert.ToUploadGroupPath(SessionSettings.GroupId.ToString());

            if (GroupId == Constants.NotAvailable)
                fileName = mappingDirectory + "\\" + SessionSettings.GroupId.ToString() + "_ldap.xml";
            else
                fileName = mappingDirectory + "\\" + GroupId.ToString() + "_ldap.xml";

            // Create user mapping directory
            OCFile.CreateDirectory(mappingDirectory);

            Thread.Sleep(1000);

            if (!File.Exists(fileName))
            {
                File.CreateText(fileName).Close();
            }

            ds.WriteXml(fileName);


        } // End of saveLdapMapping function

        #endregion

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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

            this.rptMappingList.ItemCreated += new RepeaterItemEventHandler(OnMappingListItemCreated);
            this.rptMappingList.ItemDataBound += new RepeaterItemEventHandler(OnMappingListItemDataBound);
        }
        #endregion

    }
} // End of namespace
