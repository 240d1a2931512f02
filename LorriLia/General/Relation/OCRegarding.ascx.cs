/*
 * Lets a user pick a parent record for an object, using two combos: the object types that can be
 * parents of CurrentObjectType, then the records of the chosen type. Records come from metadata
 * queries through MetaDB, or from the project list for projects. Each is shaped into
 * Id/Name/Description rows with a blank "-1" row on top. Choosing a record shows the button area
 * and stores a view link plus a popup URL ending in "&aj=1" in hidden fields. The host must set
 * CurrentObjectType before Init, and must set ParentObjectType before ParentObjectId.
 * IsObjectIdChanged tells the host whether the user changed or cleared the selection during the
 * request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using Telerik.Web.UI.Charting;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Projects;

namespace LorriLia.General.Relation
{ 
    public class OCRegarding : System.Web.UI.UserControl
    {
        public int AppId = -1;
        private DataTable dtRelation = null;
        /// <summary>
        /// Reset to false in Page_Init and set to true by a record selection or by Clear, so during
        /// a postback it tells the host whether the user touched the relation.
        /// </summary>
        public bool IsObjectIdChanged;
        protected string vDirPath = AppSettings.VDirPath;
        /// <summary>
        /// Read by LoadRelationControl during Page_Init, so it has to be assigned before the
        /// control's Init runs; otherwise the enum's default value is used.
        /// </summary>
        public BusinessConstants.ObjectType CurrentObjectType;
        public System.Web.UI.HtmlControls.HtmlGenericControl divBtns;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected System.Web.UI.WebControls.Literal litReadOnly;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Telerik.Web.UI.RadComboBox cmbObjectTypes;
        protected Telerik.Web.UI.RadComboBox cmbObjects;
        protected System.Web.UI.WebControls.HiddenField hdnProjectId;
        protected System.Web.UI.WebControls.HiddenField hdnChildObjectType;
        protected System.Web.UI.WebControls.HiddenField hdnChildObjectId;
        protected System.Web.UI.WebControls.LinkButton btnClear;
        protected System.Web.UI.HtmlControls.HtmlGenericControl btnInfo;
        protected System.Web.UI.WebControls.HyperLink hypParentLink;
        protected System.Web.UI.WebControls.HiddenField hdnUrl;
        protected Telerik.Web.UI.RadWindow RadWindow1;

        /// <summary>
        /// Write-only; the value is kept in a hidden field, so it is rendered with the page and
        /// posted back with the form.
        /// </summary>
        public int ChildObjectId
        {
            set
            {
                hdnChildObjectId.Value = value.ToString();
            }
        }

        public int ChildObjectType
        {
            set
            {
                hdnChildObjectType.Value = value.ToString();
            }
        }
        
        /// <summary>
        /// The type list is rebuilt on every request, before IsObjectIdChanged is reset for the new
        /// request.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            LoadRelationControl();
            IsObjectIdChanged = false;
        }

        /// <summary>
        /// This function loads the Control with all the ObjectType Parents for the current Type
        /// </summary>
        public void LoadRelationControl()
        {
            // The table is rebuilt on every call, but it is bound to the combo only on the first
            // load; on postbacks the combo keeps its own items.
            dtRelation = new DataTable();
            dtRelation.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            dtRelation.Columns.Add(new DataColumn("text", System.Type.GetType("System.String")));

            ObjectTypeRelation ortObj = new ObjectTypeRelation();
            BusinessConstants.ObjectType[] ortObjects = ortObj.GetAllParents(CurrentObjectType);

            // This blank row with id -1 stands for "no parent type" and matches the -1 that
            // ParentObjectType returns for an empty selection.
            DataRow dr = dtRelation.NewRow();
            dr["id"] = -1;
            dr["text"] = string.Empty;
            dtRelation.Rows.Add(dr);

            foreach (BusinessConstants.ObjectType objType in ortObjects)
            {
                dr = dtRelation.NewRow();
                dr["id"] = (int)objType;
                dr["text"] = BusinessConstants.GetObjectNameFromObjectType(objType);
                dtRelation.Rows.Add(dr);
            }

            if (!IsPostBack)
            {
                DataView dv = dtRelation.DefaultView;
                // Sorting by text ascending puts the empty-text blank row first, ahead of every
                // named type.
                dv.Sort = "text ASC";

                cmbObjectTypes.DataSource = dv; ;
                cmbObjectTypes.DataTextField = "text";
                cmbObjectTypes.DataValueField = "id";
                cmbObjectTypes.DataBind();
            }
        }

        public string Label
        {
            set
            {
                lblTitle.Text = value;
                lblTitle.Visible = true;
            }
        }

        /// <summary>
        /// Only true has an effect: the combos and the Clear button are hidden with CSS and still
        /// render, and the read-only literal filled by ParentObjectId is shown. False does not undo
        /// an earlier true.
        /// </summary>
        public bool IsReadOnly
        {
            set 
            {
                if (!value) return;
                cmbObjectTypes.Style.Add("display", "none");
                cmbObjects.Style.Add("display", "none");
               
                litReadOnly.Visible = true;
                btnClear.Style.Add("display", "none");
            }
        }

        /// <summary>
        /// The getter maps an empty selection to -1. The setter reloads the record list, which
        /// resets the record combo to its blank row, so ParentObjectId must be set after this.
        /// </summary>
        public BusinessConstants.ObjectType ParentObjectType
        {
            get { return (BusinessConstants.ObjectType)(cmbObjectTypes.SelectedValue == "" ? -1 : Convert.ToInt32(cmbObjectTypes.SelectedValue)); }
            set
            {
                cmbObjectTypes.SelectedValue = ((int)value).ToString();
                LoadObjects();
            }
        }

        public int ParentObjectId
        {
            get { return (cmbObjects.SelectedValue == "" ? -1 : Convert.ToInt32(cmbObjects.SelectedValue)); }
            set
            {
                cmbObjects.SelectedValue = value.ToString();
                // Throws FormatException if the type combo has an empty value, which is another
                // reason ParentObjectType has to be set first.
                int objTypeInt = Convert.ToInt32(cmbObjectTypes.SelectedValue);
                // Passes the getter, so the id is read back from the combo rather than taken from
                // value.
                SetButtonVisibility(objTypeInt, ParentObjectId);
                // When a real record is selected, the read-only text becomes the type name and the
                // HTML-encoded item text joined by " : ". When nothing or the blank row is
                // selected, the text is empty.
                litReadOnly.Text = (cmbObjects.SelectedValue == "" || cmbObjects.SelectedValue == "-1")
                    ? string.Empty
                    : "<div class='oc-subheader d-inline-block p-t-4'>" + BusinessConstants.GetObjectNameFromObjectType((BusinessConstants.ObjectType)objTypeInt) + " : " + HttpUtility.HtmlEncode(cmbObjects.SelectedItem.Text) + "</div>";
            }
        }


        public void SetWidths(int objectTypeWidth, int objectWidth)
        {
            cmbObjectTypes.Width = Unit.Pixel(objectTypeWidth);
            cmbObjects.Width = Unit.Pixel(objectWidth);
        }

        /// <summary>
        /// Exposes the client-side id of hdnProjectId so script on the host page can locate the
        /// field.
        /// </summary>
        public string HiddenFieldId
        {
            get { return hdnProjectId.ClientID; }
        }

        private void CmbObjectTypes_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            LoadObjects();
        }

        /// <summary>
        /// Builds an empty Id/Name/Description table, fills it for the selected type, binds it,
        /// then refreshes the buttons. Choosing the blank type gives value "-1", which matches no
        /// case, so only the blank record row is shown. Because PopulateCmbObjects selects the
        /// blank row, the final SetButtonVisibility call always hides the buttons.
        /// </summary>
        private void LoadObjects()
        {
            int objTypeInt = Convert.ToInt32(cmbObjectTypes.SelectedValue);
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Description", System.Type.GetType("System.String")));

            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();

            BusinessConstants.ObjectType objType = (BusinessConstants.ObjectType)objTypeInt;
            switch (objType)
            {
                case BusinessConstants.ObjectType.Contact: dt = populateContact(dt, configureInfo);
                    break;
                case BusinessConstants.ObjectType.Account: dt = populateAccount(dt, configureInfo);
                    break;
                case BusinessConstants.ObjectType.Opportunity: dt = populateOpportunity(dt, configureInfo);
                    break;
                case BusinessConstants.ObjectType.Campaign: dt = populateCampaign(dt, configureInfo);
                    break;
                case BusinessConstants.ObjectType.Competitor: dt = populateCompetitor(dt, configureInfo);
                    break;
                // The project table replaces dt, so it must supply at least Id and Name columns
                // for the sort and the binding in PopulateCmbObjects.
                case BusinessConstants.ObjectType.Project: dt = PopulateProjects();
                    break;
            }
            PopulateCmbObjects(dt);

            SetButtonVisibility(objTypeInt, 0);
        }
        /// <summary>
        /// This function will populate the DataSet to the Parent Object combo cmbObjects
        /// </summary>
        /// <param name="dt"></param>
        private void PopulateCmbObjects(DataTable dt)
        {

            //Sort dt by Name
            DataView dv = dt.DefaultView;
            dv.Sort = "Name ASC";
            // ToTable copies the rows in sorted order. Inserting into that copy keeps the blank
            // row at index 0 instead of letting the sort move it.
            DataTable dtSortedObjects = dv.ToTable(); ;

            DataRow dr = dtSortedObjects.NewRow();
            dr["Name"] = "";
            dr["Id"] = -1;
            dtSortedObjects.Rows.InsertAt(dr, 0);


            cmbObjects.DataSource = dtSortedObjects;
            cmbObjects.DataValueField = "Id";
            cmbObjects.DataTextField = "Name";
            // Selecting the blank row and clearing the text keeps a record chosen under the
            // previous type from showing.
            cmbObjects.SelectedIndex = 0;
            cmbObjects.Text = "";
            cmbObjects.DataBind();
        }

        /// <summary>
        /// Marks the relation as changed, shows the info button, resets hdnProjectId to "-1", and
        /// rebuilds the link and popup URL for the newly chosen record.
        /// </summary>
        private void CmbObjects_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            IsObjectIdChanged = true;
            btnInfo.Visible = true;
            int objTypeInt = Convert.ToInt32(cmbObjectTypes.SelectedValue);
            int objectId = -1;

            hdnProjectId.Value = "-1";
            objectId = Convert.ToInt32(cmbObjects.SelectedValue);
            SetButtonVisibility(objTypeInt, objectId);
        }

        /// <summary>
        /// Visibility depends on the record combo's current value, not on oId. This lets
        /// LoadObjects pass 0 and still get the buttons hidden, because the blank row is selected
        /// at that point.
        /// </summary>
        private void SetButtonVisibility(int oType, int oId)
        {
            if (cmbObjects.SelectedValue == "" || cmbObjects.SelectedValue == "-1")
            {
                divBtns.Style.Add("display", "none");
            }
            else
            {
                divBtns.Style.Add("display", "inline-table");

                // Needed only for non-project types, but it is built before the branch.
                MetaQueryString queryString = new MetaQueryString(MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)oType), SessionSettings.GroupId, oId);
             
                string strUrl = string.Empty;

                OCResources ocr = new OCResources();
                if (oType == (int)BusinessConstants.ObjectType.Project)
                {
                    //return a link to project
                    hypParentLink.NavigateUrl = ocr.AppPath("projects/viewProject.aspx?pid=") + oId.ToString();
                    // For a project with oId 42 this gives
                    // ".../general/relation/objectdetail.aspx?oType=<project type>&oId=42", and
                    // "&aj=1" is appended below.
                    strUrl = string.Format("{0}?oType={1}&oId={2}", ocr.AppPath("general/relation/objectdetail.aspx"), oType, oId);
                }
                else
                {
                    hypParentLink.NavigateUrl = queryString.ResponseUrl;
                    strUrl = queryString.ToString(ocr.AppPath("general/metabase/widgetspopup.aspx"));
                }
                strUrl += "&aj=1";
                
                // The popup URL is kept in a hidden field, so it travels to the client with the
                // page.
                hdnUrl.Value = strUrl;
            }
        }


        /// <summary>
        /// Tables[0] of the result holds column metadata, one row per column, with a "columnName"
        /// value. The position of a metadata row is used as the column index into the data rows of
        /// Tables[1], so the two orders must match. Column 0 of each data row is the record id. If
        /// a column is not found, its index stays Constants.NotAvailable.
        /// </summary>
        protected DataTable populateCampaign(DataTable dt, ConfigureInfo configureInfo)
        {
            MetaDB metaDB = new MetaDB();
            DataSet relationDataset = metaDB.GetDataAll(MetaConstants.MetaEntity.Campaign, SessionSettings.GroupId, configureInfo, null);
            int nameIndex = Constants.NotAvailable;
            int descriptionIndex = Constants.NotAvailable;

            for (int i = 0; i < relationDataset.Tables[0].Rows.Count; i++)
            {
                DataRow column = relationDataset.Tables[0].Rows[i];
                if ((string)column["columnName"] == "name") nameIndex = i;
                if ((string)column["columnName"] == "description") descriptionIndex = i;
            }

            foreach (DataRow row in relationDataset.Tables[1].Rows)
            {
                // DBNull values become empty strings, so the Name and Description cells are always
                // filled.
                string nameData = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
                string descriptionData = Convert.IsDBNull(row[descriptionIndex]) ? string.Empty : (string)row[descriptionIndex];

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToInt32(row[0]);
                dr["Name"] = nameData;
                dr["Description"] = descriptionData;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Same metadata-to-index mapping as populateCampaign, applied to the Competitor entity.
        /// </summary>
        protected DataTable populateCompetitor(DataTable dt, ConfigureInfo configureInfo)
        {
            MetaDB metaDB = new MetaDB();
            DataSet relationDataset = metaDB.GetDataAll(MetaConstants.MetaEntity.Competitor, SessionSettings.GroupId, configureInfo, null);
            int nameIndex = Constants.NotAvailable;
            int descriptionIndex = Constants.NotAvailable;

            for (int i = 0; i < relationDataset.Tables[0].Rows.Count; i++)
            {
                DataRow column = relationDataset.Tables[0].Rows[i];
                if ((string)column["columnName"] == "name") nameIndex = i;
                if ((string)column["columnName"] == "description") descriptionIndex = i;
            }

            foreach (DataRow row in relationDataset.Tables[1].Rows)
            {
                string nameData = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
                string descriptionData = Convert.IsDBNull(row[descriptionIndex]) ? string.Empty : (string)row[descriptionIndex];

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToInt32(row[0]);
                dr["Name"] = nameData;
                dr["Description"] = descriptionData;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// The name is first and last name joined by a space, and the company name becomes the
        /// description. A contact with only a first name therefore gets a name with a trailing
        /// space.
        /// </summary>
        protected DataTable populateContact(DataTable dt, ConfigureInfo configureInfo)
        {
            MetaDB metaDB = new MetaDB();
            DataSet relationDataset = metaDB.GetDataAll(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, configureInfo, null);
            int fnameIndex = Constants.NotAvailable;
            int lnameIndex = Constants.NotAvailable;
            int cnameIndex = Constants.NotAvailable;

            for (int i = 0; i < relationDataset.Tables[0].Rows.Count; i++)
            {
                DataRow column = relationDataset.Tables[0].Rows[i];
                if ((string)column["columnName"] == "first_name") fnameIndex = i;
                if ((string)column["columnName"] == "last_name") lnameIndex = i;
                if ((string)column["columnName"] == "company_name") cnameIndex = i;
            }

            foreach (DataRow row in relationDataset.Tables[1].Rows)
            {
                string fnameData = Convert.IsDBNull(row[fnameIndex]) ? string.Empty : (string)row[fnameIndex];
                string lnameData = Convert.IsDBNull(row[lnameIndex]) ? string.Empty : (string)row[lnameIndex];
                string cnameData = Convert.IsDBNull(row[cnameIndex]) ? string.Empty : (string)row[cnameIndex];
                string name = fnameData + " " + lnameData;

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToInt32(row[0]);
                dr["Name"] = name;
                dr["Description"] = cnameData;
                dt.Rows.Add(dr);
            }
            return dt;

        }

        /// <summary>
        /// The account name fills Name and the account number fills Description.
        /// </summary>
        protected DataTable populateAccount(DataTable dt, ConfigureInfo configureInfo)
        {
            MetaDB metaDB = new MetaDB();
            DataSet relationDataset = metaDB.GetDataAll(MetaConstants.MetaEntity.Account, SessionSettings.GroupId, configureInfo, null);
            int nameIndex = Constants.NotAvailable;
            int descriptionIndex = Constants.NotAvailable;

            for (int i = 0; i < relationDataset.Tables[0].Rows.Count; i++)
            {
                DataRow column = relationDataset.Tables[0].Rows[i];
                if ((string)column["columnName"] == "account_number") descriptionIndex = i;
                if ((string)column["columnName"] == "account_name") nameIndex = i;
            }

            foreach (DataRow row in relationDataset.Tables[1].Rows)
            {
                string nameData = Convert.IsDBNull(row[nameIndex]) ? string.Empty : (string)row[nameIndex];
                string descriptionData = Convert.IsDBNull(row[descriptionIndex]) ? string.Empty : (string)row[descriptionIndex];

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToInt32(row[0]);
                dr["Name"] = nameData;
                dr["Description"] = descriptionData;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Ignores the shared empty table and returns the project list from TaskDB for the session
        /// user and group.
        /// </summary>
        protected DataTable PopulateProjects()
        {
            TaskDB dbTask = new TaskDB();
            DataTable dt = dbTask.GetProjectsListByAccountId(SessionSettings.UserId, SessionSettings.GroupId);

            return dt;
        }
        /// <summary>
        /// The title fills Name. The description is not read from the row: it is the parent
        /// account's display name, resolved through the lookup table that the metadata points to.
        /// </summary>
        protected DataTable populateOpportunity(DataTable dt, ConfigureInfo configureInfo)
        {
            MetaDB metaDB = new MetaDB();
            DataSet relationDataset = metaDB.GetDataAll(MetaConstants.MetaEntity.Opportunity, SessionSettings.GroupId, configureInfo, null);
            int nameIndex = Constants.NotAvailable;
            int accountIdIndex = Constants.NotAvailable;

            for (int i = 0; i < relationDataset.Tables[0].Rows.Count; i++)
            {
                DataRow column = relationDataset.Tables[0].Rows[i];
                if ((string)column["columnName"] == "opportunity_title") nameIndex = i;
                if ((string)column["columnName"] == "parent_account_id") accountIdIndex = i;
            }

            foreach (DataRow row in relationDataset.Tables[1].Rows)
            {
                string nameData = OCConvert.ReplaceDBNull(row[nameIndex], string.Empty);
                
                // A null parent account gives an empty description; otherwise the account id is
                // looked up in the lookup table.
                string descriptionData = Convert.IsDBNull(row[accountIdIndex]) ? string.Empty : this.GetAccountNameFromOpportunity(relationDataset, accountIdIndex, Convert.ToInt32(row[accountIdIndex]));

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToInt32(row[0]);
                dr["Name"] = nameData;
                dr["Description"] = descriptionData;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// The metadata row for the account column holds a "lookupId", which is the index of a
        /// table in the same dataset with id/value pairs. For example, a lookupId of 2 means
        /// Tables[2] is scanned. The scan is linear, returns the value of the first matching id,
        /// and returns empty if none matches. It runs once per opportunity row.
        /// </summary>
        protected string GetAccountNameFromOpportunity(DataSet ds, int accountIdIndex, int accountId)
        {
            string accountName = string.Empty;
            int accountLU = Convert.ToInt32(ds.Tables[0].Rows[accountIdIndex]["lookupId"]);
            foreach (DataRow dr in ds.Tables[accountLU].Rows)
            {
                int thisAccountId = Convert.ToInt32(dr["id"]);
                if (accountId == thisAccountId)
                {
                    accountName = (string)dr["value"];
                    break;
                }
            }

            return accountName;
        }

        /// <summary>
        /// Clears the selections in both combos and removes the record items. The type combo keeps
        /// its items, so the user can choose a type again.
        /// </summary>
        private void BtnClear_Click1(object sender, EventArgs e)
        {
            IsObjectIdChanged = true;
            cmbObjects.ClearSelection();
            cmbObjects.Items.Clear();
            cmbObjectTypes.ClearSelection();
            btnInfo.Visible = false;
        }

        /// <summary>
        /// Attaches Page_Init before base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
		
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
