/*
 * Lists folders so that one can be picked as a copy destination. Page_Init reads the posted
 * hdnFldId value, and on the first request LoadGrid seeds view state with the sort field, sort
 * direction and folderId. LinkButton_Command changes folderId when a folder link is clicked.
 * Page_PreRender runs after those events: it loads that folder's children from DocumentViewDB,
 * inserts a "." row for the root folder and binds the grid. The combobox value, negated, chooses
 * which folder tree both queries use.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
        public class copyDest : System.Web.UI.UserControl
        {
                protected OCResources ocr;
                protected Literal lit;
                protected Label lblName;
                protected diskSpaceBar dsBar;
                protected RadioButton fldRadioButton;
                protected LorriLia.Component.Web.UI.OCCombobox occombogrporpvt;
                protected Localize loc1;
                protected LorriLia.Component.Web.UI.OCGrid grdFolder;
                /// <summary>
                /// Raw posted id of the chosen folder; it is null when the form has no hdnFldId
                /// field.
                /// </summary>
                protected String valChecked = String.Empty;
                protected override void OnInit(EventArgs e)
                {
                        InitializeComponent();
                        base.OnInit(e);
                }

                protected void InitializeComponent()
                {
                        Load += new System.EventHandler(this.Page_Load);
                        Init += new System.EventHandler(this.Page_Init);
                        PreRender += new System.EventHandler(this.Page_PreRender);
                }

                protected void Page_Init(object sender, System.EventArgs e)
                {
                        ocr = new OCResources();
                        grdFolder.AllowPaging = false;
                        grdFolder.Columns[1].ItemStyle.Width = Unit.Percentage(1);
                        grdFolder.Columns[2].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                        grdFolder.Columns[2].ItemStyle.Wrap = false;
                        grdFolder.Columns[2].HeaderText = "Name";
                        valChecked = Request.Form["hdnFldId"];
                }
                protected void Page_Load(object sender, System.EventArgs e)
                {
                        // View state is seeded only on the first request; postbacks keep the
                        // stored sort and folder.
                        if (!Page.IsPostBack)
                        {
                                LoadGrid("name");
                        }
                }
                protected void Page_PreRender(object sender, System.EventArgs e)
                {
                        // The combobox value must parse as a boolean, or Convert.ToBoolean throws.
                        var isDropBox = Convert.ToBoolean(occombogrporpvt.SelectedValue);
                        // The casts need folderId, sortFieldName and IsAscending already in view
                        // state, as LoadGrid sets them.
                        DataTable dt = new DocumentViewDB().GetFolderChildren((int)ViewState["folderId"], !isDropBox, false, (string)ViewState["sortFieldName"], (bool)ViewState["IsAscending"], true, SessionSettings.GetConfigureInfo());
                        DataRow dr = dt.NewRow();
                        // The extra row points at the root of the current tree, looked up for the
                        // session's group and user.
                        dr["folderId"] = new DocumentViewDB().GetFolderRootId((int)ViewState["folderId"], !isDropBox, SessionSettings.GroupId, SessionSettings.UserId);
                        dr["name"] = ".";
                        dr["documentId"] = Utils.Constants.NotAvailable;
                        dr["parentFolderId"] = Utils.Constants.NotAvailable;
                        dr["groupId"] = -1;
                        dr["createdByUserId"] = Utils.Constants.NotAvailable;
                        dr["createdByUserName"] = String.Empty;
                        dr["createdDate"] = DateTime.MinValue;
                        dr["modifiedByUserName"] = String.Empty;
                        dr["modifiedDate"] = DateTime.MinValue;
                        dr["size"] = DBNull.Value;
                        dr["type"] = String.Empty;
                        // The "." row grants read only; write, append and delete are false.
                        dr["read"] = true;
                        dr["write"] = false;
                        dr["append"] = false;
                        dr["delete"] = false;
                        dr["lockedDatetime"] = DateTime.MinValue;
                        dr["lockedByUserName"] = String.Empty;
                        dr["attributes"] = String.Empty;
                        dr["isNew"] = false;
                        // The row goes in at position 1, just after the first returned row; on an
                        // empty table InsertAt appends it as the only row.
                        dt.Rows.InsertAt(dr, 1);
                        grdFolder.DataSource = dt;
                        grdFolder.DataBind();
                }

                /// <summary>
                /// Example: the first call with "name" sets ascending and folder NotAvailable; a
                /// later call with "name" flips to descending, and a call with any other field
                /// resets to ascending.
                /// </summary>
                protected void LoadGrid(string sortFieldName)
                {
                        if (ViewState["IsAscending"] == null)
                        {
                                ViewState["IsAscending"] = true;
                                ViewState["folderId"] = Utils.Constants.NotAvailable;
                        }
                        else
                        {
                                ViewState["IsAscending"] = (sortFieldName == (string)ViewState["sortFieldName"]) ? (!(bool)(ViewState["IsAscending"])) : true;
                        }
                        ViewState["sortFieldName"] = sortFieldName;
                }

                protected string GetNameIcon(object folderId, object name)
                {
                        StringBuilder str = new StringBuilder();
                        str.Append("<img border=\"0\" src=\"");
                        // NotAvailable ids and ".." entries get the parent-folder icon, and
                        // everything else gets the plain folder icon.
                        if (Convert.ToInt32(folderId) == Utils.Constants.NotAvailable || (string)name == "..")
                        {
                                str.Append(ocr.AppPath("desktop/docmgmt/images/icons/16/parentfolder.gif"));
                        }
                        else
                        {
                                str.Append(ocr.AppPath("desktop/docmgmt/images/icons/16/folderimg.gif"));
                        }
                        str.Append("\" >");
                        return str.ToString();
                }

                /// <summary>
                /// An empty string means nothing was picked and returns NotAvailable; otherwise the
                /// value is parsed, so a missing field (null) gives 0 and non-numeric text throws.
                /// </summary>
                public int GetCheckedFolder()
                {
                        if (valChecked == string.Empty)
                        {
                                return Utils.Constants.NotAvailable;
                        }
                        else
                                return Convert.ToInt32(valChecked);
                }

                public string GetDisabled(object o)
                {
                        // A value of -1 renders the "disabled" attribute, and any other int
                        // renders nothing; a non-int value makes the cast throw.
                        return ((int)o == -1) ? "disabled" : string.Empty;
                }

                /// <summary>
                /// Command events run before PreRender, so the grid built in the same request
                /// already shows the clicked folder's children.
                /// </summary>
                protected void LinkButton_Command(object source, CommandEventArgs e)
                {
                        string cmdName = e.CommandName;
                        string cmdArgument = (string)e.CommandArgument;
                        if (cmdName == "folder")
                        {
                                ViewState["folderId"] = Convert.ToInt32(cmdArgument);
                        }
                }
        }
}
