namespace LorriLia.Tracker.Reports
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.Security;

	using LorriLia.BusinessLayer.Framework;
	using LorriLia.Component.Web.UI;
	using LorriLia.Utils;
	using LorriLia.BusinessLayer;
	using LorriLia.DBLayer.Security;
	using static LorriLia.BusinessLayer.BusinessConstants;

	using LorriLia.DBLayer;
	using LorriLia.DBLayer.Tracker;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;
	using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
	

	/// <summary>
	///Page displaying a chart of the project's case statistics grouped by a selected list field.
	/// </summary>
	public class StatisticalReports : CaseListState
	{
        #region Controles

        protected LorriLia.Utils.OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected System.Web.UI.WebControls.Localize loc1, loc71, loc2, loc3, loc5;
        protected System.Web.UI.WebControls.Label lblGroupBy;
        protected System.Web.UI.WebControls.DropDownList ddlGroup;
        protected System.Web.UI.WebControls.DropDownList ddlType;
        protected LorriLia.UserControl.ReportsCrystal cv2;

        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        #endregion

        #region Form Events
        /// <summary>
        /// The chart type items are added in Init on every request, not only the first, because
        /// their text comes from localized resources and their values "0" to "3" must match the
        /// cases in showReport.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            try
            {
                SecurityObjectDB secObj = new SecurityObjectDB();
                // The project number comes from the pNum query string; Convert.ToInt32 throws on a
                // non-numeric value and yields zero when the key is absent.
                secObj.CheckUrlSecurity(ObjectType.Tracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            }
            catch (Exception exp)
            {
                // Rethrowing with "throw exp" resets the stack trace to this line.
                throw exp;
            }
            //set the value of the cancel button
            hypCancel.NavigateUrl = "javascript:history.go(-1)";
            //add combo 'choose dimension' list items
            ddlType.Items.Add(new ListItem(ocr["Pie Chart"], "0"));
            ddlType.Items.Add(new ListItem(ocr["3D Pie Chart"], "1"));
            ddlType.Items.Add(new ListItem(ocr["Bar Chart"], "2"));
            ddlType.Items.Add(new ListItem(ocr["3D Bar Chart"], "3"));

        }
        #endregion
       
        #region Form Load

        /// <summary>
        /// Page_Load
        /// Accesses the Tracker DB to fetch the list fields of the project and shows the report for the selected field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The base load runs first so that inherited state such as projName and pId is ready
            // before it is used below.
            base.Page_Load(sender, e);

            
            //caption
            loc71.Text = Server.HtmlEncode(Server.UrlDecode(projName));
            // The group list is bound only on the first request; on postback view state keeps the
            // items and the user's selection.
            if (!IsPostBack)
            {
                loadValues();
            }
            // The report is rebuilt on every request from the current selections. If the project
            // has no list fields, SelectedItem is null here and no report is shown.
            if (ddlGroup.SelectedItem != null)
                showReport((TrackerFieldsNameId)Convert.ToInt32(ddlGroup.SelectedItem.Value));
            //menu item is 'reports'
            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend; // to show proj name in caption
            menuup.CreateQueryString = createQueryString();
            helpurl = Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl, "");
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {

        }

        #endregion

        #region Client Events
        /// <summary>
        /// loadValues.
        /// Loads the combo list of the Fields
        /// </summary>
        private void loadValues()
        {
            //load the Sort field list.
            TrackerDB db = new TrackerDB();
            // pId is an inherited string; Convert.ToInt32 throws when it is not numeric.
            DataSet ds = db.GetFieldListValues(Convert.ToInt32(pId));
            DataView dv = new DataView(ds.Tables["fieldOptions"]);
            // Only fields of type List can be grouped, so only they are offered as chart
            // dimensions.
            dv.RowFilter="type='List'";
            ddlGroup.DataTextField = "name";
            ddlGroup.DataValueField = "id";
            ddlGroup.DataSource = dv;
            ddlGroup.DataBind();           
            
          
        }
        /// <summary>
        /// Method btn
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void butCommand(Object source, CommandEventArgs e)
        {            
        }
        /// <summary>
        /// lstIndexChanged
        /// Handles the change of the combo selection.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void lstIndexChanged(object o, System.EventArgs e)
        {            
        }
        /// <summary>
        /// showReport
        /// param tid-the id of the Field
        /// </summary>
        /// <param name="tid"></param>
        private void showReport(TrackerFieldsNameId tid)
        {
            TrackerDB db = new TrackerDB();
            // The field id picked in ddlGroup is cast to the enum here, so its numbers must match
            // the field ids that the database returns.
            DataSet ds = db.GetStatisticalData(Convert.ToInt32(pId), tid);
            // Null list values are shown as a placeholder so that they still appear as their own
            // group in the chart.
            db.ShowListUnspecifiedWhenNull(ds, 0, 0, true, false);
            cv2.ds = ds;
            // The report name below starts with a backslash because it is appended directly to
            // this directory path.
            cv2.reportPath = ocr.ResourceDiskPath("reports\\tracker");
            // If the selected value is not one of "0" to "3", reportName is left as it was.
            switch (ddlType.SelectedValue)
            {
                case "0":
                    cv2.reportName = "\\piechart.rpt";
                    break;
                case "1":
                    cv2.reportName = "\\3dpiechart.rpt";
                    break;
                case "2":
                    cv2.reportName = "\\barchart.rpt";
                    break;                   
                case "3":
                    cv2.reportName = "\\3dbarchart.rpt";
                    break;                   
            }
            cv2.DisplayToolbar = true;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);

        }
        #endregion

        #region Generated Code

        /// <summary>
        /// InitializeComponent must run before base.OnInit so that Page_Init and the other handlers
        /// are attached before Init is raised.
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            ddlGroup.SelectedIndexChanged +=new EventHandler(lstIndexChanged);
            ddlType.SelectedIndexChanged +=new EventHandler(lstIndexChanged);
            
        }
        #endregion

        #region Member Variables

        protected string helpurl = string.Empty;

        #endregion
    }
}
