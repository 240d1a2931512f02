/*
 * Lets a user pick folders or documents from the group's document tree and record a shortcut to
 * each one for the item given by the entId and pKey query values. Page_Load seeds the tree with
 * one root folder node. Each expansion calls back to the server, where BindTreeToDirectory adds
 * the readable child folders and documents. BtnShortcut_Click then writes one shortcut per
 * selected node and closes the hosting window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using Telerik.Web.UI;

namespace LorriLia.General.Document
{
    public class Shortcut : OCBase
    {
        protected OCResources ocr;
        protected int entityId;
        protected int primaryKey;

        protected HtmlHead Head1;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected RadTreeView RadTreeView1;
        protected LorriLia.Component.Web.UI.OcButton btnShortcut;
        protected HyperLink hypCancel;

        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            // Missing query values become 0, since Convert.ToInt32 returns 0 for null, while
            // non-numeric text throws a FormatException.
            entityId = Convert.ToInt32(Request.QueryString["entId"]);
            primaryKey = Convert.ToInt32(Request.QueryString["pKey"]);
            Shortcut.SetSkinManager(Page);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The root is built only on the first request. Postbacks reuse the nodes the tree
            // already holds, so adding the root again would duplicate it.
            if (!Page.IsPostBack)
            {
                DocumentViewDB db = new DocumentViewDB();
                int rootDocFolderId = db.GetFolderRootId(Constants.NotAvailable, true, SessionSettings.GroupId, SessionSettings.UserId);
                FolderInfo rootFolder = new DocumentDB().GetFolderInfo(rootDocFolderId);
                // The node value carries the root folder id, which RadTreeView1_NodeExpand later
                // passes to BindTreeToDirectory as the folder to list.
                RadTreeNode node1 = new RadTreeNode(SessionSettings.GroupName + " Documents", rootFolder.FolderId.ToString());
                node1.ImageUrl = ocr.ImagePath("icons/Small/folderOpen.png");
                // Server-side callback expansion makes child nodes load only when a node is
                // opened. BtnShortcut_Click also treats this mode as the marker of a folder node.
                node1.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
                RadTreeNode n = node1;
                RadTreeView1.Nodes.Add(n);
            }
        }

        /// <summary>
        /// Fills parentNode from the folder id held in nodeValue. Child folders are added first,
        /// each expandable in turn, then documents as plain leaf nodes. Rows whose read flag is
        /// false are skipped in both tables.
        /// </summary>
        private void BindTreeToDirectory(string nodeValue, RadTreeNode parentNode)
        {
            DataTable tableFolder = null,
                tableParent = null;
            DocumentViewDB db = new DocumentViewDB();
            db.GetFolderChildren(Convert.ToInt32(nodeValue), true, false, ref tableFolder, ref tableParent, SessionSettings.GetConfigureInfo());

            foreach (DataRow row in tableFolder.Rows)
            {
                if (!(bool)row["read"])
                    continue;
                RadTreeNode node1 = new RadTreeNode((string)row["name"], row["folderId"].ToString());
                node1.ImageUrl = ocr.ImagePath("icons/Small/folderOpen.png");
                node1.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
                RadTreeNode dirNode = node1;
                parentNode.Nodes.Add(dirNode);
            }
            foreach (DataRow row in tableParent.Rows)
            {
                if (!(bool)row["read"])
                    continue;
                // Document nodes keep the default expand mode and carry the document id, so they
                // cannot be expanded and are saved as documents.
                RadTreeNode node1 = new RadTreeNode((string)row["name"], row["documentId"].ToString());
                RadTreeNode dirNode = node1;
                parentNode.Nodes.Add(dirNode);
            }
        }

        private void RadTreeView1_NodeExpand(object sender, RadTreeNodeEventArgs e)
        {
            BindTreeToDirectory(e.Node.Value, e.Node);
        }

        private void BtnShortcut_Click(object sender, System.EventArgs e)
        {
            foreach (RadTreeNode node in RadTreeView1.SelectedNodes)
            {
                // True for folder nodes and false for document leaves, because only folder nodes
                // were given ServerSideCallBack.
                bool isChecked = node.ExpandMode == TreeNodeExpandMode.ServerSideCallBack;
                // The entity id from the query string maps to one object type, so every selected
                // node gets the same item type and primary key.
                int itemType = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)(entityId));

                // node.Value = Folder / Document Id and node.Text = Folder / Document Name
                new DocumentDB().InsertDocumentShortcut(SessionSettings.GroupId, SessionSettings.UserId, isChecked,
                    Convert.ToInt32(node.Value), node.Text, itemType, primaryKey);
            }
            // Once the response loads, the client CloseAndRebindRadWindow function closes the
            // window titled 'Create Shortcut'.
            Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Create Shortcut');", true);

        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises the Init event, or Page_Init
            // would not run in this cycle.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.RadTreeView1.NodeExpand += new RadTreeViewEventHandler(this.RadTreeView1_NodeExpand);
            this.btnShortcut.Click += new System.EventHandler(this.BtnShortcut_Click);
        }
    }
}
