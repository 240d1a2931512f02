/*
 * Reads the CSV file this user previously uploaded to the group's upload folder and hands it to a
 * field-mapping control. When Continue is pressed with a valid mapping, the mapped rows are
 * imported into the address book named in the query string, and the mapping screen is replaced by
 * a results grid. The file is read in Page_Init on every request, postbacks included, so the
 * mapping control has its data, its target object and the list of fields it must not map before
 * any click handler runs. The Cancel and OK links both return to the same address list, keeping
 * the book id, filter and name.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Telerik.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.UserControl;
using System.IO;


using LorriLia.BusinessLayer.Sync;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.AddressBook
{
    public class ImportCSVMapping : OCPage
    {
        protected OCResources ocr;
        protected Notify notifyMsg;
        /// <summary>
        /// Init always overwrites this initial value from the opt parameter. It is later passed
        /// unchanged to the CSV import as the import option.
        /// </summary>
        private int selectedOption = Constants.NotAvailable;
        protected int addressbookId;
        protected string filterv = string.Empty;
        protected string name;
        protected string helpurl = string.Empty;
        protected ListMenus menuup;
        protected LorriLia.General.ImportCSVMapping csvMapping;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblScreenTitle;
        protected HtmlTable tblMain;
        protected OcButton btnContinue;
        protected HyperLink btnCancel;
        protected HtmlTable tblResult;
        protected OCGrid resultList;
        protected OcButton btnOk;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Convert.ToInt32 turns a missing parameter into 0 and throws on non-numeric text. The
            // same holds for id on the next line.
            selectedOption = Convert.ToInt32(Request.QueryString["opt"]);
            addressbookId = Convert.ToInt32(Request.QueryString["id"]);
            filterv = Request.QueryString["filterv"] == null ? string.Empty : Request.QueryString["filterv"];
            name = Request.QueryString["name"];

            // Carries id, filterv and name back so the address list reopens on the same book,
            // filter and name.
            string cancelURL = string.Format("{0}?id={1}&filterv={2}&name={3}", ocr.AppPath("desktop/addressbook/addressList.aspx"), addressbookId, filterv, name);

            btnCancel.NavigateUrl = cancelURL;
            // After a finished import, OK leads to the same place as Cancel.
            btnOk.NavigateUrl = btnCancel.NavigateUrl;

            resultList.Columns[0].HeaderText = ocr["Name"];
            resultList.Columns[1].HeaderText = ocr["Email Address"];
            resultList.Columns[2].HeaderText = ocr["Status"];

            // The results table stays hidden until clickButton makes it visible after a successful
            // import.
            tblResult.Visible = false;

            // The file name combines group and user, so each user in a group has one pending
            // import file. For example, group 7 and user 42 give "7\7_42_importUserData.csv",
            // which ToUploadGroupPath then resolves. FileMode.Open throws if the file does not
            // exist.
            string fileName = OCConvert.ToUploadGroupPath(SessionSettings.GroupId.ToString() + "\\" + SessionSettings.GroupId.ToString() + "_" + SessionSettings.UserId.ToString() + "_importUserData.csv");
            FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            StreamReader streamReader = new StreamReader(fStream);
            // The whole file is read into one string. OCCsvData parses it below.
            string csvData = streamReader.ReadToEnd();
            fStream.Close();

            OCUserInfo csvObject = new OCUserInfo();
            ImportExportDB importUserDB = new ImportExportDB();

            csvMapping.csvObject = csvObject;
            csvMapping.csvData = new OCCsvData(csvData);
            csvMapping.messageStr = ocr["Use the dropdown to select the field from the .csv file that closely matches the label with LorriLia database. This will ensure that the data from the .csv file is imported correctly into the LorriLia database."];
            // The names in this list are handed to the mapping control as blockedFields.
            ArrayList alBlockedFields = new ArrayList();
            alBlockedFields = new ArrayList();
            alBlockedFields.Add("Ldap_Account_Name");
            alBlockedFields.Add("Password");
           
            csvMapping.blockedFields = alBlockedFields;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Import.Importing_from_CSV_and_vCard_files.html");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook, "Import CSV Mapping", helpurl, "");
            this.menuup.Select(3);
        }

        /// <summary>
        /// Does nothing unless the mapping control reports a valid mapping, so an invalid mapping
        /// leaves the mapping screen in place. On success the mapped rows, the import option and
        /// the book id go to the database layer. The DataTable it returns fills the results grid,
        /// and the mapping UI is hidden.
        /// </summary>
        private void clickButton(object sender, CommandEventArgs e)
        {
            if (csvMapping.isValidMapping())
            {
                ImportExportDB importUserDB = new ImportExportDB();
                ArrayList alMappedData = csvMapping.GetMappedData();

                DataTable dtResult = importUserDB.ImportAddressBookEntriesFromCsv(alMappedData, selectedOption, addressbookId);

                csvMapping.Visible = false;
                tblMain.Visible = false;
                tblResult.Visible = true;

                resultList.DataSource = dtResult;
                resultList.DataBind();
            }
        }

        /// <summary>
        /// Only stores the new page index on the grid that raised the event.
        /// </summary>
        protected void resultList_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or Page_Init would never
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnContinue.Command += new CommandEventHandler(clickButton);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            resultList.PageIndexChanged += new GridPageChangedEventHandler(resultList_PageIndexChanging);
        }
    }
}
