#region Using Directives
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.UserControl;
using Telerik.Web.UI;
#endregion



namespace LorriLia.Desktop.AddressBook
{
    /// <summary>
    /// The class is used to import the csv file to the address book.
    /// </summary>
    public class ImportCSV : OCPage
    {
        protected OCResources ocr;
        public int GroupId = LorriLia.Utils.Constants.NotAvailable;

        protected int addressbookId;
        protected string name;
        protected string filterv;
        protected LorriLia.General.MemberImport memImport;
        protected ListMenus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected LorriLia.Component.Web.UI.OCGrid resultList;
        protected LorriLia.Component.Web.UI.OcButton btnImport;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected LorriLia.Component.Web.UI.OcButton btnOk;

        /// <summary>
        /// Get the Help file path
        /// </summary>
        protected string helpurl = string.Empty;
        


        protected DataTable dt = null;

        /// <summary>
        /// Page_Init Event Handler, used for the page to be loaded initially every time it is accessed.
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            resultList.AllowPaging = false;
            addressbookId = Convert.ToInt32(Request.QueryString["id"]);
            hypCancel.NavigateUrl = ocr.AppPath("desktop/addressbook/addressBook.aspx");
            memImport.showPasswordOption = false;

            resultList.Columns[0].HeaderText = ocr["Name"];
            resultList.Columns[1].HeaderText = ocr["Email Address"];
            resultList.Columns[2].HeaderText = ocr["Status"];
            addressbookId = System.Convert.ToInt32(Request.QueryString["id"]);
            name = Request.QueryString["name"];
            filterv = Request.QueryString["filterv"];
        }

        /// <summary>
        /// Page_Load Event Handler, used for the page to be loaded and accessed by programme
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Import.Importing_from_CSV_and_vCard_files.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ADDRESS_BOOK, "Import CSV Address", helpurl, "");
            menuup.Select(3);
        }

        /// <summary>
        /// ClickButton Event
        /// </summary>
        /// <param name="sender">Represents the Form handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void clickButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (e.CommandName == "Import")
            {
                if (memImport.pFile.FileName.Equals(string.Empty))
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select a valid file."].ToString();
                }
                else
                {
                    string dataPath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId.ToString() + "\\" + SessionSettings.GroupId.ToString() + "_" + SessionSettings.UserId.ToString() + "_importUserData.csv");
                    int iResult = UpDownLoad.UploadAs(memImport.pFile, dataPath);
                    if (iResult == 2)
                    {
                        System.IO.File.Delete(dataPath);
                        iResult = UpDownLoad.UploadAs(memImport.pFile, dataPath);
                    }
                    if (iResult == 0)
                    {
                        Response.Redirect(ocr.AppPath("desktop/addressbook/importCSVMapping.aspx") + "?opt=" + memImport.userOption.ToString() + "&sendpwd=" + memImport.sendPassword.ToString() + "&id=" + addressbookId.ToString());
                    }
                }
            }
            else
                if (e.CommandName == "Ok")
                {
                    Response.Redirect(ocr.AppPath("desktop/addressbook/addressBook.aspx"));
                }
        }

        /// <summary>
        /// Page_PreRender Event Handler.
        /// </summary>
        /// <param name="sender">Represents the Form handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_PreRender(Object sender, System.EventArgs e)
        {
            if (dt == null)
            {
                this.memImport.Visible = true;
                this.resultList.Visible = false;
                this.btnOk.Visible = false;
                this.btnImport.Visible = true;
                this.hypCancel.Visible = true;
            }
            else
            {
                this.memImport.Visible = false;
                this.resultList.Visible = true;
                this.btnOk.Visible = true;
                this.btnImport.Visible = false;
                this.hypCancel.Visible = false;
            }
        }


        /// <summary>
        /// On Init Event.
        /// </summary>
        /// <param name="e">EventArgs Object.</param>
        protected override void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Initialize Component.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            PreRender += new EventHandler(Page_PreRender);
            btnImport.Command += new CommandEventHandler(clickButton);
            btnOk.Command += new CommandEventHandler(clickButton);
        }



    }
}
