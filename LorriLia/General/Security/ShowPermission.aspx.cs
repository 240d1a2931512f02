/*
 * Sets up an object access permissions popup from its query string. Page_Init reads the object id,
 * owner, type and an encrypted description, then points both the cancel and submit redirects of
 * the ObjectPermission control back to showobjectsecurity.aspx with the same parameters. Page_Load
 * only sets the popup title.
 */
namespace LorriLia.General.Security
{
    using LorriLia.BusinessLayer;
    using LorriLia.Utils;
    using System;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class ShowPermission : OCBase
    {
        protected OCResources ocr;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        private int objectId;
        private int ownerId;
        private string ownerName;
        private string description;
        private object oFa;

        protected ObjectPermission permission;
        protected Localize loc2;
        protected Localize loc3;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // These default redirects are replaced below by the constructed return URL once the
            // query string has been read.
            permission.CancelRedirect = ocr.AppPath("setup/organization/defaultobjects.aspx");
            permission.SubmitRedirect = ocr.AppPath("setup/organization/defaultobjects.aspx");
            // Convert.ToInt32 yields 0 when the parameter is absent, and a non-numeric value
            // throws a FormatException.
            objectId = Convert.ToInt32(Request.QueryString["oid"]);
            ownerId = Convert.ToInt32(Request.QueryString["ownerid"]);
            ownerName = Request.QueryString["oname"];
            // The description is decoded in reverse order of its encoding: decrypt the URL-safe
            // string, read it as Base32, then turn the bytes into UTF-8 text.
            string fDesEncrypted = OCSecurity.DecryptUrlSafeString(Request.QueryString["desc"]);
            description = Encoding.UTF8.GetString(BaseConversion.FromBase32String(fDesEncrypted));
            oFa = Request.QueryString["fa"];
            permission.OType = (BusinessConstants.ObjectType)Convert.ToInt32(Request.QueryString["oType"]);

            StringBuilder returnUrl = new StringBuilder();
            returnUrl.Append("showobjectsecurity.aspx");
            returnUrl.Append("?oid=");
            returnUrl.Append(objectId.ToString());
            returnUrl.Append("&ownerid=");
            returnUrl.Append(ownerId.ToString());
            returnUrl.Append("&oname=");
            returnUrl.Append(ownerName);
            returnUrl.Append("&oType=");
            returnUrl.Append(((int)permission.OType).ToString());
            returnUrl.Append("&desc=");
            // The description goes back exactly as it was received, still encrypted, not as the
            // decoded text.
            returnUrl.Append(Request.QueryString["desc"]);
            returnUrl.Append("&fa=");
            returnUrl.Append(oFa.ToString());
            permission.CancelRedirect = permission.SubmitRedirect = returnUrl.ToString();
            permission.ObjectId = Constants.NotAvailable;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)Master).Title = ocr["Edit Object Access Permissions"];
        }
        #region Form Designer Generated Code

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises the Init event, so Page_Init
            // runs during this call.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new System.EventHandler(this.Page_Init);
            Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
