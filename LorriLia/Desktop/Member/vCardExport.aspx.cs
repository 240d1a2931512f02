/*
 * Serves a page that exports the members of a folder as a vCard download. OnInit reads the folder
 * from the query string on every request, postbacks included, so the export button's postback
 * still knows which folder to use. The click handler checks that value, builds the card text in
 * exportToVCard and hands it to the download helper as contacts.vcf. Rows come from a stored
 * procedure, are HTML-decoded column by column and are fed to VCardExporter under the column keys
 * listed in GetFields. Any exception along the way becomes a message on notifyMsg instead of a
 * download.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Principal;


namespace LorriLia.Desktop.Member
{
    public partial class VCardExport : General.OCPage
    {
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Set on every load because btnExport has view state disabled and would not keep the
            // attribute; the script shows a progress window before the postback.
            btnExport.Attributes["onclick"] = "containerLoader('progwin','Exporting data. Please wait...');";
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit runs first, then getQueryString must run before the Load and Click
            // events, since btnExport_Click reads the folder fields it sets.
            base.OnInit(e);
            getQueryString();
            if (!this.IsPostBack)
            {
                // Only the first request loads data; postbacks skip it.
                loadData();
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.Load += new System.EventHandler(this.Page_Load);

        }

        /// <summary>
        /// A new page instance serves each request, so these start null every time and are filled
        /// only by getQueryString.
        /// </summary>
        private string folderPath, folderName;

        private void getQueryString()
        {
            // Both keys must be present; if either is missing, neither field is set and exportData
            // later reports the folder as missing.
            if ((Request.QueryString["d"] != null) && (Request.QueryString["f"] != null))
            {
                folderPath = Request.QueryString["d"].ToString();
                folderName = Request.QueryString["f"].ToString();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Type 1 is the only format exportData acts on.
            exportData(1);
        }

        private void exportData(int exportType)
        {
            try
            {
                if ((exportType.ToString() != null) && (exportType.ToString() != ""))
                {
                    // A null or empty folder name goes to the message branch below, so no download
                    // is attempted.
                    if (!string.IsNullOrEmpty(folderName))
                    {
                        if (exportType == 1)
                        {
                            // Any other type value passes the checks but produces no download and
                            // no message.
                            LorriLia.Utils.UpDownLoad.Download("contacts.vcf", exportToVCard(), "text/x-vcard");
                        }
                    }
                    else
                    {
                        notifyMsg.ShowMessageNotification("Selected folder '" + folderName + "' does not exists.");
                        return;
                    }
                }
                else
                {
                    notifyMsg.ShowMessageNotification("No export format was selected. Please select an export type.");
                    return;
                }
            }
            catch (Exception Ex)
            {
                // Errors from the data query, the exporter or the download are shown to the user
                // rather than surfacing as an error page.
                notifyMsg.ShowMessageNotification(Ex.Message);
                return;
            }
        }

        #region exporting members code
        private string GetFields()
        {
            // Each comma-separated entry pairs a column key with a label; the keys on the left
            // match the first argument of each UEL built in exportToVCard, so renaming one means
            // changing both places.
            return "LastName  - Last Name,"
                    + "FirstName - First Name,"
                    + "Phone - Home Phone,"
                    + "CellPhone - Cell ,"
                    + "HomeAddress - Home Address , HomeCity - Home City, HomeProvince - Home Province, HomeZIP - Home ZIP, HomeCountry - Home Country,"
                    + "Email1 - Email";
        }

        private string exportToVCard()
       {
           // Calls the stored procedure with the folder name and export type 1; only the first
           // table of the result is read.
           DataSet lstData = lib.MemberData.GetData(lib.globals.GetConstStr("SQLCONSTORG"),
                     "spOCP_LIST_dsMemberExportVCard_VQUERY",
                     "pMemberExportData", folderName,
                     "pMemberExportType", "1");
       
           VCardExporter exporter = new VCardExporter(GetFields());

       // One record is added per row, in the order the procedure returns them.
       for (int i = 0; i < lstData.Tables[0].Rows.Count; ++i)
       {
            //decode values from html 
            string email = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["Email1"].ToString());
            // Each column is HTML-decoded before going into the card; a DBNull column becomes an
            // empty string through ToString.
            string homeAddr = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["HomeAddress"].ToString());
            string homeCity = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["HomeCity"].ToString());
            string homeState = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["HomeProvince"].ToString());
            string homeCountry = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["HomeCountry"].ToString());
            string homeZip = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["HomeZIP"].ToString());
            string homePhone = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["Phone"].ToString());
            string cellPhone = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["CellPhone"].ToString());
            string first = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["FirstName"].ToString());
            string last = System.Web.HttpUtility.HtmlDecode(lstData.Tables[0].Rows[i]["LastName"].ToString());

            exporter.AddRecord(new UEL("Email1",email),
                            new UEL("HomeAddress",homeAddr),
                            new UEL("HomeCity",homeCity),
                            new UEL("HomeProvince", homeState),
                            new UEL("HomeCountry", homeCountry),
                            new UEL("HomeZIP", homeZip),
                            new UEL("Phone", homePhone),
                            new UEL("CellPhone", cellPhone),
                            new UEL("FirstName", first),
                            new UEL("LastName", last)
                );
        }

       // Returns the exporter's text for all records added above.
       return exporter.ToString();
    }
    #endregion
    }
}
