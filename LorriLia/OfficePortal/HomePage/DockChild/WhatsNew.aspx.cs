/*
 * Lists per-type counts of new items for the current user and group in a repeater. Page_Load
 * fetches the rows and binds them, and hides the repeater when there are none. GetWhatsNew turns
 * one row's count, type and optional parent name into text such as "3 new <Documents> in
 * 'Reports'". Its words come from the resource lookup, singular when the count is one.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	/// <summary>
	/// Dock control that summarizes the new items.
	/// </summary>
	public class WhatsNew : DockBase
	{
		protected System.Web.UI.WebControls.Repeater rptNew;
		private OCResources ocr = new OCResources();
    protected void Page_Init(object sender, System.EventArgs e)
    {
      ocr = new OCResources();
    }

		protected void Page_Load(object sender, System.EventArgs e)
		{
			PortletDB b = new PortletDB();
			DataView dv = b.GetWhatsNew(SessionSettings.UserId, SessionSettings.GroupId);
			// With no rows, the repeater is hidden but still bound, with no data source set.
			if (dv.Count > 0)
			{
				rptNew.DataSource = dv;
			} 
			else
			{
				this.rptNew.Visible = false;	
			}				
			rptNew.DataBind();
		}

    protected string GetWhatsNew(object oCount, object oType, object oApplicationId, object oSecondaryName, object oSecondaryId)
    {
			string	sType = string.Empty;
      int iCount = Convert.ToInt32(oCount);
      // An unknown type leaves sType empty, so count 2 yields "2 new  " with blank words.
      switch ((string)oType)
      {
        case "Cases":
          sType = iCount == 1 ?  ocr["Case"] : ocr["Cases"];
          break;
        case "Folders":
          sType = iCount == 1 ?  ocr["Folder"] : ocr["Folders"];
          break;
        case "Documents":
          sType = iCount == 1 ?  ocr["Document"] : ocr["Documents"];
          break;
        case "Timesheets":
          sType = iCount == 1 ?  ocr["Timesheet"] : ocr["Timesheets"];
          break;
        case "Expenses":
          sType = iCount == 1 ?  ocr["Expense"] : ocr["Expenses"];
          break;
        case "Forums":
          sType = iCount == 1 ?  ocr["Forum"] : ocr["Forums"];
          break;
        case "Topics":
          sType = iCount == 1 ?  ocr["Topic"] : ocr["Topics"];
          break;
        case "Replies":
          // Replies are labelled with the Post/Posts resource words.
          sType = iCount == 1 ?  ocr["Post"] : ocr["Posts"];
          break;
      }
      // An empty name adds nothing, and the result then ends in a space. A null name is not equal
      // to empty, so it yields the "in" word followed by empty quotes.
      string sSecondary = (string)oSecondaryName == string.Empty ? string.Empty : string.Format("{0} '{1}'", ocr["in"], (string)oSecondaryName);
      return String.Format("{0} new {1} {2}", iCount.ToString(), sType, sSecondary);
    }
    override protected void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      // InitializeComponent attaches the handlers before base.OnInit raises Init, so Page_Init
      // still runs for this request.
      base.OnInit(e);
    }
		
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {    
      this.Init += new System.EventHandler(this.Page_Init);
      this.Load += new System.EventHandler(this.Page_Load);
    }
	}
}
