/*
 * Imports address book entries from an uploaded vCard file into the book given by the id query
 * parameter, then shows a per-entry result grid. One handler serves both buttons. Import runs the
 * upload through the database layer and keeps the returned table in dt. Ok redirects back to the
 * address list. Page_PreRender runs after the click handlers, and it shows either the upload form
 * or the result view, depending on whether dt was set during the current request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.Desktop.AddressBook
{
    public class ImportVCard : OCPage
    {
        /// <summary>
        /// This is a per-request field, null on every new request. It becomes non-null only when an
        /// import runs in this request, and Page_PreRender uses it to choose the view.
        /// </summary>
        private DataTable dt = null;
        protected MemberImport memImport;
        protected OCResources ocr;
        protected int addressbookId;
        protected string name;
        protected string filterv;
        protected string helpurl = string.Empty;
        protected ListMenus menuup;
        protected Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdResultList;
        protected OcButton btnImport;
        protected HyperLink hypCancel;
        protected OcButton btnOk;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Paging is off, so all import results appear on a single page.
            grdResultList.AllowPaging = false;

            addressbookId = Convert.ToInt32(Request.QueryString["id"]);
            grdResultList.Columns[0].HeaderText = ocr["Name"];
            grdResultList.Columns[1].HeaderText = ocr["Email Address"];
            grdResultList.Columns[2].HeaderText = ocr["Status"];
            // The import control is told not to offer its password option on this page.
            memImport.showPasswordOption = false;

            string cancelURL = string.Format("{0}?id={1}", ocr.AppPath("desktop/addressbook/addressList.aspx"), addressbookId);
            hypCancel.NavigateUrl = cancelURL;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Import.Importing_from_CSV_and_vCard_files.html");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook, "Import vCard Address", helpurl, "");
            this.menuup.Select(3);
        }

        private void clickButton(object sender, CommandEventArgs e)
        {
            int addressFailed = 0;
            // btnImport and btnOk both route here, and CommandName picks the branch. Any other
            // command name does nothing.
            if (e.CommandName == "Import")
            {
                ImportExportDB objImExportDB = new ImportExportDB();

                // With no file chosen, the notification is shown and dt stays null, so the upload
                // form is displayed again.
                if (memImport.pFile.FileName.Equals(string.Empty))
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select a valid file."];
                }
                else
                {
                    // The upload and the user's chosen option go to the database layer.
                    // addressFailed is filled by reference.
                    dt = objImExportDB.ImportAddressBookEntriesFromVCard(memImport.pFile,memImport.userOption, addressbookId,ref addressFailed);
                    grdResultList.DataSource = dt;
                    grdResultList.DataBind();
                }
            }
            else if (e.CommandName == "Ok")
            {
                // This returns with only the book id. The Cancel link built in Init has the same
                // target.
                Response.Redirect(ocr.AppPath(string.Format("desktop/addressbook/addressList.aspx?id={0}", addressbookId)));
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Each set of controls is exactly the complement of the other: upload form, Import and
            // Cancel before an import; grid and Ok after it.
            if (dt == null)
            {
                memImport.Visible = true;
                grdResultList.Visible = false;
                btnOk.Visible = false;
                btnImport.Visible = true;
                hypCancel.Visible = true;
            }
            else
            {
                memImport.Visible = false;
                grdResultList.Visible = true;
                btnOk.Visible = true;
                btnImport.Visible = false;
                hypCancel.Visible = false;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Attaching the handlers before base.OnInit lets the Init event reach Page_Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnImport.Command += new CommandEventHandler(clickButton);
            btnOk.Command += new CommandEventHandler(clickButton);
        }
    }
}
