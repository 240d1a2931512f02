namespace LorriLia.OfficePortal.HomePage.DockChild
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.BusinessLayer.Framework.Dock;
	using LorriLia.Utils;
	using LorriLia.DBLayer.Desktop;

	/// <summary>
	///		Dock control that lists the upcoming events of the next week.
	/// </summary>
	public class upcomingevents : DockBase
	{
		protected System.Web.UI.WebControls.Literal litNothing;
		protected System.Web.UI.WebControls.Repeater ruc;
    protected System.Web.UI.WebControls.HyperLink  hypNewEvent;
    private OCResources ocr = new OCResources();

    protected void Page_Init(object sender, System.EventArgs e)
    {
    }

		protected void Page_Load(object sender, System.EventArgs e)
    {
      //
      // New event button handler
      // 
      string url = string.Format("{0}?returnUrl={1}", ocr.AppPath("desktop/calendar/newEvent.aspx"), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
      this.hypNewEvent.NavigateUrl = url;
      //
      // Load data
      //
			CalendarDB oDb = new CalendarDB();
      DataTable dt = oDb.GetUpcomingEvents(SessionSettings.UserId, SessionSettings.GroupId, GroupSelection.Default, "").Tables[0];
      // The cutoff is now plus seven days, converted to the user's time zone so it compares with
      // event start times in that zone.
      DateTime nextWeek = OCDateTime.ConvertToUserTz(System.DateTime.Now.AddDays(7));
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        DateTime dtEvent = Convert.ToDateTime(dt.Rows[i]["startDatetime"]);
        // Events starting exactly at the cutoff are kept; only later ones are removed.
        if (dtEvent > nextWeek)
        {
          // Delete only marks the row, so the indexes stay valid while looping forward.
          dt.Rows[i].Delete();
        }
      }
      // AcceptChanges removes the marked rows before the repeater binds.
      dt.AcceptChanges();
			ruc.DataSource = new System.Data.DataView(dt);
			ruc.DataBind();
      //
      // Show the empty image when there is no data.
      //
      if (ruc.Items.Count == 0) 
      {
        this.litNothing.Text = base.EmptyImage("agenda.png");
      }
    }
		#region ocFun
		protected string GetIcon(object ostx)
		{
			// The cast throws on a DBNull value, so the event type column must be non-null.
			string sType = (string)ostx;
			// Unknown types fall back to a blank icon so every row keeps the same layout.
			switch(sType.Trim())
			{
				case "M":
					return "<i class=\"icon-oc-meeting ImgIcon\"></i>";
				case "Y":
					return "<i class=\"icon-oc-lock ImgIcon\"></i>";
			}
			return "<i class=\"icon-oc-blank ImgIcon\"></i>";
		}
		protected string GetTooltip(object ostx)
		{
			string sType = (string)ostx;
			switch(sType.Trim())
			{
				case "M":
					return ocr["Meeting"];
				case "Y":
					return ocr["Private"];
			}
			return string.Empty;
		}	
		protected string GetEditEventUrl(object o)
		{
			// The id is appended as is, without URL encoding.
			return ocr.AppPath("Desktop/calendar/editEvent.aspx") +"?id="+o.ToString();
		}
		#endregion
    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      // InitializeComponent must run before base.OnInit so the Init handler is attached before the
      // Init event fires.
      base.OnInit(e);
    }
		
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {    
      this.Load += new System.EventHandler(this.Page_Load);
      this.Init += new System.EventHandler(this.Page_Init);
    }
    #endregion
   
	}
}
