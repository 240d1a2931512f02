/*
 * Displays the comments of one timesheet or expense in a repeater. The host sets AType and id.
 * Page_Init creates the resource helper and timesheet data access, and Page_PreRender binds the
 * first table of the matching comments query. For any other AType, dv stays null and the repeater
 * binds with no rows.
 */
using System;
using System.Web;
using System.Data;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.TE
{
/// <summary>
/// Summary description for TEComments.
/// </summary>
public class TEComments : System.Web.UI.UserControl
{
    #region << Web Form Designer generated code >>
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
        this.PreRender += new System.EventHandler(this.Page_PreRender);
    }
    #endregion

    #region Properties
    public ApplicationType AType = ApplicationType.Unknown;
    public int id = Constants.NotAvailable;
    #endregion

    #region Global fields grids
	protected Repeater rptCommentsGrid;
	protected DataView dv;
	protected LorriLia.Utils.OCResources ocr;
	protected TimesheetDB tdb = null;

	#endregion

	protected void Page_Init(object sender, EventArgs e)
    {
		ocr = new LorriLia.Utils.OCResources();

		tdb = new TimesheetDB();
    }

    /// <summary>
    /// Runs in PreRender so that AType and id values set by the host during Load or events are in
    /// place before the query.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        if (AType == ApplicationType.Timesheet)
        {
			dv = tdb.GetTimesheetComments(id).Tables[0].DefaultView;
		}
		
		if (AType == ApplicationType.Expense)
		{
			dv = new ExpenseDB().GetExpenseComments(id).Tables[0].DefaultView;
        }
        rptCommentsGrid.DataSource = dv;
        rptCommentsGrid.DataBind();
    }

    #region Methods
    /// <summary>
    /// The value is cast to string before trimming, so the bound comment must be a non-null string.
    /// </summary>
    protected string GetComment(Object oComment)
	{
			return ((string)oComment).Trim();
	}

	#endregion
	
}
}
