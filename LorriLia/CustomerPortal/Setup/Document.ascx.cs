/*
 * Shows the current group's document folders as a Telerik tree that loads on demand. Page_Init
 * adds a single root node for the group's root folder, with the folder id as its value. Every
 * folder node uses ServerSideCallBack expansion, so NodeExpand fetches a folder's children only
 * when the user opens it. Clicking a node stores its value, and whether it is a folder, in two
 * hidden fields that outer code reads through IsNodeClickedFolder and NodeClickedValue.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using System.Data.SqlTypes;
using System.Data;


namespace LorriLia.CustomerPortal.Setup
{
    public class Document : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        /// <summary>
        /// The NodeClick handler compares a node's ImageUrl against this file name to tell folders
        /// from documents.
        /// </summary>
        private const string FolderImageName="folderOpen.png";
        protected RadTreeView RadTreeView1;
		protected HiddenField hdnValue, hdnIsFolder;
        /// <summary>
        /// Backed by a hidden field so the value survives postbacks. "1" reads as true, and any
        /// other value reads as false.
        /// </summary>
        public bool IsNodeClickedFolder
        {
            get
            {
                return hdnIsFolder.Value == "1";
            }
            set
            {
                hdnIsFolder.Value = value ? "1" : "0";
            }
        }

        public string NodeClickedValue
        {
            get
            {
                return hdnValue.Value;
            }
            set
            {
                hdnValue.Value = value;
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

			// The root folder id is looked up for the session's group and user, and its FolderInfo
			// supplies the root node's value.
			int rootFolderID = new LorriLia.DBLayer.Desktop.DocumentViewDB().GetFolderRootId(Constants.NotAvailable, true, SessionSettings.GroupId, SessionSettings.UserId);
			LorriLia.BusinessLayer.Desktop.FolderInfo fi = new DBLayer.Desktop.DocumentDB().GetFolderInfo(rootFolderID);

            // Runs on every request, postbacks included, so the root node is always present in the
            // tree.
            RadTreeNode node = new RadTreeNode(SessionSettings.GroupName + " Documents", fi.FolderId.ToString());

            node.ImageUrl = ocr.ImagePath("icons/Small/folderOpen.png");
            node.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
            this.RadTreeView1.Nodes.Add(node);
        }
		
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {                
            }
        }

        private void BindTreeToDirectory(string nodeValue, RadTreeNode parentNode)
        {
			DocumentViewDB docdb = new DocumentViewDB();
			DataTable folders=null, docs=null;
            // nodeValue is the folder id stored on the expanded node, so a non-numeric value
            // throws here.
            docdb.GetFolderChildren(Convert.ToInt32(nodeValue), true, false, ref folders, ref docs, SessionSettings.GetConfigureInfo());
            foreach (DataRow dr in folders.Rows)
			{
                // Children without the read flag are left out of the tree.
                if (!(Boolean)dr["read"])
                    continue;
				RadTreeNode node = new RadTreeNode((string)dr["name"], dr["folderId"].ToString());
				node.ImageUrl = ocr.ImagePath("icons/Small/folderOpen.png");
				node.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;               
				// Folder children get the folder icon and callback expansion. Documents get
				// neither, so they cannot be expanded.
				node.Attributes.Add("Type", "Folder");
				parentNode.Nodes.Add(node);  
			}
			foreach (DataRow dr in docs.Rows)
			{
                if (!(Boolean)dr["read"])
                    continue;			    
				RadTreeNode node = new RadTreeNode((string)dr["name"], dr["documentId"].ToString());             
				node.Attributes.Add("Type", "Document");
				parentNode.Nodes.Add(node);
			}
        }

        private void RadTreeView1_NodeExpand(object sender, RadTreeNodeEventArgs e)
        {
            BindTreeToDirectory(e.Node.Value, e.Node);
        }

        private void RadTreeView1_NodeClick(object sender, RadTreeNodeEventArgs e)
        {
            RadTreeNode clickedNode = e.Node;
            // Folder detection relies on the icon: any node whose ImageUrl ends with
            // folderOpen.png counts as a folder, including the root.
            IsNodeClickedFolder = clickedNode.ImageUrl.EndsWith(FolderImageName);
            NodeClickedValue = clickedNode.Value;
        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.RadTreeView1.NodeExpand += new Telerik.Web.UI.RadTreeViewEventHandler(this.RadTreeView1_NodeExpand);
            this.RadTreeView1.NodeClick += new RadTreeViewEventHandler(RadTreeView1_NodeClick);
        }
        #endregion
    }
}
