/*
 * Imports members into a mailing list from a CSV file that is already stored at a path built from
 * the mailing-list entity and the current group id. On every request Page_Init reads that file
 * whole, loads the mailing-list field definitions, and hands both, plus the names of the required
 * fields, to the mapping control. When Save is clicked, each mapped record is validated and, if it
 * passes, inserted through EmailDB. Only failed records go into a result table, which is shown in
 * a grid and kept in ViewState so a sort postback can rebind it.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.DBLayer.Desktop.Email;
using System.Collections;
using System.Text;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.Email
{
	public class import : OCPage
	{
		protected string helpurl = string.Empty, entityName = string.Empty;
		protected ImportCSVMapping csvMapping;
		protected Notify notifyMsg;
		protected Menus menuup;
        protected EmailDB edb;
        /// <summary>
        /// Recreated on each request with no columns; Save adds the columns, and the sort handler
        /// swaps in the copy kept in ViewState.
        /// </summary>
        DataTable dtResult = new DataTable();

        protected OCResources ocr;
        /// <summary>
        /// Field definition rows with id, name, type and isRequired columns; read by
        /// GetMandatoryFields and MetaValidate, and searched by id in Save.
        /// </summary>
        public DataTable dt = null;

        MetaConstants.MetaEntity me;
        /// <summary>
        /// Holds the group id; it goes into both the CSV path and the mapping file name.
        /// </summary>
        int externalId = 0;

        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Label lblScreenTitle;
        protected LorriLia.Component.Web.UI.OcButton imgSave;
        protected HyperLink hypBack;
        protected HtmlTable tblResult;
        protected Label lblResultSuccess;
        protected LorriLia.Component.Web.UI.OCGrid grdResultList;
        protected LorriLia.Component.Web.UI.OcButton btnDone;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            edb = new EmailDB();
            ocr = new OCResources();

            //Init
            tblResult.Visible = false;

            imgSave.ToolTip = "Save";
            lblScreenTitle.Text = ocr["Import Mailing List Members(csv format)"];
            grdResultList.AllowPaging = false;

            // Shown only on first load; Save hides it once results are displayed.
            if (!Page.IsPostBack)
            {
                csvMapping.Visible = true;
            }

            // GET QUERYSTRING
            int id = Convert.ToInt32(Request.QueryString["mlid"]);

            me = MetaConstants.MetaEntity.EmailMailingList;

            externalId = Convert.ToInt32(SessionSettings.GroupId);
            entityName = MetaConstants.GetMetaEntityName(me);

            //HYPERLINK
            btnDone.NavigateUrl = string.Format("{0}?id={1}", ocr.AppPath("Desktop/Email/Options/mailingList.aspx"), id);
            // Both links return to the options page for the same list, e.g. mlid=7 gives
            // mailingList.aspx?id=7; a missing mlid converts to 0.
            hypBack.NavigateUrl = btnDone.NavigateUrl;

            menuup.Select(3);

            //READ THE FILE
            FileStream fs = new FileStream(MetaConstants.GetMetaCsvPath(me, externalId), FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            // The whole file is read into one string, which OCCsvData then wraps for the mapping
            // control.
            string csvFileData = sr.ReadToEnd();
            fs.Close();

            csvMapping.IsMetabase = true;
            dt = edb.GetEmailMailingListMetabase();

            csvMapping.csvObject = dt;
            csvMapping.csvData = new OCCsvData(csvFileData);
            csvMapping.mandatoryFields = GetMandatoryFields(dt);

            //formulate MappedFileName
            StringBuilder sbMappedFileName = new StringBuilder();
            // With GroupId 5 and UserId 12 this builds 5_12_<entity name>_5_Map.xml, so the group
            // id appears twice because externalId is also the group id.
            sbMappedFileName.Append(SessionSettings.GroupId.ToString());
            sbMappedFileName.Append("_");
            sbMappedFileName.Append(SessionSettings.UserId.ToString());
            sbMappedFileName.Append("_");
            sbMappedFileName.Append(MetaConstants.GetMetaEntityName(me));
            sbMappedFileName.Append("_");
            sbMappedFileName.Append(externalId.ToString());
            sbMappedFileName.Append("_Map.xml");

            csvMapping.MappedFileName = sbMappedFileName.ToString();


            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Contacts.Using_Contacts.Importing_and_Exporting_Contacts.html");
            SetFramework(false, 29, menuup.GetMenuItem(3).Text, helpurl, "");
        }

        #region mandatory fields
        /// <summary>
        /// Returns the name of each row whose isRequired is true; an empty table gives an empty
        /// list.
        /// </summary>
        private ArrayList GetMandatoryFields(DataTable dt)
        {
            ArrayList alMandatoryFields = new ArrayList();

            foreach (DataRow dr in dt.Rows)
            {
                MetaConstants.MetaBasicType basicType = (MetaConstants.MetaBasicType)((short)dr["type"]);
                if ((bool)dr["isRequired"])
                {
                    alMandatoryFields.Add((string)dr["name"]);
                }
            }

            return alMandatoryFields;
        }
        #endregion


        #region SAVE 
        /// <summary>
        /// Runs only when every mandatory field is mapped; otherwise it shows a message and leaves
        /// the mapping control on screen.
        /// </summary>
        private void Save()
        {
            if (!csvMapping.isValidMapping())
            {
                notifyMsg.Text = ocr["Mandatory Field(s) are not mapped"];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;
                dtResult.Columns.Add(new DataColumn("inputString", System.Type.GetType("System.String")));
                dtResult.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));
                ArrayList alMappedData = csvMapping.GetMetaMappedData();

                DataRow dr;
                for (int index = 0; index < alMappedData.Count; index++)
                {
                    Hashtable htRecord = (Hashtable)alMappedData[index];

                    dr = dtResult.NewRow();
                    // The record at index is paired with the CSV line at the same index; the line
                    // is HTML-encoded because it is bound into the grid as shown text.
                    dr["inputString"] = HttpUtility.HtmlEncode(csvMapping.csvData.GetLine(index));

                    string mandatoryField;
                    // On failure mandatoryField is either "-1" or the id of the missing field, and
                    // that id is turned into a display name through dt.
                    if (!MetaValidate.Validate(dt, htRecord, out mandatoryField))
                    {
                        if (mandatoryField != "-1")
                        {
                            // Only the first row whose id matches is used.
                            mandatoryField = dt.Select("id = '" + mandatoryField + "'")[0]["name"].ToString();
                            dr["status"] = ocr[string.Format("Failed - <b>{0}</b> is Required field which is not present", mandatoryField)];
                            dtResult.Rows.Add(dr);
                        }
                        else
                        {
                            dr["status"] = ocr["Failed - Required field not present"];
                            dtResult.Rows.Add(dr);
                            continue;
                        }
                    }
                    else if (!LorriLia.Utils.Constants.IsValidEmailAddress(htRecord[2].ToString()))
                    {
                        // Records are keyed by field id: key 2 holds the email address and key 1
                        // the member name, as the insert below also reads them.
                        dr["status"] = ocr["Failed - Email Address is invalid"];
                        dtResult.Rows.Add(dr);
                        continue;
                    }
                    else
                    {
                        //Insert data
                        MailingListMemberInfo mailingInfo = new MailingListMemberInfo();
                        // The list id is read again from the query string, because Page_Init kept
                        // it only in a local variable.
                        mailingInfo.MailingListId = Convert.ToInt32(Request.QueryString["mlid"]);
                        mailingInfo.MemberName = htRecord[1].ToString();
                        mailingInfo.MemberEmailAddress = htRecord[2].ToString();

                        int lastID = edb.InsertMailingListMemberInfo(mailingInfo);

                        // A negative id from the insert counts as a failure; a successful insert
                        // adds no result row.
                        if (lastID < 0)
                        {
                            dr["status"] = ocr["Failed - Could not insert data"];
                            dtResult.Rows.Add(dr);
                            continue;
                        }

                    }
                }
                // The grid lists only failed entries.
                grdResultList.DataSource = dtResult.DefaultView;
                grdResultList.DataBind();
                dtResult.TableName = "dtResult";
                // Saved so grdResultList_SortCommand can rebind the same rows on a later postback
                // without repeating the import.
                ViewState["dtResult"] = dtResult;

                // No failure rows means every record was inserted, which includes the case where
                // there were no records at all.
                if (dtResult.Rows.Count == 0)
                {
                    lblResultSuccess.Text = ocr["All entries successfully imported"];
                    grdResultList.Visible = false;
                }
                else
                {
                    lblResultSuccess.Text = ocr["The following entries could not be imported"];
                    grdResultList.Visible = true;
                }

                // The mapping control, the save button and the back link give way to the result
                // table, which leaves Done as the way out.
                csvMapping.Visible = false;
                imgSave.Visible = false;
                tblResult.Visible = true;
                hypBack.Visible = false;
            }
        }
        #endregion

        private void imgSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }
        override protected void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or Page_Init would never
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.imgSave.Click += new System.EventHandler(this.imgSave_Click);
            this.grdResultList.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdResultList_SortCommand);
        }

        private void grdResultList_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
        {
            // If ViewState holds no table, the grid binds the fresh empty dtResult.
            if (ViewState["dtResult"] != null)
                dtResult = (DataTable)ViewState["dtResult"];
            grdResultList.DataSource = dtResult.DefaultView;
            grdResultList.DataBind();
        }
    }
}
