/*
 * Records web links against the item given by the entId and pKey query values. The button path
 * saves one link from the name and URL boxes using the session's user and group, then closes the
 * hosting window. The static UpdateWebLink page method instead takes a JSON payload and records
 * one link per listed file. It reads the group, user, entity and key all from that payload.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Document.Dropbox;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using System.Web.Services;
using Newtonsoft.Json;

namespace LorriLia.General.Document
{
    public class WebLink : OCBase
    {
        protected OCResources ocr;
        public int EntityId;
        public int PrimaryKey;

        protected HtmlHead Head1;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnDropbox;
        protected TextBox txtUrl;
        protected TextBox txtName;
        protected LorriLia.Component.Web.UI.OcButton btnWebLink;
        protected HyperLink hypCancel;

        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            // Missing values become 0, while non-numeric text throws a FormatException.
            EntityId = Convert.ToInt32(Request.QueryString["entId"]);
            PrimaryKey = Convert.ToInt32(Request.QueryString["pKey"]);

            txtUrl.Attributes.Add("vertical-align", "top");

            WebLink.SetSkinManager(Page);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called from client script without a page instance, so it cannot reach the controls or
        /// the query-string fields.
        /// </summary>
        [WebMethod]
        public static String UpdateWebLink(string jsonString)
        {
            WebLinkInfo m_webLinkInfo = JsonConvert.DeserializeObject<WebLinkInfo>(jsonString);

            foreach (ChooserFileInfo fi in m_webLinkInfo.Files)
            {
                // The type depends only on the payload's EntityId, so every file gets the same
                // item type and primary key.
                int itemType = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)(m_webLinkInfo.EntityId));
                new DocumentDB().InsertDocumentLink(m_webLinkInfo.GroupId, m_webLinkInfo.UserId, fi.Name, fi.Link, itemType, m_webLinkInfo.PrimaryKey);
            }
            // The same text is returned whatever the file count, including zero files.
            return "Dropbox links successfully entered. You may close the window now!";
        }

        /// <summary>
        /// Maps EntityId to its object type the same way SaveWebLink does.
        /// </summary>
        protected int ParentTypeId()
        {
            return (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)(EntityId));
        }

        private void SaveWebLink(int userId, int groupId, int entityId, int primaryKey)
        {
            int itemType = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)(entityId));
            // Name and URL are trimmed but otherwise stored as typed.
            new DocumentDB().InsertDocumentLink(groupId, userId, txtName.Text.Trim(), txtUrl.Text.Trim(), itemType, primaryKey);
        }

        private void CloseRadWindow()
        {
            // close the Rad Window, by invoking the javascript function defined on the
            // parent and passing it a reference to this Rad Window as a parameter
            // this will work for all windows that are created by function radopen()
            Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Create Web Link');", true);
        }

        private void btnWebLink_Click(object sender, System.EventArgs e)
        {
            // Session ids are used here, whereas UpdateWebLink takes its ids from the payload.
            this.SaveWebLink(SessionSettings.UserId, SessionSettings.GroupId, EntityId, PrimaryKey);
            this.CloseRadWindow();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnWebLink.Click += new System.EventHandler(this.btnWebLink_Click);
        }
    }
}
