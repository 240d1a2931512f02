/*
 * Confirms a set of documents and shares them from a folder. Page_Init reads the folder, folder
 * list, document list and group flag from the query string and sets up the status grid. While the
 * Continue button shows, Page_Load checks those sets through DocumentDB and binds the result.
 * Continue calls ShareDocuments, which stores the folder and document ids as feature XML in a new
 * extranet item. It then swaps the buttons and shows edit, extranet and mail links for that item.
 * Cancel and Done both return to the folder view for the same fid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using WebUtils = LorriLia.Component.Web.Utils.OCHtmlProperties;
using HyperLink = System.Web.UI.WebControls.HyperLink;
using Label = System.Web.UI.WebControls.Label;
using LinkButton = System.Web.UI.WebControls.LinkButton;
using TextBox = System.Web.UI.WebControls.TextBox;
namespace LorriLia.Desktop.DocMgmt {
        /// <summary>
        /// The visibility of btnContinue acts as the page's step flag: while it shows, no share has
        /// been made, and once it is hidden the result step is displayed.
        /// </summary>
        public class ShareConfirm : General.OCPage {
                protected string helpurl = string.Empty;
                protected Label lblPagetitle;
                /// <summary>
                /// Folder list taken from the fol query value; it is never null and is empty when
                /// fol is absent.
                /// </summary>
                protected string fldStr = string.Empty;
                /// <summary>
                /// Colon-separated list from the doc query value, which ShareDocuments stores as a
                /// comma-separated list.
                /// </summary>
                protected string docStr = string.Empty;
                protected bool isSrcGroup = true;
                protected OCResources ocr;
                protected int parentId = -1;
                protected int folderId;
                protected DataTable dt;
                protected Menus menuup;
                protected diskSpaceBox dsBar;
                protected HtmlHead head;
                protected HtmlForm ocform;
                protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
                protected Label lblTitle;
                protected LorriLia.Component.Web.UI.OCGrid grdStatus;
                protected Literal lit51;
                protected TextBox txtName;
                protected HtmlTableRow rowResult;
                protected Literal lit52;
                protected HyperLink hypExtranet;
                protected HyperLink hypMailLink;
                protected Literal lit53;
                protected HyperLink hypEdit;
                protected Literal lit54;
                protected LorriLia.Component.Web.UI.OcButton btnContinue;
                protected LinkButton btnCancel;
                protected LorriLia.Component.Web.UI.OcButton btnDone;
                protected override void OnInit(EventArgs e) {
                        InitializeComponent();
                        base.OnInit(e);
                }

                protected void InitializeComponent() {
                        this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
                        this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
                        this.btnDone.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);

                        this.Load += new System.EventHandler(this.Page_Load);
                        this.Init += new System.EventHandler(this.Page_Init);
                }

                protected void Page_Init(object sender, System.EventArgs e) {
                        ocr = new OCResources();
                        grdStatus.AllowPaging = false;
                        // Convert.ToInt32 gives 0 for a missing value, so without fid the page
                        // works on folder 0 and later redirects with fid=0.
                        folderId = Convert.ToInt32(Request.QueryString["fid"]);
                        btnDone.Visible = false;

                        lblTitle.Text = ocr["The following files will be shared:"];

                        fldStr = string.IsNullOrEmpty(Request.QueryString["fol"]) ? string.Empty : Request.QueryString["fol"];
                        docStr = Request.QueryString["doc"];
                        // A missing isgroup yields false and a missing parentId yields 0,
                        // replacing the field defaults of true and -1.
                        isSrcGroup = Convert.ToBoolean(Request.QueryString["isgroup"]);
                        parentId = Convert.ToInt32(Request.QueryString["parentId"]);

                        // These fixed column indexes need the grid markup to declare at least five
                        // columns, or the indexing throws.
                        grdStatus.Columns[0].ItemStyle.Width = Unit.Percentage(1);
                        grdStatus.Columns[1].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                        grdStatus.Columns[1].ItemStyle.Wrap = false;
                        grdStatus.Columns[1].HeaderText = "Type";
                        grdStatus.Columns[2].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                        grdStatus.Columns[2].HeaderText = "Path";
                        grdStatus.Columns[3].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                        grdStatus.Columns[3].HeaderText = "Rev";
                        grdStatus.Columns[4].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                        grdStatus.Columns[4].HeaderText = "Comments";

                        // Default name for the shared item; ShareDocuments uses whatever text the
                        // box holds when Continue is pressed.
                        txtName.Text = "Shared Document";

                        rowResult.Visible = false;
                }

                protected void Page_Load(object sender, System.EventArgs e) {
                        menuup.Select(1);
                        helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.sharing_documents.html#documents.using_documents.sharing_documents");
                        base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(1).Text, helpurl, "");
                        // Load runs before the command event, so the grid is also rebound on the
                        // Continue postback itself; once Continue has hidden the button, later
                        // requests skip the check.
                        if (btnContinue.Visible == true) {
                                dt = new DocumentDB().CheckDocumentSets(fldStr, docStr, true, true, isSrcGroup, SessionSettings.GetConfigureInfo());
                                grdStatus.DataSource = dt.DefaultView;
                                grdStatus.DataBind();
                                menuup.SetMenuUrl(folderId);
                        }
                }

                /// <summary>
                /// Binding helper: status 0 gets the tick icon and any other value the delete icon;
                /// the value must box an int or the cast throws.
                /// </summary>
                protected string GetIcon(object o) {
                        return (int)o == 0 ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-delete ImgIcon\"></i>";
                }

                /// <summary>
                /// Every row is reported as a file, whatever ids are passed.
                /// </summary>
                protected string GetType(object oDocId, object oFolId) {
                        return "File";
                }

                /// <summary>
                /// Status 0 is drawn red and any other value black.
                /// </summary>
                protected Color GetForeColor(object o) {
                        return (int)o == 0 ? Color.Red : Color.Black;
                }

                /// <summary>
                /// Saves an active but hidden item with permission Invalid under feature 3 and
                /// returns the id from InsertExtranetItem, which butCommand uses to build the
                /// result links.
                /// </summary>
                protected int ShareDocuments() {
                        var item = new ItemInfo {
                                                                Permissions = {
                                                                                              ItemPermission = ItemPermission.Invalid
                                                                              },
                                                                Active = true,
                                                                Show = false,
                                                                ItemName = txtName.Text,
                                                                FeatureId = 3,
                                                                FeatureName = "Document Sharing"
                                                        };
                        var featureItem = new FeatureItem(item.FeatureId, item.FeatureName);
                        // The detail XML gets a Folder section with the single folder id and a
                        // Documents section with all selected ids in one value.
                        var details = featureItem.Items.Add("Folder", "0");
                        var detailItem = details.Items.Add(-1, "FolderInfo");
                        detailItem.Items.Add("FolderId", folderId.ToString());
                        details = featureItem.Items.Add("Documents", "0");
                        detailItem = details.Items.Add(-1, "DocumentInfo");
                        // Example: doc=12:15:20 is stored as DocumentId 12,15,20.
                        detailItem.Items.Add("DocumentId", docStr.Replace(":", ","));
                        item.ItemDetailXml = featureItem.ToXml();
                        var ci = new ExtranetDb();
                        // The item is inserted under the session's group and user.
                        return ci.InsertExtranetItem(item, SessionSettings.GroupId, SessionSettings.UserId, string.Empty);
                }

                protected void butCommand(object source, CommandEventArgs e) {
                        switch (e.CommandName) {
                                case "Continue":
                                        // Stops the share from running a second time once the
                                        // result step is showing.
                                        if (btnContinue.Visible != true)
                                                return;
                                        int itemId = ShareDocuments();
                                        // Hiding Continue and Cancel and showing Done moves the
                                        // page to its result step, and Page_Load reads btnContinue
                                        // to stop rebinding the grid.
                                        btnCancel.Visible = false;
                                        btnContinue.Visible = false;
                                        btnDone.Visible = true;
                                        lblTitle.Text = ocr["Final Status"];

                                        // The name is made read-only because the item has already
                                        // been saved with it.
                                        WebUtils.ReadOnly(txtName);
                                        rowResult.Visible = true;
                                        hypEdit.NavigateUrl = hypEdit.Text = ocr.AppPath("CustomerPortal/admin/EditItem.aspx?id=" + itemId);
                                        // When the mid query value is present, it sets the feature
                                        // id used in the extranet link; otherwise -1 is passed.
                                        var featureId = -1; // not avaiable for group
                                        if (Request.QueryString["mid"] != null)
                                                featureId = Convert.ToInt32(Request.QueryString["mid"]);
                                        var url = Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId, featureId);
                                        hypExtranet.NavigateUrl = hypExtranet.Text = url;


                                        // The mailto link carries an escaped subject and body,
                                        // followed by the extranet URL.
                                        hypMailLink.NavigateUrl = string.Format("mailto:{0}%0A {1}", Uri.EscapeUriString("?subject=Document Shared&Body=The document(s) are shared and is accessible via the following link: "), url);
                                        break;
                                // Cancel and Done both redirect to the folder view for the folder
                                // the user came from.
                                case "Cancel":
                                case "Done":
                                        Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId);
                                        break;
                        }
                }
        }
}
