/*
 * Lets a user create a new tracker binder in one of four ways: from a template, by uploading an
 * XML specification, by copying an existing binder, or by importing an ocXML file. On the first
 * load, showProjectTypes fills the radio list and the binder combobox. Page_PreRender shows the
 * upload field, the combobox or the rendered help, depending on the selected option. The create
 * button routes to ItemClick, which validates the input and capability, creates the project and
 * redirects to SaveUrl; every failure is reported on notifyMsg through showError.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;               // For XslCompiledTransform class...
using System.Xml.XPath;             // For XPathDocument class...
using System.Xml;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Tracker
{
    public partial class NewProjectCtrl : System.Web.UI.UserControl
    {
        protected System.Data.DataView dvGroupBar;
        protected System.Data.DataView dvAdminGrid;
        protected OCResources ocr;		//Instance of Resources Class...

        /// <summary>
        /// Project table read from the data file in showProjectTypes; each row's Project_id becomes
        /// a radio value and its Type becomes the label.
        /// </summary>
        private DataTable dTypes;						//All the templates that are available will be listed here... 
        private String xmlSchemaFile;               //default schema file to be used...
        /// <summary>
        /// Holds the raw help stylesheet text read in Page_Init; ShowHelp replaces it with the
        /// formatted text.
        /// </summary>
        private String xsltString;                  //Used for the help of the templates...
        protected UserControl.GuardWarning free;
        /// <summary>
        /// When IsAllowed is false, only the radio option with value "0" may be created; Page_Load,
        /// Page_PreRender and ItemClick all check this.
        /// </summary>
        private Capability capability;
        private String xmlDataFile;                 //default data file to be used...
        protected UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
        protected System.Web.UI.WebControls.Label loc3;
        protected System.Web.UI.WebControls.TextBox txtProjName;
        protected System.Web.UI.WebControls.RequiredFieldValidator valTxtProjNameReq;
        protected System.Web.UI.HtmlControls.HtmlTableCell cellType;
        protected System.Web.UI.WebControls.Label loc4;
        protected System.Web.UI.WebControls.RadioButtonList radList;
        protected System.Web.UI.HtmlControls.HtmlInputFile fileUpload;
        protected Component.Web.UI.OCCombobox ddlProjects;
        protected LorriLia.Component.Web.UI.OcButton btnCreate;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divCellHelp;
        protected System.Web.UI.HtmlControls.HtmlTableCell cellHelp;

        /// <summary>
        /// Set by the hosting page. ItemClick appends "&amp;id=...&amp;name=..." to it, so it is
        /// expected to already carry a query string.
        /// </summary>
        public string SaveUrl = String.Empty;
        public string CancelUrl = String.Empty;
        /// <summary>
        /// These codes double as creation results: ItemClick compares the returned project id
        /// against -1 and -2 to choose a message.
        /// </summary>
        enum ErrorType
        {
            Binder_Could_Not_Be_Saved = -1,
            Binder_With_Same_Name = -2,
            Binder_General_Error = -10,
            Template_Not_Selected = -11,
            File_Name_Not_Specified = -12,
            Cannot_Read_Xml = -14,
            File_Should_Have_Xml_Extension = -15,
            Illegal_Characted_In_Binder_Name = -20

        }
        /// <summary>
        /// Runs before Load, so the schema, data and help paths are resolved before
        /// showProjectTypes, ShowHelp or ItemClick read them; Init is wired by InitializeComponent
        /// in OnInit.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs args)
        {
            ocr = new OCResources();
            xmlSchemaFile = ocr.ResourceDiskPath("tracker/tracker.xsd");
            xmlDataFile = ocr.ResourceDiskPath("tracker/tracker.xml");
            xsltString = OCFile.ReadTextFile(ocr.ResourceDiskPath("tracker/trackerPrint.xslt"));
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.CreateBinder_subscription);
        }

        //================================================================================
        // Page_Load: The UserControl is created...
        //================================================================================
        protected void Page_Load(Object sender, EventArgs e)
        {
            // On postbacks the radio list and combobox keep their items through view state, so
            // they are filled only once.
            if (!IsPostBack)
            {
                // initilaize the combobox items.
                showProjectTypes();
            }
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }

            hypCancel.NavigateUrl = CancelUrl;
        }

        /// <summary>
        /// Runs after the click handlers, so visibility follows the final selection. Everything
        /// optional is hidden first, and then only the part for the selected value is shown.
        /// </summary>
        protected void Page_PreRender(Object sender, EventArgs e)
        {
            fileUpload.Visible = false;
            ddlProjects.Visible = false;

            cellHelp.Visible = false;
            divCellHelp.Visible = false;

            // With no selection, nothing but the always-visible controls is shown.
            if (radList.SelectedItem != null)
            {
                switch (radList.SelectedItem.Value)
                {

                    case "-1":
                        fileUpload.Visible = true;
                        break;

                    // "-2" is the copy-from-binder option, so only the binder combobox is needed.
                    case "-2":
                        ddlProjects.Visible = true;
                        break;

                    case "-3": //OCString.XML_FileType_Binder: OCString.XML_FileType_BinderX(for backward compatibility)
                        fileUpload.Visible = true;
                        break;

                    // A real template id is selected, so help is rendered for its type name.
                    default:
                        cellHelp.Visible = true;
                        divCellHelp.Visible = true;
                        string helpType = radList.SelectedItem.Text;
                        // The label carries the help link appended by getHelpHtmlString. For
                        // example, "Bug Tracker&nbsp;<a target=..." becomes "Bug Tracker" before
                        // it is passed to ShowHelp.
                        int helpMarkupStart = helpType.IndexOf("&nbsp;<a target=", StringComparison.Ordinal);
                        ShowHelp((helpMarkupStart >= 0 ? helpType.Substring(0, helpMarkupStart) : helpType).Trim());
                        break;
                }

                // Besides disabling the button, this shows the capability notice for any option
                // other than "0".
                if (!capability.IsAllowed)
                {
                    btnCreate.Enabled = (radList.SelectedItem.Value == "0");
                    if (radList.SelectedItem.Value != "0")
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = capability.NonAdminNotification;
                    }
                    else
                    {
                        notifyMsg.Visible = false;
                    }
                }

            }



        }

        //================================================================================
        // ShowHelp: This methord shows the help on the right hand side; requires an
        //           Xslt predefined file, xml data file and the radiobutton item text
        //           which we want to show
        //================================================================================            
        protected void ShowHelp(string binderType)
        {
            // Applies the help stylesheet, specialised for binderType, to the tracker data file
            // and puts the resulting markup into cellHelp.
            string SerializedDataset;
            XPathDocument xmlXPD = new XPathDocument(xmlDataFile);
            // string.Format substitutes binderType for any {0} placeholder in the stylesheet text
            // before the stylesheet is compiled. Because the field is overwritten, this relies on
            // the field being reloaded in Page_Init on every request.
            xsltString = string.Format(xsltString, binderType);
            using (StringReader XsltReader = new StringReader(xsltString))
            {
                using (XmlReader XslLoaded = XmlReader.Create(XsltReader))
                {
                    XslCompiledTransform xslTrans = new XslCompiledTransform();
                    xslTrans.Load(XslLoaded);

                    using (StringWriter strWriter = new StringWriter())
                    {
                        // Using the stylesheet's own OutputSettings keeps its output method and
                        // encoding choices.
                        using (XmlWriter strXMLWriter = XmlWriter.Create(strWriter, xslTrans.OutputSettings))
                        {
                            xslTrans.Transform(xmlXPD, strXMLWriter);
                            SerializedDataset = strWriter.ToString();
                        }

                    }
                }
            }
            cellHelp.InnerHtml = SerializedDataset;
        }
        private void showError(ErrorType errorId)
        {
            showError(errorId, String.Empty);
        }
        /// <summary>
        /// Builds "&lt;Error&gt; - &lt;text&gt;" from localized resources, and appends " : message"
        /// when message is non-empty. For example, Cannot_Read_Xml with "Root element is missing."
        /// gives the localized "Error - Reading the XML file : Root element is missing.".
        /// </summary>
        private void showError(ErrorType errorId, string message)
        {
            notifyMsg.Visible = true;
            string errString = String.Empty;
            switch (errorId)
            {
                case ErrorType.Binder_Could_Not_Be_Saved:
                    errString = ocr["The binder could not be saved"];
                    break;

                case ErrorType.Binder_With_Same_Name:
                    errString = ocr["A binder with the same name exists in the database"];
                    break;

                case ErrorType.Binder_General_Error:
                    errString = ocr["*** There is an error, please look below for description"];
                    break;

                case ErrorType.Template_Not_Selected:
                    errString = ocr["At least one binder template need to be selected"];
                    break;

                case ErrorType.File_Name_Not_Specified:
                    errString = ocr["Filename should be specified"];
                    break;

                case ErrorType.Cannot_Read_Xml:
                    errString = ocr["Reading the XML file"];
                    break;



                case ErrorType.File_Should_Have_Xml_Extension:
                    errString = ocr["File should have xml extension"];
                    break;
                case ErrorType.Illegal_Characted_In_Binder_Name:
                    errString = ocr["Illegal character(s) in binder name"];
                    break;
            }
            errString = ocr["Error"] + " - " + errString;
            notifyMsg.Text = (message == String.Empty) ? errString : (errString + " : " + message);

        }

        /// <summary>
        /// Checks run in this order: page validators, selection, capability, illegal characters,
        /// then duplicate name. Creation starts only after all of them pass, and any failure
        /// returns early with the message on notifyMsg.
        /// </summary>
        protected void ItemClick(object sender, System.EventArgs e)
        {

            cellHelp.Visible = false;
            divCellHelp.Visible = false;
            notifyMsg.Visible = false;

            if (Page.IsValid == false)
            {
                showError(ErrorType.Binder_General_Error);
                return;
            }



            if (radList.SelectedItem == null)
            {
                showError(ErrorType.Template_Not_Selected);
                return;
            }
            // Repeats the PreRender restriction on the server, so a posted non-"0" value without
            // the capability creates nothing.
            if (!capability.IsAllowed && radList.SelectedItem.Value != "0")
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = capability.NonAdminNotification;
                return;
            }
            // For example, a name like "O'Brien" or one containing a double quote is rejected
            // here.
            char[] illegalCharacters = new char[] { '\'', '"' };
            if (txtProjName.Text.IndexOfAny(illegalCharacters) >= 0)
            {
                showError(ErrorType.Illegal_Characted_In_Binder_Name);
                return;
            }

            int templateSelected = Convert.ToInt32(radList.SelectedItem.Value);
            int projectId = Constants.NotAvailable;
            var ds = new System.Data.DataSet();
            TrackerDB db = new TrackerDB();
            // Rejects an existing name within the current group before any file is read or project
            // created.
            if (db.GetProjectCount(txtProjName.Text, SessionSettings.GroupId) > 0)
            {
                showError(ErrorType.Binder_With_Same_Name);
                return;
            }

            switch (templateSelected)
            {
                // An uploaded XML specification is loaded into a DataSet shaped by the tracker
                // schema, and a project is created from it with template id 0.
                case -1:    //OCString.XML_FileType_Binder: OCString.XML_FileType_BinderX(for backward compatibility)
                    string fileName = fileUpload.PostedFile.FileName.Trim();	//this will have the file name 
                    if (fileName == String.Empty)
                    {
                        showError(ErrorType.File_Name_Not_Specified);
                        return;
                    }
                    // A non-empty result from CheckFileExtension is treated as a mismatch with
                    // "xml".
                    string extension = OCString.CheckFileExtension("xml", fileName);
                    if (extension != String.Empty)
                    {
                        showError(ErrorType.File_Should_Have_Xml_Extension);
                        return;
                    }
                    try
                    {
                        // Reading the schema first makes ReadXml fill the tables defined by
                        // tracker.xsd instead of inferring tables from the upload.
                        ds.ReadXmlSchema(xmlSchemaFile);
                        // The uploaded file is read with DTDs prohibited and no resolver, so any
                        // document that declares a DTD throws and ends up in the catch below.
                        XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                        using (XmlReader uploadReader = XmlReader.Create(fileUpload.PostedFile.InputStream, readerSettings))
                        {
                            ds.ReadXml(uploadReader);
                        }
                        TrackerSyncDB tsDB = new TrackerSyncDB();
                        projectId = tsDB.CreateNewProject(0, txtProjName.Text, ds, SessionSettings.GroupId, SessionSettings.UserId);
                    }
                    catch (Exception ex)
                    {
                        OCLogger.WriteException(ex);
                        showError(ErrorType.Cannot_Read_Xml, ex.Message);
                        return;
                    }



                    break;

                case -2:
                    // Index 0 is the "-- Select a Binder --" placeholder added in
                    // showProjectTypes.
                    if (ddlProjects.SelectedIndex == 0)
                    {
                        showError(ErrorType.Template_Not_Selected);
                        return;
                    }
                    try
                    {
                        ds.ReadXmlSchema(xmlSchemaFile);
                        TrackerSyncDB tsDB = new TrackerSyncDB();
                        // The selected binder's structure is loaded into the schema-shaped
                        // DataSet, and a new project is created from it.
                        tsDB.LoadProjectStructure(ds, Convert.ToInt32(ddlProjects.SelectedItem.Value));
                        projectId = tsDB.CreateNewProject(0, txtProjName.Text, ds, SessionSettings.GroupId, SessionSettings.UserId);
                    }
                    catch (Exception ex)
                    {
                        showError(ErrorType.Cannot_Read_Xml, ex.Message);
                        return;
                    }
                    break;

                case -3:
                    fileName = fileUpload.PostedFile.FileName.Trim();	//this will have the file name 
                    if (fileName == String.Empty)
                    {
                        showError(ErrorType.File_Name_Not_Specified);
                        return;
                    }
                    extension = OCString.CheckFileExtension("xml", fileName);
                    if (extension != String.Empty)
                    {
                        showError(ErrorType.File_Should_Have_Xml_Extension);
                        return;
                    }
                    // CopyFromTemporaryFile returns true when it has already shown an error, so
                    // the method stops there without redirecting.
                    if (CopyFromTemporaryFile(out projectId))
                        return;
                    break;
                default:

                    try
                    {
                        // Template ids come from the data file, so the whole file is loaded and
                        // the selected id is passed to CreateNewProject.
                        ds.ReadXml(xmlDataFile);
                        TrackerSyncDB tsDB = new TrackerSyncDB();
                        projectId = tsDB.CreateNewProject(templateSelected, txtProjName.Text, ds, SessionSettings.GroupId, SessionSettings.UserId);
                    }
                    catch (Exception ex)
                    {
                        showError(ErrorType.Cannot_Read_Xml, ex.Message);
                        return;
                    }
                    break;
            }

            // CreateNewProject signals failure by returning one of the ErrorType codes instead of
            // an id.
            switch (projectId)
            {
                case (int)ErrorType.Binder_With_Same_Name:
                    showError(ErrorType.Binder_With_Same_Name);
                    return;
                case (int)ErrorType.Binder_Could_Not_Be_Saved:
                    showError(ErrorType.Binder_Could_Not_Be_Saved);
                    return;
            }
            // The name is URL-encoded because it is user text placed in the query string.
            Response.Redirect(SaveUrl + @"&id=" + projectId.ToString() + @"&name=" + HttpUtility.UrlEncode(txtProjName.Text));
        }
        /// <summary>
        /// Saves the upload to a temporary .xml file and imports it as an ocXML project under the
        /// typed name. It returns false on success with ProjectId set. On any exception it logs the
        /// exception, shows Cannot_Read_Xml, sets ProjectId to -1 and returns true.
        /// </summary>
        bool CopyFromTemporaryFile(out int ProjectId)
        {
            try
            {
                TempFileCollection plTempFiles = new TempFileCollection();
                // AddExtension yields a temporary file path ending in ".xml" that is registered in
                // the collection, so Delete removes it later.
                string tmpFileName = plTempFiles.AddExtension("xml");
                fileUpload.PostedFile.SaveAs(tmpFileName);
                LorriLia.Service.TrackerProject tracker = new LorriLia.Service.TrackerProject(tmpFileName);
                tracker.AddNewDb(txtProjName.Text, SessionSettings.GetConfigureInfo());
                ProjectId = tracker.OCProject.TrackerProjectInfo.ProjectId;
                plTempFiles.Delete();
            }
            catch (Exception ex)
            {
                OCLogger.WriteException(ex);
                showError(ErrorType.Cannot_Read_Xml, ex.Message);
                ProjectId = (int)ErrorType.Binder_Could_Not_Be_Saved;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Builds the radio options from each Project row, then adds three fixed options with ids
        /// -1, -2 and -3. It also fills the combobox with a placeholder followed by the current
        /// group's binders.
        /// </summary>
        protected void showProjectTypes()
        {
            #region Table of Template Types
            TrackerDB tDB = new TrackerDB();
            DataSet ds = new DataSet();

            try
            {
                // The schema is read before the data here, as ItemClick also does.
                ds.ReadXmlSchema(xmlSchemaFile);
                ds.ReadXml(xmlDataFile);
            }
            catch (Exception ex)
            {
                // A schema or data file that cannot be read stops the control with an OCException
                // that wraps the original error.
                throw new OCException(ExceptionType.Binder_Incorrect_Schema_or_Template_File, ocr["Incorrect Schema or Data File"], ex);				//We have signalled that the File is bad, surely. 			
            }
            dTypes = ds.Tables["Project"];

            DataTable dSource = new DataTable("Projects");
            dSource.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
            dSource.Columns.Add(new DataColumn("name", Type.GetType("System.String")));


            foreach (DataRow dr in dTypes.Rows)
            {
                DataRow newRow;
                newRow = dSource.NewRow();
                newRow["id"] = dr["Project_id"];
                // The help link is appended to the label. Page_PreRender strips it off again to
                // recover the plain type name.
                newRow["name"] = (string)dr["Type"] + getHelpHtmlString(dr["HelpPopUpPath"].ToString());
                dSource.Rows.Add(newRow);
            }
            DataRow newItem;
            // Upload from XML
            newItem = dSource.NewRow();
            // Negative ids cannot collide with template ids only if the data file uses
            // non-negative Project_id values; ItemClick and PreRender branch on these three
            // values.
            newItem["id"] = -1;
            newItem["name"] = @"Upload Binder specification from XML file: " +
                GetSpecificationSchemaAnchor("tracker/tracker.xsd");
            dSource.Rows.Add(newItem);

            // Copy from existing Binder...
            newItem = dSource.NewRow();
            newItem["id"] = -2;
            newItem["name"] = @ocr["Copy specification from existing Binder"];
            dSource.Rows.Add(newItem);

            // Import from OCXML File format
            newItem = dSource.NewRow();
            newItem["id"] = -3;
            newItem["name"] = ocr["Import from ocXML(LorriLia XML) File Format"] +
                GetSpecificationSchemaAnchor("service/OCServiceTrackerProject.xsd");
            dSource.Rows.Add(newItem);
            #endregion
            #region Combobox of Binders...

            //Add all the ComboBoxItems to the GroupedCombo items...            		
            ddlProjects.Items.Add(new OCComboBoxItem(ocr["-- Select a Binder --"], "-1"));


            // The combobox value is the binder's pid, which case -2 in ItemClick converts back to
            // int.
            TrackerDB trackerDB = new TrackerDB();
            DataSet ds1 = trackerDB.GetProjects(SessionSettings.GroupId);
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                ddlProjects.Items.Add(new OCComboBoxItem((string)dr["pName"], dr["pid"].ToString()));
            }

            // The radio values are the "id" column and the texts are the "name" column, including
            // any help-link markup.
            radList.DataSource = dSource.DefaultView;
            radList.DataValueField = "id";
            radList.DataTextField = "name";
            radList.DataBind();
            #endregion


        }
        /// <summary>
        /// Returns an empty string when there is no help path; otherwise it returns "&amp;nbsp;"
        /// followed by a link to the app-relative help file that opens in a new window and shows a
        /// help icon.
        /// </summary>
        string getHelpHtmlString(string helpFileName)
        {
            if (helpFileName == String.Empty) return String.Empty;
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"&nbsp;<a target=""_blank"" href=""");
                sb.Append(ocr.AppPath(helpFileName));
                sb.Append(@""">");
                sb.Append(@"<div border=""0"" ");
                sb.Append(@""">");
                sb.Append("<i class=\"icon-oc-help ImgIcon\"></i>");

                sb.Append("</a>");
                return sb.ToString();
            }

        }
        string GetSpecificationSchemaAnchor(string str)
        {
            return string.Empty; 
        }



        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init; otherwise Page_Init would
        /// not be attached in time and the paths would stay unset.
        /// </summary>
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
        }
        #endregion

        /// <summary>
        /// It needs in this page to process creation of new binder by click of itemtype.There was no other way to do this
        /// ,we do not have server control to use,newly added after form was designed.
        /// </summary> 
        void btnCreate_Click(object sender, EventArgs e)
        {
            ItemClick(sender, e);
        }


    }
}
