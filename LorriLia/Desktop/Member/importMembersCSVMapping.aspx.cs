/*
 * Runs the second step of the CSV import. It reads back the file the upload page saved for the
 * current group and user, and hands its text to the mapping control together with the mandatory
 * and blocked field lists. On Continue it imports the mapped rows and shows the per-row result in
 * a grid. The user option and send-password flag arrive in the query string from the upload page
 * and are passed to the import call unchanged, and Ok returns to the group list.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Sync;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Module = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Desktop.Member

{
    public class importMembersCSVMapping : OCPage
    {
        protected string helpurl = string.Empty;
        protected new OCResources ocr;

        protected Menus menuup;
        protected Notify notifyMsg;
        protected ImportCSVMapping csvMapping;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource zenrenoResources1;
        protected Label lblScreenTitle;
        protected HtmlTable tblMain;
        protected OcButton btnContinue;
        protected HyperLink btnCancel;
        protected HtmlTable tblResult;
        protected OCGrid grdResultList;
        protected OcButton btnOk;

        /// <summary>
        /// Overwritten in Page_Init, where Convert.ToInt32 turns a missing opt into 0 rather than
        /// this default.
        /// </summary>
        private int selectedOption = LorriLia.Utils.Constants.NotAvailable;
        private bool sendPassword = false;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            grdResultList.AllowPaging = false;
            selectedOption = Convert.ToInt32(Request.QueryString["opt"]);
            // A missing or empty sendpwd means false; any other value must be "true" or "false" in
            // any case, or Convert.ToBoolean throws.
            sendPassword = Request.QueryString["sendpwd"] != null && Request.QueryString["sendpwd"] != String.Empty ? Convert.ToBoolean(Request.QueryString["sendpwd"]) : false;
            btnCancel.NavigateUrl = ocr.AppPath("desktop/member/importMembersCSV.aspx");
            tblResult.Visible = false;
            // Must match the name the upload page writes. The file is read on every request,
            // postbacks included, so the mapping control has its data before the Continue handler
            // runs; a missing file makes the FileStream constructor throw.
            String fileName = OCConvert.ToUploadGroupPath(String.Format("{0}\\{0}_{1}_importUserData.csv", SessionSettings.GroupId, SessionSettings.UserId)); 
            var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            var sr = new StreamReader(fs);
            String csvData = sr.ReadToEnd();
            fs.Close();

            OCUserInfo oc = new OCUserInfo();
            ImportExportDB adb = new ImportExportDB();

            csvMapping.csvObject = oc;
            csvMapping.csvData = new OCCsvData(csvData);
            csvMapping.messageStr = ocr["Use the dropdown to select the field from the .csv file that closely matches the label with LorriLia database. This will ensure that the data from the .csv file is imported correctly into the LorriLia database."];
            var manFields = new ArrayList();
            manFields.Add("Email_Address");
            manFields.Add("First_Name");
            manFields.Add("Last_Name");
            // Without LDAP authentication the LDAP account name is blocked from mapping; with it,
            // that field joins Email_Address, First_Name and Last_Name as mandatory.
            if (!AppSettings.IsLdapAuthentication)
            {
                csvMapping.mandatoryFields = manFields;
                var blockFields = new ArrayList();
                blockFields.Add("Ldap_Account_Name");
                csvMapping.blockedFields = blockFields;
            }
            else
            {
                manFields.Add("Ldap_Account_Name");
                csvMapping.mandatoryFields = manFields;
            }
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.importing_users_from_csv_files");
            SetFramework(false, (int)Module.User, ocr["Import Users - CSV File"], helpurl, "");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        private void clickButton(object sender, CommandEventArgs e)
        {
            notifyMsg.Visible = false;
            // An invalid mapping stops the import here; this method only shows the notify control
            // and does not set its text.
            if (!csvMapping.isValidMapping())
            {
                notifyMsg.Visible = true;
                return;
            }
            ImportExportDB adb = new ImportExportDB();
            ArrayList usersList = csvMapping.GetMappedData();
            // The returned table is bound to the result grid as is; paging was turned off in
            // Page_Init, so every row shows on one page.
            DataTable dt = adb.ImportMembersFromCsv(usersList, selectedOption, sendPassword, SessionSettings.GroupId, SessionSettings.IsAdmin, SessionSettings.UserId);
            // Hides the mapping step and shows the result table, switching the page to its result
            // state for this response.
            csvMapping.Visible = false;
            tblMain.Visible = false;
            tblResult.Visible = true;
            grdResultList.DataSource = dt;
            grdResultList.DataBind();
            lblScreenTitle.Text = ocr["Result of Import"];
        }

        private void btnOk_Command(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("Desktop/member/groupList.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnOk.Command += new CommandEventHandler(btnOk_Command);
            btnContinue.Command += new CommandEventHandler(clickButton);
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            PreRender += new EventHandler(Page_PreRender);
        }
    }
}
