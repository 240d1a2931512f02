/*
 * Serves one import/export screen for the entity type given by the "mid" query value and the group
 * given by "eid", with "mode" choosing which panel is switched on. Page_Init parses the query,
 * sets labels, the menu and the filter list, and then applies visibility; Page_Load picks the help
 * topic. All five buttons raise Command into butCommand, which branches on CommandName. The
 * exports stream a CSV built by GetExportString, or serialized contacts XML, as a download. The
 * XML import loads a temporary file through the contacts service, and the CSV import saves the
 * upload to a per-entity path and redirects to import.aspx. Util.RenderTags separately draws an
 * object's tags as a table grouped by tag group.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Service;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM
{
    #region Sync
    
    public class Sync : OCPage
    {
        protected OCResources ocr = new OCResources();
        /// <summary>
        /// Display name of the entity, set in Page_Init from MetaConstants.
        /// </summary>
        private string entityName = string.Empty;

        protected Notify notifyMsg;
        protected ButtonBarCtrl menuup;
        protected HtmlTable exportAllCsv;
        protected Label lblExport;
        protected Literal message1;
        protected OcButton btnExport;
        protected HyperLink hypCancel;
        protected HtmlTable exportCsv;
        protected Label lblFilteredExport;
        protected HtmlGenericControl message2;
        protected Localize loc1;
        protected OCCombobox ddlFilter;
        protected OcButton btnFilteredExport;
        protected HyperLink hypCancel1;
        protected HtmlTable exportXml;
        protected HtmlTableRow rowExportXml;
        protected Label lblExportXml;
        protected Literal message3;
        protected OcButton btnExportXml;
        protected HyperLink hypCancelXml;
        protected HtmlTable importCsv;
        protected Label lblImport;
        protected HtmlGenericControl loc2;
        protected HtmlTableCell Td1;
        protected Localize loc3;
        protected HtmlInputFile fileUpload;
        protected OcButton btnImport;
        protected HyperLink hypCancel3;
        protected HtmlTable importXml;
        protected HtmlTableRow rowImportXml;
        protected Label lblImport1;
        protected HtmlGenericControl loc4;
        protected Localize loc5;
        protected HtmlInputFile xmlUpload;
        protected OcButton btnXmlImport;
        protected HyperLink hypCancel4;
        protected LorriLia.General.Metabase.DuplicateColumns duplicateCSV;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected CheckBox chkOutputAllFields;
        protected CheckBox chkTags;
        protected HtmlTableRow trDuplicates;
        
        /// <summary>
        /// Entity type cast from the "mid" query integer; it drives the labels, the visible rows,
        /// the data queries and the tag lookups throughout the page.
        /// </summary>
        MetaConstants.MetaEntity me;
        
        protected int metaId;
        protected MetaQueryString mqs;
        protected int groupId;
        private string mode;

        protected string helpurl = string.Empty;
        
        protected void Page_Init(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a missing parameter and throws for non-numeric
                // text, so only malformed values reach the catch below.
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                groupId = Convert.ToInt32(Request.QueryString["eid"]);
                mqs = new MetaQueryString(me, groupId);
            }
            catch (Exception ex)
            {
                // The parse failure is rethrown as an invalid-query error, with the original
                // exception kept as the inner one.
                throw new OCException(ExceptionType.InvalidQuery, "Could not read the querystring", ex);
            }
            // Mode is used as read; a value other than the four handled in SetVisibility switches
            // on no panel.
            mode = Request.QueryString["mode"];
            // The XML export and import in butCommand go through the contacts service, so their
            // rows are hidden for accounts and opportunities.
            if (me == MetaConstants.MetaEntity.Company || me == MetaConstants.MetaEntity.Opportunity)
            {
                rowExportXml.Visible = false;
                rowImportXml.Visible = false;
            }
            entityName = MetaConstants.GetMetaEntityName(me);
            SetHeadings(entityName);
            menuup.Mqs = mqs;
            menuup.Text = ocr["Import/Export"];
            menuup.Url = ocr.AppPath("CRM/sync.aspx");
            // The menu highlights item 6 for leads and item 5 for every other entity.
            if (mqs.Me == MetaConstants.MetaEntity.Lead)
            {
                menuup.ActiveMenuItem = 6;
            }
            else
            {
                menuup.ActiveMenuItem = 5;
            }
            BusyBoxActivate = false;

            // Must follow the query parsing above, because the filter list is queried by entity,
            // group and current user.
            LoadFilterList();
            SetVisibility();

        }

        private void Page_Load(object sender, EventArgs e)
        {
            string sPageName = string.Empty;
            string sSubName = string.Empty;

            // The help topic depends on both entity and mode. An entity outside these three cases
            // leaves sSubName empty, and GetHelpUrl then receives an empty string.
            switch (this.me)
            {
                case MetaConstants.MetaEntity.Lead:
                    sPageName = ocr["Contact Sync"];
                    switch (mode)
                    {
                        case "importCsv":
                            sSubName = "contacts.using-contacts.import-export-contacts.html";
                            break;
                        case "exportCsv":
                            sSubName = "contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts.exporting_contacts";
                            break;
                        default:
                            sSubName = "contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts";
                            break;
                    }
                    break;
                case MetaConstants.MetaEntity.Company:
                    sPageName = ocr["Account Sync"];
                    switch (mode)
                    {
                        case "importCsv":
                            sSubName = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts.importing_accounts";
                            break;
                        case "exportCsv":
                            sSubName = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts.exporting_accounts";
                            break;
                        default:
                            sSubName = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts";
                            break;
                    }
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    sPageName = ocr["Opportunity Sync"];
                    switch (mode)
                    {
                        case "importCsv":
                            sSubName = "opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities.importing_opportunities";
                            break;
                        case "exportCsv":
                            sSubName = "opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities.exporting_opportunities";
                            break;
                        default:
                            sSubName = "opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities";
                            break;
                    }
                    break;
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(sSubName);
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), sPageName, helpurl, "");
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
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
            btnExport.Command += new CommandEventHandler(this.butCommand);
            btnFilteredExport.Command +=new CommandEventHandler(this.butCommand);
            btnExportXml.Command += new CommandEventHandler(this.butCommand);
            btnImport.Command += new CommandEventHandler(this.butCommand);
            btnXmlImport.Command +=new CommandEventHandler(this.butCommand);

            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        /// <summary>
        /// This function is to enable/dissable certain controls in the page
        /// dependng on the mode.
        /// </summary>
        protected void SetVisibility()
        {
            // Only ever sets the matching panel visible and never hides the others, so their
            // default visibility comes from the markup.
            switch (mode)
            {
                case "exportCsv":
                    exportCsv.Visible = true;
                    break;
                case "exportXml":
                    exportXml.Visible = true;
                    break;
                case "importCsv":
                    importCsv.Visible = true;
                    // Duplicate-handling options appear only for leads and accounts, and not in
                    // the standard edition; the control is told the entity so its returned
                    // settings fit it.
                    if ((me == MetaConstants.MetaEntity.Lead || me == MetaConstants.MetaEntity.Company
                        ) && !Constants.IsStandardEdition)
                    {
                        trDuplicates.Visible = true;
                        duplicateCSV.Visible = true;
                        duplicateCSV.me = me;
                    }
                    else
                    {
                        trDuplicates.Visible = false;
                        duplicateCSV.Visible = false;
                    }
                    break;
                case "importXml":
                    importXml.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// This function is to set the headings and hyperlinks to any control
        /// depending on the module.
        /// </summary>
        /// <param name="entName">Name of the module</param>
        protected void SetHeadings(string entName)
        {
            // All five cancel links return to ImportExport.aspx with the same entity and group,
            // e.g. group 12 gives "...ImportExport.aspx?mid=<entity number>&eid=12". The entName
            // parameter is not read.
            switch (me)
            {
                case MetaConstants.MetaEntity.Lead:
                    message3.Text = ocr["Export the Contact information in Xml format (OcXml)"];
                    lblExport.Text = ocr["Export All Contacts (CSV format)"];
                    lblExportXml.Text = ocr["Export All Contacts (xml format)"];
                    lblFilteredExport.Text = ocr["Export Filtered Contacts (CSV format)"];
                    lblImport.Text = ocr["Import Contacts (CSV format)"];
                    lblImport1.Text = ocr["Import Contacts (xml format)"];
                    hypCancel.NavigateUrl = hypCancel1.NavigateUrl = hypCancel3.NavigateUrl = hypCancelXml.NavigateUrl
                        = hypCancel4.NavigateUrl = string.Format("{0}?mid={1}&eid={2}", ocr.AppPath("crm/ImportExport.aspx"), (int)me, groupId);
                    break;
                case MetaConstants.MetaEntity.Company:
                    message3.Text = ocr["Export the Account information in Xml format (OcXml)"];
                    lblExport.Text = ocr["Export All Accounts (CSV format)"];
                    lblExportXml.Text = ocr["Export All Accounts (xml format)"];
                    lblFilteredExport.Text = ocr["Export Filtered Accounts (CSV format)"];
                    lblImport.Text = ocr["Import Accounts (CSV format)"];
                    lblImport1.Text = ocr["Import Accounts (xml format)"];
                    hypCancel.NavigateUrl = hypCancel1.NavigateUrl = hypCancel3.NavigateUrl = hypCancelXml.NavigateUrl
                        = hypCancel4.NavigateUrl = string.Format("{0}?mid={1}&eid={2}", ocr.AppPath("crm/ImportExport.aspx"), (int)me, groupId);
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    message3.Text = ocr["Export the Opportunity information in Xml format (OcXml)"];
                    lblExport.Text = ocr["Export All Opportunities (CSV format)"];
                    lblExportXml.Text = ocr["Export All Opportunities (xml format)"];
                    lblFilteredExport.Text = ocr["Export Filtered Opportunities (CSV format)"];
                    lblImport.Text = ocr["Import Opportunities (CSV format)"];
                    lblImport1.Text = ocr["Import Opportunities (xml format)"];
                    hypCancel.NavigateUrl = hypCancel1.NavigateUrl = hypCancel3.NavigateUrl = hypCancelXml.NavigateUrl
                        = hypCancel4.NavigateUrl = string.Format("{0}?mid={1}&eid={2}", ocr.AppPath("crm/ImportExport.aspx"), (int)me, groupId);
                    break;
            }
        }
        
        private void Export(ref StringBuilder sb)
        {
        }

        /// <summary>
        /// This function loads the filter combo box with all the filters in that
        /// module.
        /// </summary>
        protected void LoadFilterList()
        {
            // A placeholder row with id -1 is inserted at position 0, so index 0 is always the
            // prompt; butCommand treats -1 as "no filter chosen".
            MetaFilterDB objMetaFilterDB = new MetaFilterDB();
            DataTable dt = objMetaFilterDB.GetFilterList(me, groupId, SessionSettings.UserId);
            DataRow newRow = dt.NewRow();
            newRow["filterId"] = -1;
            newRow["filterName"] = "-- Select a Filter --";
            dt.Rows.InsertAt(newRow, 0);
            ddlFilter.DataSource = dt.DefaultView;
            ddlFilter.DataValueField = "filterId";
            ddlFilter.DataTextField = "filterName";
            ddlFilter.DataBind();
            ddlFilter.SelectedIndex = 0;
        }

        #region Export/Import buttons click events
        /// <summary>
        /// an all-in-one button click event to render export and import functionality
        /// It can export all entities in CSV and XML format.
        /// It can export filtered entities in CSV format.
        /// It can import all entities in CSV and Xml format.
        /// </summary>
        /// <param name="source">object</param>
        /// <param name="e">CommandEventArgs</param>
        public void butCommand(object source, CommandEventArgs e)
        {
            // Only the XML export branch fills this builder.
            StringBuilder content = new StringBuilder();
            // Clears any message left from an earlier postback before a branch sets its own.
            notifyMsg.Text = string.Empty;

            switch (e.CommandName)
            {
                case "ExportXml":
                    // This export is built from the session configuration alone; neither the
                    // entity nor the group is passed.
                    Service.Contacts ocContacts = new Service.Contacts(SessionSettings.GetConfigureInfo());
                    OCContacts objOCFormat = ocContacts.OCContacts;
                    // Serialize reports success as a bool; on false nothing is downloaded and no
                    // message is set.
                    if (LorriLia.Utils.Service.Serialize(objOCFormat, ref content))
                    {
                        UpDownLoad.Download("OCContacts.xml", content.ToString());
                    }
                    break;
                case "ExportCRM":
                    // Passing false with -1 selects every row of the entity and group rather than
                    // a filter.
                    UpDownLoad.Download("LorriLia.crm.export.csv", GetExportString(false, -1));
                    break;
                case "ExportFilteredCRM":
                    // The placeholder row's value is -1, so leaving the prompt selected shows an
                    // error instead of exporting.
                    int filterId = Convert.ToInt32(ddlFilter.SelectedValue);
                    if (filterId != -1)
                    {
                        UpDownLoad.Download("LorriLia.crm.export.csv", GetExportString(true, filterId));
                    }
                    else
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Error: Please select a filter"];
                    }
                    break;
                case "XmlImportCRM":
                    notifyMsg.Visible = true;
                    // FileName is empty when the user posted without choosing a file.
                    string xmlupfile = xmlUpload.PostedFile.FileName.Trim();
                    if (xmlupfile == string.Empty)
                    {
                        notifyMsg.Text = ocr["Error: Please select an xml file to import"];
                    }
                    else
                    {
                        // CheckFileExtension returns an empty string when the extension is
                        // allowed, otherwise the message to show.
                        string sMsg = OCString.CheckFileExtension("xml", xmlupfile);
                        if (sMsg != string.Empty)
                        {
                            notifyMsg.Text = sMsg;
                        }
                        else
                        {
                            try
                            {
                                // TempFileCollection.AddExtension returns a temp-directory path
                                // with the given extension, and Delete below removes it once the
                                // import has been handled.
                                System.CodeDom.Compiler.TempFileCollection tempFiles = new System.CodeDom.Compiler.TempFileCollection();
                                string filename = tempFiles.AddExtension("xml");
                                xmlUpload.PostedFile.SaveAs(filename);
                                Service.Contacts contacts = new Service.Contacts(filename);
                                OCServiceReturnStatus status = OCServiceReturnStatus.Success;
                                // Success shows a confirmation, Failed is reported as a permission
                                // problem, and any other status is reported as a bad XML file.
                                status = contacts.AddNewDb(SessionSettings.GetConfigureInfo());
                                switch (status)
                                {
                                    case OCServiceReturnStatus.Success:
                                        notifyMsg.Visible = true;
                                        notifyMsg.IsError = false;
                                        notifyMsg.Text = ocr["Successfully imported the XML file"];
                                        break;
                                    case OCServiceReturnStatus.Failed:
                                        notifyMsg.Visible = true;
                                        notifyMsg.Text = ocr["Error: You do not have permission to update the contact"];
                                        break;
                                    default:
                                        notifyMsg.Visible = true;
                                        notifyMsg.Text = ocr["Error: Invalid or incorrect input Xml File"];
                                        break;
                                }
                                tempFiles.Delete();
                            }
                            catch (Exception ex)
                            {
                                // The exception is logged and its message is appended to the
                                // user-facing error.
                                OCLogger.WriteException(ex);
                                notifyMsg.Text = ocr["Error: Invalid Parameter Values: "] + ex.Message;
                            }
                        }
                    }
                    break;
                case "ImportCRM":
                    string csvUpfile = fileUpload.PostedFile.FileName.Trim();
                    if (csvUpfile == string.Empty)
                    {
                        notifyMsg.Text = ocr["Error: Please select a file to import"];
                        notifyMsg.Visible = true;
                    }
                    else
                    {
                        string extensionMsg = OCString.CheckFileExtension("csv,txt", csvUpfile);
                        if (extensionMsg != string.Empty)
                        {
                            notifyMsg.Text = extensionMsg;
                            notifyMsg.Visible = true;
                        }
                        else
                        {
                            notifyMsg.Visible = false;
                            // The path is fixed per entity and group, so a file left by an earlier
                            // import is removed first; if that fails the method returns without
                            // uploading or redirecting.
                            string path = MetaConstants.GetMetaCsvPath(me, groupId);

                            try
                            {
                                if (System.IO.File.Exists(path))
                                    System.IO.File.Delete(path);
                            }
                            catch
                            {
                                notifyMsg.Text = string.Format("{0}{1}{2}", ocr["Temporary File: "], path,
                                    ocr[" cannot be removed"]);
                                notifyMsg.Visible = true;
                                return;
                            }


                            // The import page reads the uploaded file from this same path, after
                            // the redirect below.
                            UpDownLoad.UploadAs(fileUpload.PostedFile, path);
                            string skip = string.Empty;
                            if (me == MetaConstants.MetaEntity.Lead || me == MetaConstants.MetaEntity.Company)
                            {
                                // Duplicate settings come from the control shown in SetVisibility
                                // for the same two entities.
                                skip = duplicateCSV.GetValues();
                            }
                            // An empty value becomes "&skp=", so import.aspx always gets a skp
                            // parameter. A non-empty value is appended as-is and so must begin
                            // with its own "&"; e.g. entity 2, group 5 with no settings gives
                            // "crm/import.aspx?mid=2&eid=5&skp=".
                            skip = skip.Equals(string.Empty) ? "&skp=" : skip;
                            // Response.Redirect ends the current response, so the break after this
                            // branch is reached only on the error paths.
                            Response.Redirect(ocr.AppPath(string.Format("crm/import.aspx?mid={0}&eid={1}{2}", ((int)me).ToString(),
                            groupId.ToString(), skip)));
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// This function returns the string to be exported as stream to CSV file.
        /// </summary>
        /// <param name="isFiltered"> Specifies whether this is a filtered export </param>
        /// <param name="id">The id of the filter, -1 if not filtered</param>
        /// <returns></returns>
        private string GetExportString(bool isFiltered, int id)
        {
            // Builds the CSV text in three steps: fetch a dataset whose first table describes
            // columns and whose second holds data, rename the working table's columns from that
            // description, then write a header line and one line per row.
            StringBuilder exportString = new StringBuilder();
            notifyMsg.Visible = false;

            MetaConstants.MetaType type;
            DataRow row;
            DataSet data;

            if (isFiltered)
            {
                // When "output all fields" is ticked, the filter is run through GetDataByFilter;
                // otherwise it goes through the filter search with an empty search string.
                if (chkOutputAllFields.Checked)
                {
                    data = new MetaDB().GetDataByFilter(me, groupId, id, -1, false, false, SessionSettings.GetConfigureInfo(), true);
                }
                else
                {
                    data = new MetaDB().GetDataByFilterSearch(me, groupId, id, -1, false, false, SessionSettings.GetConfigureInfo(), string.Empty);
                }
            }
            else
            {
                data = new MetaDB().GetDataAll(me, groupId, SessionSettings.GetConfigureInfo());
            }

            bool firstTime;
            // Rows are written from this table, while the column metadata and counts are still
            // read from the original dataset.
            DataTable table = MetaConvert.RefreshDataSet(data);
            int itemsCount;

            // Add the tags column if requested
            if (chkTags.Checked)
            {
                // The tag column goes at the end. The row loop finds it at index
                // Tables[1].Columns.Count, so the table must have exactly that many columns before
                // this add.
                DataColumn newTagColumn = new DataColumn("Tags", typeof(string));
                table.Columns.Add(newTagColumn);
            }

            #region Get Column Names
            // Metadata row i renames column i of the table; LinkButton entries keep their existing
            // column name.
            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                row = data.Tables[0].Rows[i];
                type = (MetaConstants.MetaType)(short)row["type"];

                if (type != MetaConstants.MetaType.LinkButton)
                {
                    table.Columns[i].ColumnName = (string)row["name"];
                }
            }
            #endregion

            if (chkTags.Checked)
            {
                // Runs after renaming because AddTags reads each row's key from a column named
                // "id".
                AddTags(ref table);
            }

            #region Append the columns names to the string
            // Header names are joined with ", " (comma and space), while the data rows below use a
            // bare ",".
            firstTime = true;
            foreach (DataColumn dc in table.Columns)
            {
                if(!firstTime)
                {
                    exportString.Append(", ");
                }
                exportString.Append(dc.ColumnName);
                firstTime = false;
            }
            #endregion
            exportString.Append("\r\n");

            #region Append the row values to the string
            // Example: 8 data columns with tags ticked gives itemsCount 9, and index 8 is the tag
            // column.
            itemsCount = data.Tables[1].Columns.Count;
            if (chkTags.Checked) // Include the Tag column
            {
                itemsCount++;
            }
            foreach (DataRow dr in table.Rows)
            {
                firstTime = true;
                for (int i = 0; i < itemsCount; i++)
                {
                    if(!firstTime)
                    {
                        exportString.Append(",");
                    }
                    if(i == data.Tables[1].Columns.Count)
                    {
                        // The tag column is written raw because AddTags has already quoted any
                        // value containing commas.
                        exportString.Append((string)dr[i]);
                    }
                    else
                    {
                        // GetMetaValue formats the cell using the metadata for column i, and the
                        // result is then escaped for CSV.
                        exportString.Append(OCString.ConvertToCsvString(MetaSelectSet.GetMetaValue(data, dr[i], i)));
                    }
                    firstTime = false;
                }
                exportString.Append("\r\n");
            }
            #endregion

            return exportString.ToString();
        }

        /// <summary>
        /// Fills the Tags column with one database lookup per row. Tags are written as "Group-Name"
        /// joined by commas, and the whole value is quoted when it holds more than one. Example:
        /// Region/North and Region/South give "\"Region-North,Region-South\""; a row with no tags
        /// gets "".
        /// </summary>
        private void AddTags(ref DataTable dtTable)
        {
            string strTags = string.Empty;
            BusinessConstants.ObjectType type = MetaConstants.GetObjectTypeFromEntity(this.me);
            LorriLia.DBLayer.Framework.TagDB tagDB = new LorriLia.DBLayer.Framework.TagDB();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                List<TagInfo> tagRows = tagDB.GetTagsForObject(type, Convert.ToInt32(dtTable.Rows[i]["id"]));
                foreach (TagInfo tagInfo in tagRows)
                {
                    strTags = string.IsNullOrEmpty(strTags) ? GetTagName(tagInfo.TagGroupName, tagInfo.TagName)
                         : string.Format("{0},{1}", strTags, GetTagName(tagInfo.TagGroupName, tagInfo.TagName));
                }
                if (strTags.Contains(","))
                    strTags = string.Format("\"{0}\"", strTags);
                dtTable.Rows[i]["Tags"] = strTags;
                // Reset so the next row does not inherit this row's tags.
                strTags = string.Empty;
            }
        }

        private string GetTagName(string TagGroupName, string TagName)
        {
            // Group and tag are joined with a hyphen, e.g. ("Region", "North") gives
            // "Region-North".
            return string.Format("{0}-{1}", TagGroupName, TagName);
        }
        #endregion
    }
    #endregion

    #region Taglist

    public class Util
    {
        /// <summary>
        /// Points the link at the tag selection page, carrying the entity's query string. The link
        /// is hidden without TagEdit permission, and otherwise reads "Add" or "Edit" depending on
        /// whether tags exist. A new table row starts each time the group name changes from the
        /// previous tag, so tags must arrive ordered by group to show each group once.
        /// </summary>
        internal static void RenderTags(HyperLink hyperLink,
            Panel tagPanel, MetaQueryString metaQueryString)
        {
            OCResources ocr = new OCResources();

            hyperLink.NavigateUrl = metaQueryString.ToString(ocr.AppPath("general/Tag/SelectTags.aspx"));
            BusinessConstants.ObjectType objectType = MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me);
            int id = metaQueryString.PrimaryKey;
            LorriLia.DBLayer.Framework.TagDB tagDB = new LorriLia.DBLayer.Framework.TagDB();
            List<TagInfo> tagRows = tagDB.GetTagsForObject(objectType, id);
            if (!SessionSettings.IsAllowed(AccessFunction.TagEdit))
                hyperLink.Visible = false;
            else
                hyperLink.Text = tagRows.Count == 0 ? ocr["Add"] : ocr["Edit"];
            string oldTagGroupName = string.Empty;
            // Starting label, replaced when the first group's row is created.
            HtmlGenericControl tagNameLabel = new HtmlGenericControl("label");
            HtmlTable table = new HtmlTable();
            tagPanel.Controls.Add(table);
            foreach (TagInfo tagInfo in tagRows)
            {
                if (tagInfo.TagGroupName != oldTagGroupName)
                {
                    HtmlTableRow tableRow = new HtmlTableRow();
                    table.Controls.Add(tableRow);
                    HtmlTableCell tableCell = new HtmlTableCell();
                    tableRow.Controls.Add(tableCell);

                    // The "!Ungrouped Tags" group gets no bold heading, and its tag names are not
                    // indented.
                    if (tagInfo.TagGroupName != "!Ungrouped Tags")
                    {
                        Panel tagGroupNamePanel = new Panel();
                        tableCell.Controls.Add(tagGroupNamePanel);
                        tagGroupNamePanel.Attributes.Add("style", "font-weight:bold;");
                        tagNameLabel = new HtmlGenericControl("label");
                        tagGroupNamePanel.Controls.Add(tagNameLabel);
                        tagNameLabel.InnerHtml = System.Web.HttpUtility.HtmlEncode(tagInfo.TagGroupName);
                    }

                    oldTagGroupName = tagInfo.TagGroupName;
                    Panel tagNamePanel = new Panel();
                    tableCell.Controls.Add(tagNamePanel);
                    tagNamePanel.Attributes.Add("style", "margin-left:2px");
                    tagNameLabel = new HtmlGenericControl("label");
                    tagNamePanel.Controls.Add(tagNameLabel);
                }
                // Tags in the same group share one label, separated by line breaks.
                if (tagNameLabel.InnerHtml.Length > 0)
                {
                    tagNameLabel.InnerHtml += "<br/>";
                }
                // Tag names are HTML-encoded because InnerHtml is rendered as markup; grouped tags
                // get a two-space indent.
                string strTagName = System.Web.HttpUtility.HtmlEncode(tagInfo.TagName);
                if (tagInfo.TagGroupName != "!Ungrouped Tags")
                {
                    strTagName = "&nbsp;&nbsp; " + strTagName;
                }
                tagNameLabel.InnerHtml += strTagName;
            }
        }
    }
    #endregion
}
