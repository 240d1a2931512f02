using System;
using System.Web;
using System.Data;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.TE
{
/// <summary>
/// Summary description for TEAttachments.
/// </summary>
public class TEAttachments : System.Web.UI.UserControl
{
    #region << Web Form Designer generated code >>
    /// <summary>
    /// Handlers are wired before base.OnInit, so Page_Init runs when Init is raised.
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
        this.Init += new System.EventHandler(this.Page_Init);
        this.PreRender += new System.EventHandler(this.Page_PreRender);
        this.rptAttachmentsList.ItemCreated +=
            new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnRptAttachmentListItemCreated);
    }
    #endregion

    #region Properties
    /// <summary>
    /// AType and Id must be set before PreRender, where they select the item whose documents are
    /// listed.
    /// </summary>
    public ApplicationType AType = ApplicationType.Unknown;
    public int Id = Constants.NotAvailable;
    #endregion

    #region Global fields
	protected Repeater rptAttachmentsList;
	protected DataView dv;
	protected LorriLia.Utils.OCResources ocr;
	protected DocumentDB ddb = null;
	#endregion

	protected void Page_Init(object sender, EventArgs e)

	{
		ocr = new LorriLia.Utils.OCResources();
		ddb = new DocumentDB();
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {

        // Rebinds on every request, postbacks included, so the list reflects the current
        // attachments.
        string docs = ddb.GetItemDocs(Id, (int) AType, (int)ItemDocStatus.Attached);
        rptAttachmentsList.DataSource = ddb.GetAttachedDocs(docs, true,
                                        SessionSettings.GetConfigureInfo()).Tables[0].DefaultView;
        rptAttachmentsList.DataBind();
    }

    /// <summary>
    /// Wires the download handler whenever an item is built, including when items are rebuilt on
    /// postback, so the link's command can be raised.
    /// </summary>
    protected void OnRptAttachmentListItemCreated(Object sender, RepeaterItemEventArgs e)
    {
        //We only want the datalist item
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            LinkButton label = (LinkButton)e.Item.FindControl("btnAttachmentLink");
            if (label != null)
            {
                label.Command +=
                    new CommandEventHandler(OnAttachmentCommand);
            }
        }
    }

    # region Attachment Event Handlers

    protected void OnAttachmentCommand(Object sender, CommandEventArgs e)
    {
		// NEED to use command event because the download is dependent on the info 
		//	returned by the db, not the info returned by the current row in the 
		//	repeater, which is what we would use if we were using a control event
		int  documentId = Convert.ToInt32(e.CommandArgument);

		DocumentDB db = new DocumentDB();
		DocumentDB docDB = db;
		DocumentInfo di = docDB.GetDocumentInfo(documentId);
		
		// File name and path come from the stored document record, not from the repeater row.
		UpDownLoad.DownloadFile(di.DocumentName, di.DocumentPath);
	}

	#endregion
}
}
