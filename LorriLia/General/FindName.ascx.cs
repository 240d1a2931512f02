/*
 * Popup that searches names in an area chosen from a drop-down and copies the picked name and
 * e-mail back into fields of the window that opened it. Page_Init reads the opener's field ids
 * from the query string and registers a transferValues script bound to them. Grid rows call that
 * script through links built by GetNavigateUrl. Choosing an area, clicking search and changing the
 * grid page all go through populateData, which queries GeneralDB and rebinds the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General
{
public class FindName : OCBase
{
    protected Utils.OCResources ocr;
    protected string strNameId;
    protected string strEmailId;
    protected LorriLia.UserControl.Notify notify;
    protected HtmlGenericControl loc1;
    protected DropDownList ddlArea;
    protected TextBox txtSearch;
    protected Component.Web.UI.OcButton btnSearch;
    protected Component.Web.UI.OCGrid grdNames;
    protected LinkButton hypCancel;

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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.ddlArea.SelectedIndexChanged += new System.EventHandler(this.populateData);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.grdNames.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdNames_PageIndexChanging);

        }
        #endregion

	protected void Page_Init(object sender, System.EventArgs e)
	{
        ocr = new Utils.OCResources();
        // Cleared on every request so only a message set during this request is shown.
        notify.Text = string.Empty;

        strNameId = Request.QueryString["txtNameId"];
        strEmailId = Request.QueryString["txtEmailId"];
        // Called in Init because it needs the query-string ids read just above.
        GetTransferJs();

	}

	protected void Page_Load(object sender, System.EventArgs e)
	{
        ((PopupMaster) Page.Master).Title=ocr["Find Name"];
		if(!Page.IsPostBack)
		{
            // The placeholder sits at index 0 with value -1; populateData treats index 0 as no
            // area chosen.
            ddlArea.Items.Add(new ListItem(ocr["-- Select --"], "-1"));
            ddlArea.Items.Add(new ListItem(ocr["LorriLia Users"], ((int)BusinessLayer.BusinessConstants.ObjectType.ApplicationUser).ToString()));
            ddlArea.Items.Add(new ListItem(ocr["Customer Portal users"], ((int)BusinessLayer.BusinessConstants.ObjectType.CustomerPortalUser).ToString()));
            ddlArea.Items.Add(new ListItem(ocr["Address Books"], ((int)BusinessLayer.BusinessConstants.ObjectType.Address).ToString()));
            // Contacts are offered only when the group has access to contact management.
            if (ApplicationAccess.IsAllowed(ApplicationType.ContactManagement))
            {
                ddlArea.Items.Add(new ListItem(ocr["Contacts"], ((int)BusinessLayer.BusinessConstants.ObjectType.ContactMe).ToString()));
            }
		}
	}

	protected string GetNavigateUrl(object oName, object oEmail)
	{
		// Both values are encoded as JavaScript strings so a quote in a name cannot end the
		// literal inside the href.
		return string.Format("javascript:transferValues('{0}', '{1}');", HttpUtility.JavaScriptStringEncode((string)oName), HttpUtility.JavaScriptStringEncode((string)oEmail));
	}

	protected void GetTransferJs()
	{
		string strJS = @"
	 <script language=""javascript"" type=""text/javascript"">
	 function transferValues(strName, strEmail)
	 {
	 var oName = self.opener.document.getElementById('{0}');
	 var oEmail = self.opener.document.getElementById('{1}');
	 oName.value = strName;
	 oEmail.value = strEmail;
	 self.close();
	 }
	 </script>
	 ";

		// Replace is used rather than string.Format because the braces of the function body would
		// make format parsing throw.
		strJS = strJS.Replace("{0}", HttpUtility.JavaScriptStringEncode(strNameId));
		strJS = strJS.Replace("{1}", HttpUtility.JavaScriptStringEncode(strEmailId));
		// Registered under a fixed key, so the script block is emitted at most once per page.
		if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(),"_transferName"))	Page.ClientScript.RegisterClientScriptBlock(GetType(),"_transferName",strJS);
	}

	protected void populateData(object sender, System.EventArgs e)
	{
		if (ddlArea.SelectedIndex == 0)
		{
            notify.Text = ocr["Area not selected"];
			 
		}
		else
		{
			DBLayer.Framework.GeneralDB gDB = new  LorriLia.DBLayer.Framework.GeneralDB();
			// The selected value is cast back to ObjectType, and the search text is trimmed before
			// the query.
			grdNames.DataSource = gDB.FindNames(SessionSettings.UserId, SessionSettings.GroupId, 
                    (BusinessLayer.BusinessConstants.ObjectType)Convert.ToInt32(ddlArea.SelectedValue),
				txtSearch.Text.Trim());
			grdNames.DataBind();
		}
	}
	protected void btnSearch_Click(object sender, System.EventArgs e)
	{
		populateData(sender, e);
	}
	protected void grdNames_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
	{
        ((Component.Web.UI.OCGrid)sender).CurrentPageIndex=e.NewPageIndex;
        populateData(sender, e);
	}
}
}
