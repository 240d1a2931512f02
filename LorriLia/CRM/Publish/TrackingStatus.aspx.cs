using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.CRM.Publish
{
    /// <summary>
    /// Public page that lists the status of all issues created by an external submitter.
    /// querystring: id is the encrypted, base64 encoded pair of tracker id and submitter email
    /// </summary>
    public class TrackingStatus : OCPage
    {
        private OCResources ocr;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblEmail;
        protected OCGrid grdCases;

        #region Page Load Events

        /// <summary>
        /// This function defines the page load event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Page_Load(object sender, EventArgs e)
        {
            // Instantiate ocresources
            ocr = new OCResources();
            // The id holds the tracker id and submitter email, encrypted and then base64 encoded,
            // so it is base64-decoded first and decrypted second.
            var sId = Request.QueryString["id"];
            var splitter = new Char[] { ',' };
            // Decrypt
            sId = OCSecurity.DecryptString(BaseConversion.FromBase64String(sId));
            
            // An empty decrypted string ends the request here with a red, bold error label, and
            // the grid is never bound.
            if (sId == string.Empty)
            {
                lblEmail.Text = ocr["Error: Incorrect address or cannot extract cases from the project"];
                lblEmail.ForeColor = Color.Red;
                lblEmail.Font.Bold = true;
                return;
            }

            // The decrypted text is expected as "<trackerId>,<email>". For example, "42,<email>"
            // gives tracker id 42 in element 0 and the email in element 1.
            var receivedStr = sId.Split(splitter);
            lblEmail.Font.Size = 16;
            lblEmail.Text = ocr["<b>List of all Issues created by: </b>"] + receivedStr[1];
            // Lists the issues for this tracker and submitter email, with Constants.NotAvailable
            // passed as the first argument.
            DataSet ds = new TrackerDB().GetTrackerExternalStatus(Constants.NotAvailable, Convert.ToInt32(receivedStr[0]), receivedStr[1]);
            SetupGrid(ref ds);
            grdCases.DataSource = ds.Tables[0].DefaultView;
            grdCases.DataBind();
        }

        /// <summary>
        /// This function is used to SetUp Grid Columns.
        /// </summary>
        /// <param name="ds"></param>
        private void SetupGrid(ref DataSet ds)
        {
            // Grid columns 1 to 5 are mapped by position to result columns 1 to 5, and each header
            // shows the column name. Column 0 keeps its declared setup. Both the grid and the
            // table need at least six columns.
            var issueType = ((Telerik.Web.UI.GridBoundColumn)grdCases.Columns[1]);
            issueType.DataField = ds.Tables[0].Columns[1].ColumnName;
            issueType.HeaderText = issueType.DataField;
            var trackerId = ((Telerik.Web.UI.GridBoundColumn)grdCases.Columns[2]);
            trackerId.DataField = ds.Tables[0].Columns[2].ColumnName;
            trackerId.HeaderText = trackerId.DataField;
            var stats = ((Telerik.Web.UI.GridBoundColumn)grdCases.Columns[3]);
            stats.DataField = ds.Tables[0].Columns[3].ColumnName;
            stats.HeaderText = stats.DataField;
            var submittedDate = ((Telerik.Web.UI.GridBoundColumn)grdCases.Columns[4]);
            submittedDate.DataField = ds.Tables[0].Columns[4].ColumnName;
            submittedDate.HeaderText = submittedDate.DataField;
            // The submitted date shows as abbreviated month, two-digit day and four-digit year.
            // The modified date keeps its default format.
            submittedDate.DataFormatString = "{0:MMM dd, yyyy}";
            var modifedDate = ((Telerik.Web.UI.GridBoundColumn)grdCases.Columns[5]);
            modifedDate.DataField = ds.Tables[0].Columns[5].ColumnName;
            modifedDate.HeaderText = modifedDate.DataField;
        }

        /// <summary>
        /// This function is used on Page Prerender Event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grids the cases_ page index changing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridPageChangedEventArgs"/> instance containing the event data.</param>
        protected void grdCases_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            var grid = (OCGrid)sender;
            grid.CurrentPageIndex = e.NewPageIndex;
        }

        /// <summary>
        /// Raises the <see cref="E:Init"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so the handlers are attached before the
            // events they handle are raised.
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            //event handler declarations
            Load += Page_Load;
            PreRender += Page_PreRender;
            grdCases.PageIndexChanged += grdCases_PageIndexChanging;
        }

        #endregion

    }
}
