/*
 * Imports accounts of the current group from a CSV file already stored on disk, using a
 * column-mapping control. Page_Init runs on every request. It loads the whole file, the empty
 * metadata schema for the entity and its required field names into csvMapping, plus a mapping file
 * name built from group, user and entity. Clicking save calls Save, which checks that required
 * fields are mapped, then validates, converts and inserts each mapped record in turn. Only the
 * failures are collected into dtResult. That table is shown in a grid and kept in ViewState, so a
 * later sort postback can rebind it without rerunning the import.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Data;

using Telerik.Web.UI;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.IO;
using System.Text;
using System.Collections.Generic;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.Projects
{
    public class Import : OCPage
    {
        protected string helpurl = string.Empty;
        private MetaConstants.MetaEntity me;
        private int externalId;
        private DataSet dsMeta;
        private string entityName = string.Empty;
        /// <summary>
        /// Holds only the records that failed; a fresh empty table is created on each request, so
        /// sorting reloads it from ViewState.
        /// </summary>
        private DataTable dtResult = new DataTable();
        protected Menus menuup;
        protected Notify notifyMsg;
        protected ImportCSVMapping csvMapping;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblScreenTitle;
        protected OcButton imgSave;
        protected HyperLink hypBack;
        protected HtmlTable tblResult;
        protected Label lblResultSuccess;
        protected OCGrid grdResultList;
        protected OcButton btnDone;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            this.tblResult.Visible = false;
            this.imgSave.ToolTip = "Save";
            this.grdResultList.AllowPaging = false;

            // The mapping control is made visible only on the first request; after a save, Save
            // hides it and later postbacks do not show it again here.
            if (!Page.IsPostBack)
            {
                csvMapping.Visible = true;
            }

            me = MetaConstants.MetaEntity.Client;
            externalId = Convert.ToInt32(SessionSettings.GroupId);
            entityName = MetaConstants.GetMetaEntityName(me);
            this.btnDone.NavigateUrl = ocr.AppPath("projects/importexport.aspx");
            hypBack.NavigateUrl = btnDone.NavigateUrl;
            // The whole file is read into memory as one string and handed to OCCsvData; its path
            // is derived from the entity and the group id.
            FileStream fs = new FileStream(MetaConstants.GetMetaCsvPath(me, externalId), FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            string sCsvData = sr.ReadToEnd();
            fs.Close();

            this.csvMapping.IsMetabase = true;
            // The first table of this empty data set lists the entity's fields and is shared by
            // the mapping control, GetMandatoryFields and the per-record checks in Save.
            this.dsMeta = new MetaDB().GetEmptyData(me, externalId, true, SessionSettings.GetConfigureInfo());
            this.csvMapping.csvObject = this.dsMeta.Tables[0];
            this.csvMapping.csvData = new OCCsvData(sCsvData);
            this.csvMapping.mandatoryFields = GetMandatoryFields(this.dsMeta.Tables[0]);

            // Builds GroupId_UserId_EntityName_ExternalId_Map.xml. Since externalId is the group
            // id, group 7 and user 42 give 7_42_<entity name>_7_Map.xml, so the name differs for
            // each user within a group.
            StringBuilder sb = new StringBuilder();
            sb.Append(SessionSettings.GroupId.ToString());
            sb.Append("_");
            sb.Append(SessionSettings.UserId.ToString());
            sb.Append("_");
            sb.Append(MetaConstants.GetMetaEntityName(me));
            sb.Append("_");
            sb.Append(externalId.ToString());
            sb.Append("_Map.xml");
            this.csvMapping.MappedFileName = sb.ToString();
            this.menuup.Hide(3);
            this.menuup.Select(5);
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(5).Text, helpurl, string.Empty);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        ///     Returns the fields which are mandatory (which are mandatory while inserting)
        /// </summary>
        private ArrayList GetMandatoryFields(DataTable dt)
        {
            // A field counts only when isRequired is true and its type is neither Table nor
            // ImgThumb, and its name rather than its id is collected; a required ImgThumb field is
            // therefore left out.
            ArrayList mandatoryFields = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                MetaConstants.MetaType objType = (MetaConstants.MetaType)(short)dr["type"];
                if ((bool)dr["isRequired"] == true && objType != MetaConstants.MetaType.Table && objType != MetaConstants.MetaType.ImgThumb)
                {
                    mandatoryFields.Add((string)dr["name"]);
                }
            }
            return mandatoryFields;
        }

        /// <summary>
        ///     Save the mapping of columns to fields
        /// </summary>
        private void Save()
        {
            // Nothing is imported while a mandatory field is left unmapped; the mapping form stays
            // on screen with the message.
            if (!csvMapping.isValidMapping())
            {
                this.notifyMsg.Text = ocr["Mandatory Field(s) are not mapped"];
                this.notifyMsg.Visible = true;
            }
            else
            {
                this.notifyMsg.Visible = false;
                // The result columns are added here rather than when the table is created, so
                // dtResult has columns only after a save has run.
                this.dtResult.Columns.Add(new DataColumn("inputString", System.Type.GetType("System.String")));
                this.dtResult.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));
                // Each entry is a Hashtable for one CSV record, and its position i is also used to
                // fetch the raw line with GetLine, so entries and lines are expected to align.
                ArrayList contacts = this.csvMapping.GetMetaMappedData();
                DataRow dr;
                for (int i = 0; i < contacts.Count; i++)
                {
                    Hashtable ht = (Hashtable)contacts[i];
                    dr = this.dtResult.NewRow();
                    dr["inputString"] = this.csvMapping.csvData.GetLine(i);
                    string metaId;
                    // On failure, Validate reports the id of the missing field through metaId, or
                    // "-1" when no single field is named. The id is turned into its field name
                    // through the schema table for the message.
                    if (MetaValidate.Validate(this.dsMeta.Tables[0], ht, out metaId) == false)
                    {
                        if (metaId != "-1")
                        {
                            metaId = this.dsMeta.Tables[0].Select("id = '" + metaId + "'")[0]["name"].ToString();
                            dr["status"] = ocr[string.Format("Failed - <b>{0}</b> is Required field which is not present", metaId)];
                            this.dtResult.Rows.Add(dr);
                        }
                        else
                        {
                            dr["status"] = ocr["Failed - Required field not present"];
                            this.dtResult.Rows.Add(dr);
                        }
                        
                        // A failed record is skipped, and the import continues with the next one
                        // instead of stopping.
                        continue;
                    }

                    // The group's user list is fetched again for each valid record and passed to
                    // ConvertHashTable together with the schema.
                    List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.Ascending, SessionSettings.GroupId, UserType.lite, null);
                    ht = MetaConvert.ConvertHashTable(this.dsMeta, ht, users);
                    DateTime dtModified;
                    int newId = new MetaDB().Insert(me, externalId, ht, SessionSettings.UserId, out dtModified);
                    // A negative id from Insert marks a failed insert. Successful records add no
                    // row, which is why an empty dtResult means everything was imported.
                    if (newId < 0)
                    {
                        dr["status"] = ocr["Failed - Could not insert data"];
                        this.dtResult.Rows.Add(dr);
                    }
                }
                
                this.grdResultList.DataSource = dtResult.DefaultView;
                this.grdResultList.DataBind();
                this.dtResult.TableName = "dtResult";
                // Stored so grdResultList_SortCommand can rebind the failures on a later postback.
                ViewState["dtResult"] = this.dtResult;
                if (this.dtResult.Rows.Count == 0)
                {
                    this.lblResultSuccess.Text = ocr["All entries successfully imported"];
                    this.grdResultList.Visible = false;
                }
                else
                {
                    this.lblResultSuccess.Text = ocr["The following entries could not be imported"];
                    this.grdResultList.Visible = true;
                }

                // After a save, the mapping control, save button and back link are hidden, leaving
                // the result table with its Done link to the import/export page.
                this.csvMapping.Visible = false;
                this.imgSave.Visible = false;
                this.tblResult.Visible = true;
                this.hypBack.Visible = false;
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // base.OnInit raises Init, so the handlers must be attached first for Page_Init to
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            this.imgSave.Click += new EventHandler(imgSave_Click);
            this.grdResultList.SortCommand += new GridSortCommandEventHandler(grdResultList_SortCommand);
        }
        #endregion

        private void imgSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void grdResultList_SortCommand(object sender, GridSortCommandEventArgs e)
        {
            // The table is restored from ViewState when present; before any save it stays the
            // empty table created with the page.
            if (ViewState["dtResult"] != null)
                this.dtResult = (DataTable)ViewState["dtResult"];
            this.grdResultList.DataSource = dtResult.DefaultView;
            this.grdResultList.DataBind();
        }
    }
}
