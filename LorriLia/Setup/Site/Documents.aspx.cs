using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Framework;
using LorriLia.Setup.master;

namespace LorriLia.Setup.Site
{
    public class Documents : LorriLia.General.OCBase
    {
        protected SetupMaster master;
        
        protected OCResources ocr;

        protected System.Web.UI.UserControl flo;
        protected Label adminHeader;
        protected Label errorText;
        protected Label usedSpaceLabel;
        protected Label usedSpaceText;
        protected Label freeSpaceLabel;
        protected Label freeSpaceText;
        protected Label totalSpaceLabel;
        protected DropDownList DropdownAddStorage;
        protected LorriLia.Component.Web.UI.OcSmallButton butSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton butCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)Master;
            ocr = new OCResources();

            master.flo.Level0 = "Document space";
            master.flo.Level1 = "Entie site";
            master.flo.Level1Url = ocr.AppPath("Setup/Settings/Site.aspx");
            master.Select(3);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LorriLia.DBLayer.Oem.OemDB oemDB = new LorriLia.DBLayer.Oem.OemDB();

            if (!IsPostBack)
            {
                accountDocumentDetails(SessionSettings.AccountId);
            }
        }

        protected void butSubmitClick(Object sender, EventArgs e)
        {
            double dDiskSpaceUsed = 0.0;
            double dDiskSpaceFree = 0.0;
            errorText.Text = ""; 
            LorriLia.DBLayer.Desktop.DocumentDB thisDocumentDB = new DBLayer.Desktop.DocumentDB();
            LorriLia.BusinessLayer.Desktop.DocumentStorageInfo thisDocStorageInfo = new LorriLia.BusinessLayer.Desktop.DocumentStorageInfo();
            int iUnitstoAdd = Convert.ToInt32(DropdownAddStorage.SelectedValue);
            
            thisDocStorageInfo.id = SessionSettings.AccountId;
            thisDocStorageInfo.DocStorageType = DocumentStorageType.Account;
            thisDocStorageInfo.DocumentSpace = iUnitstoAdd;

            if (thisDocStorageInfo.DocumentSpace <= 0.0)
            {
                errorText.Text = ocr["Error - Storage space cannot be reduced to zero"];
                return;
            }
            // Code to update the new storage space available to the account
            int iResult = thisDocumentDB.UpdateDocumentStorage(thisDocStorageInfo);

            //Code to refresh the screen with new space details
            thisDocumentDB.GetDiskSpaceUsedForAccount(SessionSettings.AccountId, ref dDiskSpaceFree, ref dDiskSpaceUsed);
            refreshDiskSpace(thisDocStorageInfo.DocumentSpace, dDiskSpaceUsed);

        }

        protected void refreshDiskSpace(double permittedSpace, double usedSpace)
        {
            DropdownAddStorage.SelectedValue = permittedSpace.ToString();
            usedSpaceText.Text = usedSpace.ToString() + " MB";
            double freeSpace = permittedSpace - usedSpace;
            freeSpaceText.Text = freeSpace.ToString() + " MB";
        }
        
        protected void butCancelClick(Object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/site/siteparameters.aspx"));
        }

        protected void accountDocumentDetails(int accountId)
        {
            double dDiskSpaceUsed = 0.0;
            double dDiskSpaceFree = 0.0;

            //First get details on how much space is available to this account
            LorriLia.DBLayer.Desktop.DocumentDB thisDocumentDB = new DBLayer.Desktop.DocumentDB();
            AccountingInfo thisAccountingObj = new AccountingInfo();
            thisDocumentDB.GetDiskSpaceUsedForAccount(accountId, ref dDiskSpaceUsed, ref dDiskSpaceFree);
            double iMaxUnits = Math.Ceiling(((double)AppSettings.DiskSpaceQuota / AppSettings.DocAccountDiskSpace));
            refreshDiskSpace(dDiskSpaceUsed, dDiskSpaceFree);

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            butSubmit.Click += new EventHandler(butSubmitClick);
            butCancel.Click += new EventHandler(butCancelClick);
        }
    }
}
