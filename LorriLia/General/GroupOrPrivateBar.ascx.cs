/*
 * Address book picker that switches between private and group address books and shows who created
 * the selected book and when. LoadAddressBooks copies the user's address books into a local table,
 * converting times to the user's time zone, and wraps the table in a DataView. loadDataView
 * filters that view by the isPrivate flag ('P' or 'G'), binds the drop-down and resolves
 * selectedGroupId against its items. IsPrivate and selectedGroupId are carried between requests in
 * ViewState, and Rebind becomes true whenever the user switches list or book.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.General
{
public class GroupOrPrivateBar : System.Web.UI.UserControl
{
    /// <summary>
    /// Overwritten with a localized caption in Page_Init.
    /// </summary>
    public string Title = string.Empty;
    public bool IsPrivate = true;
    public int selectedGroupId = 0;
    /// <summary>
    /// Rebuilt on every request by LoadAddressBooks; it is not kept between requests.
    /// </summary>
    public DataView dv;
    public bool Rebind = false;
    /// <summary>
    /// When true, LoadAddressBooks leaves IsPrivate as the host set it instead of choosing a
    /// default from the book counts.
    /// </summary>
    public bool Bypass = false;
    protected string CreatedBy = "";
    protected string CreatedTimestamp = "";
    protected Utils.OCResources ocr;
    protected LinkButton btnThisGroup;
    protected LinkButton btnPrivateGroup;
    protected Label lblAddressBook;
    protected DropDownList ddlAddressBook;
    protected Label lblCreatedByAndOn;

    private DataTable dt;
    DBLayer.Framework.ProfileDB pdb = null;

    protected void Page_Init(object sender,  EventArgs  e)
    {	
		pdb = new DBLayer.Framework.ProfileDB();
        ocr = new Utils.OCResources();
        Title = ocr["Show Address Book:"];
        // These command names are the ones OnSelectionCommand compares against.
        btnThisGroup.CommandName = "thisGrp";
        btnPrivateGroup.CommandName = "privateGrp";
    }

    protected void Page_Load(object sender,  EventArgs  e)
    {
        if (!IsPostBack)
        {
            loadScreen();
        }
        else
        {
            IsPrivate = Convert.ToBoolean(ViewState["isPrivate"]);
            selectedGroupId = Convert.ToInt32(ViewState["selectedGroupId"]);
            // Runs during Load, before the tab and drop-down events, so dt and dv exist when those
            // handlers use them.
            LoadAddressBooks();
        }
    }

    /// <summary>
    /// Public so a host can set IsPrivate or selectedGroupId and rebuild the list; LoadAddressBooks
    /// may change IsPrivate before the branch below reads it.
    /// </summary>
    public void loadScreen()
    {
        LoadAddressBooks();
        if (IsPrivate) setPrivateGroup();
        else setThisGroup();
    }

    public void LoadAddressBooks()
    {
        DBLayer.Desktop.AddressBookDB abDB = new DBLayer.Desktop.AddressBookDB();
        DataSet dsAB = abDB.GetAddressBook(SessionSettings.UserId, SessionSettings.GroupId);
        dt = new DataTable();
        // Column order matters: loadDataView and OnAddressBookChanged read the creator at position
        // 3 and the timestamp at position 4.
        dt.Columns.Add(new DataColumn("GroupId", System.Type.GetType("System.Int32")));
        dt.Columns.Add(new DataColumn("GroupName", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("isPrivate", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("CreatedBy", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("createdTimestmap", System.Type.GetType("System.DateTime")));

        DataRow r;
        foreach (DataRow row in dsAB.Tables[0].Rows)
        {
            r = dt.NewRow();
            r["GroupId"] = Convert.ToInt32(row["GroupId"]);
            r["GroupName"] = row["GroupName"].ToString();
            r["isPrivate"] = row["isPrivate"].ToString();
            r["createdBy"] = row["CreatedBy"].ToString();
            r["createdTimestmap"] = Utils.OCDateTime.ConvertToUserTz(Convert.ToDateTime(row["CreatedTimestamp"]), null);
            dt.Rows.Add(r);
        }

        dv = new DataView(dt);

        // The default list is chosen only on the first request; on postbacks IsPrivate comes from
        // ViewState.
        if (!IsPostBack)
        {            
            dv.RowFilter = "isPrivate = 'P'";
            int countP = dv.Count;

            dv.RowFilter = string.Empty;
            dv.RowFilter = "isPrivate = 'G'";
            int countG = dv.Count;

            dv.RowFilter = string.Empty;

            if (!Bypass)
            {
                // Only private books gives private, only group books gives group, and both or
                // neither falls back to private; for example 0 private and 2 group books selects
                // the group list.
                if (countP > 0 && countG == 0) IsPrivate = true;
                else if (countP == 0 && countG > 0) IsPrivate = false;
                else IsPrivate = true;
            }
       }
    }
    /// <summary>
    /// Filters by the current list type, binds the drop-down, hides the drop-down and labels when
    /// the list is empty, and otherwise shows the creator line and settles the selection.
    /// </summary>
    public void loadDataView()
    {
        if (IsPrivate)
        {
            dv.RowFilter = "isPrivate = 'P'";
        }
        else
        {
            dv.RowFilter = "isPrivate = 'G'";
        }
        
        ddlAddressBook.DataSource = dv;
        ddlAddressBook.DataTextField = "GroupName";
        ddlAddressBook.DataValueField = "GroupId";
        ddlAddressBook.DataBind();

        //If no address book exists then disable
        if (ddlAddressBook.Items.Count == 0)
        {
            ddlAddressBook.Visible = false;
            lblAddressBook.Visible = false;
            lblCreatedByAndOn.Visible = false;
        }
        else
        {
            ddlAddressBook.Visible = true;
            lblAddressBook.Visible = true;
            lblCreatedByAndOn.Visible = true;
            // The creator and timestamp are read by position from the filtered view, using the
            // index selected right after DataBind.
            CreatedBy = dv[ddlAddressBook.SelectedIndex][3].ToString();
            CreatedTimestamp = Convert.ToDateTime(dv[ddlAddressBook.SelectedIndex][4]).ToString(DateTimeConst.MediumDateTimeFormat);
            lblCreatedByAndOn.Text = ocr["Created By:&nbsp;"] + HttpUtility.HtmlEncode(CreatedBy) + "&nbsp;On&nbsp;" + CreatedTimestamp;   
            // A positive id is looked up among the bound items; if it is not found, the first book
            // is selected and its id becomes selectedGroupId.
            if (selectedGroupId > 0)
            {
                bool loadFirstGroup = false;            
    
                for(int i=0; i<ddlAddressBook.Items.Count;i++)
                {				
                    if (Convert.ToInt32(ddlAddressBook.Items[i].Value) ==selectedGroupId)
                    {
                        ddlAddressBook.SelectedIndex=i;
                        loadFirstGroup = true;
                        break;
                    }
                }
    
                if (!loadFirstGroup)
                {
                    //If the selected groupId is not found set to the first row
                    ddlAddressBook.SelectedIndex = 0;
                    selectedGroupId = Convert.ToInt32(ddlAddressBook.Items[ddlAddressBook.SelectedIndex].Value);		
                }
            }
            else
            {
                // With -1, the first book is selected and its id stored; any other non-positive
                // value leaves the selection made by DataBind.
                if (selectedGroupId == -1)
                {
                    ddlAddressBook.SelectedIndex = 0;
                    selectedGroupId = Convert.ToInt32(ddlAddressBook.Items[ddlAddressBook.SelectedIndex].Value);    
                }

                ViewState["selectedGroupId"] = selectedGroupId;
            }        
        }
    }

    /// <summary>
    /// Keeps a positive selectedGroupId and otherwise resets it to Constants.NotAvailable, removing
    /// it from ViewState. It then marks the private list, disables and bolds its tab, and rebinds.
    /// </summary>
    private void setPrivateGroup()
    {
        if (selectedGroupId > 0)
        {
            ViewState["selectedGroupId"] = selectedGroupId;
        }
        else 
        {
        	selectedGroupId = Utils.Constants.NotAvailable;
            ViewState["selectedGroupId"] = null;
        }
        IsPrivate = true;
        ViewState["isPrivate"] = IsPrivate;

        btnPrivateGroup.Enabled = false;
        btnThisGroup.Enabled = true;
        btnPrivateGroup.Font.Bold = true;
        btnThisGroup.Font.Bold = false;
        loadDataView();
        
    }

    /// <summary>
    /// Mirror of setPrivateGroup for the group list, with the tab states swapped.
    /// </summary>
    private void setThisGroup()
    {
        if (selectedGroupId > 0) 
        {
            ViewState["selectedGroupId"] = selectedGroupId;
        }
        else 
        {
            selectedGroupId = Utils.Constants.NotAvailable;
            ViewState["selectedGroupId"] = null;
        }    
        IsPrivate = false;
        ViewState["isPrivate"] = IsPrivate;

        btnPrivateGroup.Enabled = true;
        btnThisGroup.Enabled = false;
        btnPrivateGroup.Font.Bold = false;
        btnThisGroup.Font.Bold = true;
        loadDataView();
    }

    /// <summary>
    /// Both tabs reset selectedGroupId to 0 so the id of a book in the other list is not carried
    /// over.
    /// </summary>
    protected void OnSelectionCommand(object sender, CommandEventArgs  e)
    {	
        if (e.CommandName == "privateGrp")
        {
            Rebind = true;
            selectedGroupId = 0;
            setPrivateGroup();
        }
        else if (e.CommandName == "thisGrp")
        {
            Rebind = true;
            selectedGroupId = 0;
            setThisGroup();
        }
    }

    /// <summary>
    /// Counts the drop-down's current items, so it reflects the last bind or the items restored on
    /// postback.
    /// </summary>
    public int AddressBookCount
    {
        get
        {
            return ddlAddressBook.Items.Count;
        }
    }

    /// <summary>
    /// Stores the newly chosen id, rebuilds the table and view for this request, and refreshes the
    /// creator line for that book.
    /// </summary>
    private void OnAddressBookChanged(object sender, System.EventArgs e)
    {
        selectedGroupId = Convert.ToInt32(ddlAddressBook.Items[ddlAddressBook.SelectedIndex].Value);
        ViewState["selectedGroupId"] = selectedGroupId;
        Rebind = true;

        LoadAddressBooks();
        if (IsPrivate) 
        { 
            dv.RowFilter = "isPrivate = 'P'";
        }
        else 
        { 
            dv.RowFilter = "isPrivate = 'G'";
        }

        // Searches the full table rather than the filtered view; matching on GroupId finds the
        // chosen book either way.
        for(int i=0; i<dt.Rows.Count; i++)
        {
            if (Convert.ToInt32(dt.Rows[i]["GroupId"]) == selectedGroupId) 
            {
                CreatedBy = dt.Rows[i][3].ToString(); 
                CreatedTimestamp = Convert.ToDateTime(dt.Rows[i][4]).ToString(DateTimeConst.MediumDateTimeFormat);
                lblCreatedByAndOn.Text = ocr["Created By:&nbsp;"] + HttpUtility.HtmlEncode(CreatedBy) + "&nbsp;On&nbsp;" + CreatedTimestamp;
            }
        }
    }

    #region Web Form Designer generated code
    /// <summary>
    /// InitializeComponent attaches Page_Init before base.OnInit raises Init, so it runs on this
    /// request.
    /// </summary>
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
        this.btnThisGroup.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSelectionCommand);
        this.btnPrivateGroup.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSelectionCommand);
        this.ddlAddressBook.SelectedIndexChanged += new EventHandler(this.OnAddressBookChanged);
        this.Load += new System.EventHandler(this.Page_Load);
        this.Init += new System.EventHandler(this.Page_Init);
    }
    #endregion
}
}
