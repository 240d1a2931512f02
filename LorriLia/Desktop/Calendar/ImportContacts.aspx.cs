using System;
using System.CodeDom.Compiler;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Service;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>
    /// Imports calendar events: the ocXml files that ExportContacts writes (group or private
    /// events); the vCalendar and CSV choices go on to the calendar's import page for that type.
    /// </summary>
    public class ImportContacts : OCPage
    {
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.UserControl.FloMenu flo;
        protected Label errLabel;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected RadioButton radVCalendarImport;
        protected RadioButton radCSVImport;
        protected RadioButton radXmlGroupImport;
        protected HtmlInputFile fileUpload;
        protected RadioButton radXmlPrivateImport;
        protected HtmlInputFile fileUpload1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnImportContinue;
        protected LorriLia.Component.Web.UI.OcSmallButton hypImportCancel;
        protected Label lblSuccess;

        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            ocr = new OCResources();

            hypImportCancel.NavigateUrl = ocr.AppPath("desktop/calendar/ImportExport.aspx");
            radXmlGroupImport.Text = "Import Group Events from Xml File (ocXml format)";
            radXmlPrivateImport.Text = "Import Private Events from Xml File (ocXml format)";
            flo.Level0 = ocr["Import Events"];
            flo.Level1 = ocr["Import/Export"];
            flo.Level1Url = ocr.AppPath("desktop/calendar/ImportExport.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The ocXml link of the import/export page opens this page on the group import.
            if (!IsPostBack && Request.QueryString["file"] == "ocXml")
            {
                radXmlGroupImport.Checked = true;
                radVCalendarImport.Checked = false;
            }
            errLabel.Visible = false;
            lblSuccess.Visible = false;
            menuup.Select(3);

            string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(3).Text, helpurl, string.Empty);
        }

        public void OnImportContinueCommand(object source, CommandEventArgs e)
        {
            if (radVCalendarImport.Checked)
            {
                Response.Redirect(ocr.AppPath("desktop/calendar/calImport.aspx?type=vcal"));
            }
            else if (radCSVImport.Checked)
            {
                Response.Redirect(ocr.AppPath("desktop/calendar/calImport.aspx?type=csv"));
            }
            else if (radXmlGroupImport.Checked)
            {
                ImportXml(fileUpload, true);
            }
            else if (radXmlPrivateImport.Checked)
            {
                ImportXml(fileUpload1, false);
            }
        }

        private void ImportXml(HtmlInputFile upload, bool isGroup)
        {
            string fileName = upload.PostedFile == null ? string.Empty : upload.PostedFile.FileName.Trim();
            string message = fileName == string.Empty ? ocr["Error: Please select an xml file to import"] : OCString.CheckFileExtension("xml", fileName);
            if (message != string.Empty)
            {
                ShowError(message);
                return;
            }

            TempFileCollection tempFiles = new TempFileCollection();
            try
            {
                // The services read an ocXml file from disk, checked against their schema.
                string xmlFile = tempFiles.AddExtension("xml");
                upload.PostedFile.SaveAs(xmlFile);
                ConfigureInfo session = SessionSettings.GetConfigureInfo();
                if (isGroup)
                {
                    new GroupEvents(xmlFile).AddNewDb(session);
                }
                else
                {
                    new PrivateEvents(xmlFile).AddNewDb(session.GroupId, session.UserId, session.UserTzInfo);
                }
                lblSuccess.Text = ocr["Successfully imported the XML file"];
                lblSuccess.Visible = true;
            }
            catch (Exception ex)
            {
                OCLogger.WriteException(ex);
                ShowError(ocr["Error: Invalid or incorrect input Xml File"] + ": " + ex.Message);
            }
            finally
            {
                tempFiles.Delete();
            }
        }

        private void ShowError(string message)
        {
            errLabel.Text = message;
            errLabel.Visible = true;
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnImportContinue.Command += new CommandEventHandler(this.OnImportContinueCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
