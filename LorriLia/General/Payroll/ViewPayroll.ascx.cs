/*
 * Shows a read-only view of one payroll or time-off category, picked by the "id" query value, and
 * sends the admin on to the pages that edit the category or manage its accrual policies,
 * availability, adjustments, history or users. Page_Init checks URL security and builds the
 * time-off capability. Page_Load reads id and categoryType, loads the category into the shared
 * payrolls field and categoryName, and switches on the time-off-only controls. It binds the
 * accrual grid only on the first request, then fills the labels on every request. Click handlers
 * run after Load, so they can rely on CategoryId, categoryName and the filled labels from the same
 * request.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Payroll
{
    public partial class ViewPayroll : System.Web.UI.UserControl
    {
        protected string helpurl = string.Empty;
        /// <summary>
        /// Created in Page_Init; used for reading the category, its details and for deleting it.
        /// </summary>
        private CommonDB tdb = null;
        private TimeOffDB timeOffDb = null;
        /// <summary>
        /// Set again from the "id" query value on every Load; Convert.ToInt32 turns a missing value
        /// into 0 and throws FormatException on non-numeric text.
        /// </summary>
        private int CategoryId = Constants.NotAvailable;
        private string IsNewFlag = String.Empty;
        /// <summary>
        /// Holds the full name of the last loaded category; stays empty when the query finds none.
        /// Every redirect passes it in its query string.
        /// </summary>
        private string categoryName = String.Empty;
        protected Notify notifyMsg;
        protected List<UserInfo> uis;
        protected DataTable finaltbl;
        protected DataTable overheadtbl;
        protected OCResources ocr;
        protected string categoryType;
        /// <summary>
        /// Used only when the time-off capability is not allowed.
        /// </summary>
        protected GuardWarning free;
        /// <summary>
        /// Built in Page_Init for the TimeOff capability; IsAllowed decides whether the accrual
        /// grid gets rows and whether the calendar label is forced to No.
        /// </summary>
        private Capability capability;
        protected DataSet dataSetAccrualPolicyNames;
        /// <summary>
        /// Refilled on every Load before FillPayrollInfo reads it, and may be empty.
        /// </summary>
        private PayrollCategoryInfo[] payrolls = null; //attempting to send this as a method parameter to helper functions requires changes to many function calls

        protected void Page_Init( object sender, EventArgs e )
        {
            ocr = new OCResources();
            tdb = new CommonDB();
            overheadtbl = new DataTable();

            try
            {
                var so = new DBLayer.Security.SecurityObjectDB();
                // Runs before any control is set up, so a failed check stops the request before
                // anything is loaded; the exception propagates to the caller.
                so.CheckUrlSecurity( BusinessLayer.BusinessConstants.ObjectType.PayrollCategoryManager, SessionSettings.GetConfigureInfo(), -1, -1, true );
            }
            catch ( Exception x )
            {
                throw x;
            }

            // Both help icons get the same icon markup.
            imgAccrualYearlyDate.InnerHtml = imgShowInTimesheet.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";

            capability = new Capability( SessionSettings.GetConfigureInfo(), CapabilityName.TimeOff );
        }

        protected void Page_Load( object sender, EventArgs e )
        {
            timeOffDb = new TimeOffDB();
            CategoryId = Convert.ToInt32( Request.QueryString["id"] );
            categoryType = Request.QueryString["categoryType"];

            //Redirect Target Page wether it's payroll or timeOff with require query string
            btnBack.NavigateUrl = categoryType != null ? ocr.AppPath( "TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff" ) : ocr.AppPath( "TE/Timesheet/Admin/payroll.aspx" );

            // With several results, categoryName ends up as the full name of the last entry.
            payrolls = tdb.GetPayrollList( SessionSettings.GroupId, Constants.NotAvailable, CategoryId );
            foreach ( PayrollCategoryInfo p in payrolls )
            {
                categoryName = p.PayrollFullName;
            }

            // Only the exact text "TimeOff" shows the accrual, availability, adjustment and
            // history controls; any other value, or none, shows only Set Users.
            if ( categoryType == "TimeOff" )
            {
                divSetAccrual.Visible = true;
                btnSetAccrual.Visible = true;
                hypNewAccrual.Visible = true;
                PnlTimeOff.Visible = true;
                PnlYearlyDate.Visible = true;
                btnAdjustments.Visible = true;
                btnSetAvailability.Visible = true;
                trAccruals.Style.Add( "display", "" );
                btnHistory.Visible = true;
            }
            else //Payroll Category
            {
                btnSetUsers.Visible = true;
            }

            // The grid is rebound only on the first request; after a policy delete,
            // btnDelete_Command rebinds it itself.
            if ( !IsPostBack ) //all onetime changes
            {
                LoadList();
            }

            // Runs on every request so that lblEnabled is current before the delete confirmation
            // text below is chosen and before btnDeleteCategory_Click reads it.
            FillPayrollInfo();
            //Deleting the category - if the category is enabled or else it ll delete the project associated with it
            //disabling the category will eventually delete all the project associated with it/ it wont be accidental delete?
            if ( lblEnabled.Text == "Yes" )
            {
                // The confirmation text depends on the label that FillPayrollInfo has just set.
                btnDeleteCategory.SetConfirmAlert( "To Delete, please disable the Payroll Category?" );
            }
            else
            {
                btnDeleteCategory.SetConfirmAlert( "Payroll Category and associated data will be removed permanently. Do you want to Continue?" );
            }

            //Checking the version availability
            if ( !capability.IsAllowed )
            {
                // Runs after FillPayrollInfo, so it replaces the stored calendar setting with "No"
                // whenever the capability is missing.
                free.Capability = capability;
                free.Visible = false;
                lblShowInCalender.Text = "No";
                SpanFreeError1.Visible = true;
            }
        }

        protected void FillPayrollInfo()
        {
            // Each entry overwrites the labels, so the last entry wins; an empty array leaves the
            // labels as they were.
            foreach ( PayrollCategoryInfo p in payrolls )
            {
                lblCode.Text = HttpUtility.HtmlEncode( p.PayrollCode );
                lblFullName.Text = HttpUtility.HtmlEncode( p.PayrollFullName );
                locCategoryHeading.Text  = "Category: " + HttpUtility.HtmlEncode( p.PayrollFullName );
                litAccrualHeading.Text = "Accruals: " + HttpUtility.HtmlEncode( p.PayrollFullName );
                lblNotes.Text = HttpUtility.HtmlEncode( p.Notes );
                // Yes and No are looked up through the resource object, so the label text can be
                // localized.
                lblEnabled.Text = p.IsActive ? ocr["Yes"] : ocr["No"];
                lblAccrualEnabled.Text = p.IsAcccrualEnabled ? ocr["Yes"] : ocr["No"];
                lblShowInCalender.Text = p.ShowInCalendar ? ocr["Yes"] : ocr["No"];
                lblShowInTimesheet.Text = p.ShowInTimesheet ? ocr["Yes"] : ocr["No"];
                lblAllowNegativeBalance.Text = p.AllowNegativeBalance ? ocr["Yes"] : ocr["No"];
                // Fallback date: 1 January of the current year, shown as "Jan 01" when no yearly
                // date is stored.
                var currentDateWithMinYear = new DateTime( DateTime.Now.Year, 1, 1 );

                if ( categoryType == "TimeOff" )
                {
                    // Example: a fixed date of 15 March shows "Mar 15"; a stored MinValue shows
                    // "Jan 01"; the anniversary flag shows the localized "Employee Anniversary" in
                    // place of any date.
                    lblYearlyDate.Text = p.IsUserJoiningDate ? ocr["Employee Anniversary"] : string.Format( "{0:MMM dd}", ( p.OrganizationYearlyDate == DateTime.MinValue ) ? currentDateWithMinYear : p.OrganizationYearlyDate );

                    //Should not Hide if it was entered into db with minValue
                    if ( p.OrganizationYearlyDate == DateTime.MinValue && !p.IsUserJoiningDate )
                    {
                        PnlYearlyDate.Visible = false;
                    }

                    // The accrual section and the yearly date panel are both set to follow the
                    // category's accrual flag.
                    divSetAccrual.Visible = PnlYearlyDate.Visible = p.IsAcccrualEnabled;
                }
            }
        }

        //Load list of accrual policies
        public void LoadList()
        {
            // The first table of the result holds the category's accrual policies.
            dataSetAccrualPolicyNames = timeOffDb.GetAccrualPolicyFormatInfo( CategoryId );
            // With no policies, the Set Accrual button is disabled and its tooltip says why.
            if ( dataSetAccrualPolicyNames.Tables[0].Rows.Count == 0 )
            {
                btnSetAccrual.Enabled = false;
                btnSetAccrual.ToolTip = "At least one accrual must be set for this feature to work";
            }
            else
            {
                btnSetAccrual.Enabled = true;
                btnSetAccrual.ToolTip = "Click to set accurals for individual users";
            }

            DataTable data = null;
            if ( capability.IsAllowed )
            {
                data = dataSetAccrualPolicyNames.Tables[0];
            }
            else
            {
                // Clone copies the columns but no rows, so the grid shows empty when the
                // capability is missing, while the button state above still uses the real row
                // count.
                data = dataSetAccrualPolicyNames.Tables[0].Clone();
            }

            grdAccruals.DataSource = data;
            grdAccruals.DataBind();
        }

        //Controller to get the value of action specified to SELECT action in SP specified.
        protected string getNavigateUrl( object policy_id, object type )
        {
            var url = string.Empty;
            // "edit" builds a link to the accrual policy editor for this category, "view" builds a
            // link to the account view, and any other type returns an empty string.
            switch ( type.ToString() )
            {
                case "edit":
                    url = ocr.AppPath( string.Format( "TE/TimeOff/Admin/NewAccrualPolicy.aspx?id={0}&isClient=true&CategoryId={1}&categoryName={2}", policy_id, CategoryId, categoryName ) );
                    break;
                case "view":
                    url = ocr.AppPath( string.Format( "projects/viewAccount.aspx?id={0}&isClient=true&isProject=true", policy_id ) );
                    break;
            }
            return url;
        }

        //Used to refer the user to the particular project about the accountid and accountName
        protected string getProjectsButtonNavigateUrl( object accId, object accName )
        {
            // The account id and name are placed into the query string as given.
            return ocr.AppPath( String.Format( "projects/projects.aspx?id={0}&aName={1}", accId, accName ) );
        }

        //Used to set the image for the edit and view operations 
        protected string getImageIcon( object type )
        {
            var val = string.Empty;
            // Non-admins always get an empty string, so no icon is shown for them.
            if ( SessionSettings.IsAdmin )
            {
                switch ( type.ToString() )
                {
                    case "edit":
                        val = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                        break;
                    case "view":
                        val = "<i class=\"icon-oc-view HyperLinkIcon\"></i>";
                        break;
                }
            }
            return val;
        }

        //Event helper on click of perticular category for get more information on selected category
        private void btnModify_Click( object sender, EventArgs e )
        {
            //Modify the category as per the previous request type-->whether timeOff or payroll 
            if ( categoryType != null )
            {
                // Any non-null categoryType goes to the category editor, carrying the same type
                // and the incoming page number.
                Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/EditCategory.aspx?id={0}&pgNo={1}&isNew=N&categoryType={2}", CategoryId, Request.QueryString["pgNo"], categoryType ) ) );
            }
            else
            {
                // With no categoryType, the payroll editor is opened in edit mode (isNew=N).
                Response.Redirect( ocr.AppPath( string.Format( "TE/Timesheet/Admin/Editpayroll.aspx?id={0}&pgNo={1}&isNew=N", CategoryId, Request.QueryString["pgNo"] ) ) );
            }
        }

        private bool IsImplementationDateSet()
        {
            // Reads the first row of the category details; Rows[0] throws if the query returns no
            // row.
            DataSet dt = tdb.GetPayrollCategoryDetails( SessionSettings.UserId, SessionSettings.GroupId, CategoryId );
            // A DBNull start date becomes MinValue, which counts as not set.
            DateTime implementationDate = OCConvert.ReplaceDBNull( dt.Tables[0].Rows[0]["implementationStartDate"], DateTime.MinValue );
            return implementationDate != DateTime.MinValue ? true : false;
        }
        private void btnSetAccrual_Click( object sender, EventArgs e )
        {
            // Without an implementation start date, the user is sent to set the initial
            // availability first, whatever the category type.
            if ( IsImplementationDateSet() )
            {
                // Only the query string differs between the branches: the time-off branch also
                // passes categoryType.
                if ( categoryType == "TimeOff" )
                {
                    Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetUserAccrual.aspx?id={0}&categoryType={1}&categoryName={2}", CategoryId, categoryType, categoryName ) ) );
                }
                else
                {
                    Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetUserAccrual.aspx?id={0}&categoryName={1}", CategoryId, categoryName ) ) );
                }
            }
            else
            {
                Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetInitialAvailability.aspx?id={0}&categoryType={1}&categoryName={2}&isNew=Y", CategoryId, categoryType, categoryName ) ) );
            }
        }

        private void btnSetAvailability_Click( object sender, EventArgs e )
        {
            // When the date is set but categoryType is not "TimeOff", no redirect happens and the
            // page simply renders again.
            if ( IsImplementationDateSet() )
            {
                if ( categoryType == "TimeOff" )
                {
                    Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/Availability.aspx?id={0}&categoryType={1}&categoryName={2}&isNew=Y", CategoryId, categoryType, categoryName ) ) );
                }
            }
            else
            {
                Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetInitialAvailability.aspx?id={0}&categoryType={1}&categoryName={2}&isNew=Y", CategoryId, categoryType, categoryName ) ) );
            }
        }

        private void btnAdjustments_Click( object sender, EventArgs e )
        {
            // Follows the same date check as the availability button: adjustments open only for
            // time-off categories, and initial availability opens when no date is set.
            if ( IsImplementationDateSet() )
            {
                if ( categoryType == "TimeOff" )
                {
                    Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetAdjustments.aspx?id={0}&categoryType={1}&categoryName={2}", CategoryId, categoryType, categoryName ) ) );
                }
            }
            else
            {
                Response.Redirect( ocr.AppPath( string.Format( "TE/TimeOff/Admin/SetInitialAvailability.aspx?id={0}&categoryType={1}&categoryName={2}&isNew=Y", CategoryId, categoryType, categoryName ) ) );
            }
        }

        //Add new accruals
        private void hypNewAccrual_Click( object sender, EventArgs e )
        {
                // Opens the accrual policy editor with no policy id, for a new policy in this
                // category.
                Response.Redirect(ocr.AppPath("TE/TimeOff/Admin/NewAccrualPolicy.aspx?CategoryId=" + CategoryId.ToString() + "&categoryName=" + categoryName));
        }

        //Controller to delete the item and state causes the postback(event to trigger) the corresponding command in respective page(aspx controller)
        private void grdAccruals_ItemCreated( object sender, GridItemEventArgs e )
        {
            // Only data rows carry the delete button; header, footer and other rows are skipped.
            if ( e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem )
            {
                var btn_Delete = (LinkButton) e.Item.FindControl( "btnDelete" );

                if ( btn_Delete != null )
                {
                    {
                        // The link shows a delete icon and asks for confirmation in the browser
                        // before posting back.
                        btn_Delete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                        btn_Delete.Attributes.Add( "onclick", OCConvert.ToJavascriptConfirmString( ocr[" To delete accrual policy?"] ) );
                        // The handler is attached as each row is created, which happens again on
                        // postback, so it is in place when the grid raises the command.
                        btn_Delete.Command += btnDelete_Command;
                    }
                }
            }
        }

        private void btnDelete_Command( object sender, CommandEventArgs e )
        {
            //Deleting an accrual policy--id is accrual cat policy id
            var g = new TimeOffDB();
            // CommandArgument holds the accrual policy id and must parse as an integer.
            g.DeleteAccrualPolicy( Convert.ToInt32( e.CommandArgument ) );
            //Reload the list box
            LoadList();
        }

        //controller to delete the catgory after deleting we are redirecting the page to corresponding page(Board/payroll/)
        private void btnDeleteCategory_Click( object sender, EventArgs e )
        {
            //delete payroll is specific about editpayroll.aspx web nav link
            if ( lblEnabled.Text == "No" )
            {
                // Runs only when the enabled label reads "No", as set by FillPayrollInfo during
                // this request's Load; otherwise the click does nothing.
                tdb.DeletePayrollCategory( CategoryId, SessionSettings.GroupId );
                // Returns to the category list, keeping the time-off filter if a categoryType was
                // given.
                Response.Redirect( categoryType != null ? ocr.AppPath( "TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff" ) : ocr.AppPath( "TE/Timesheet/Admin/payroll.aspx" ) );
            }
        }

        //Redirect to history page
        private void btnHistory_Click( object sender, EventArgs e )
        {
            // The boolean is formatted as "False"; the history page is opened with its list and
            // availability flags set to N.
            Response.Redirect( string.Format( "{0}?id={1}&isFromCategoryList=N&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}&isFromAvailability=N",
                ocr.AppPath( "TE/TimeOff/CategoryHistory.aspx" ),
                CategoryId,
                categoryName,
                SessionSettings.UserId,
                false,
                categoryType ) );



        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent subscribes Page_Init before base.OnInit raises Init, so Page_Init
        /// runs in the same request.
        /// </summary>
        override protected void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit( e );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler( this.Page_Load );
            this.Init += new EventHandler( Page_Init );
            this.btnModify.Click += new EventHandler( btnModify_Click );
            this.btnSetAccrual.Click += new EventHandler( btnSetAccrual_Click );
            this.btnSetAvailability.Click += new EventHandler( btnSetAvailability_Click );
            this.btnAdjustments.Click += new EventHandler( btnAdjustments_Click );
            this.hypNewAccrual.Click += new EventHandler( hypNewAccrual_Click );
            this.grdAccruals.ItemCreated += new GridItemEventHandler( grdAccruals_ItemCreated );
            this.btnHistory.Click += new EventHandler( btnHistory_Click );
            this.btnDeleteCategory.Click += new EventHandler( btnDeleteCategory_Click );
            this.btnSetUsers.Click += new EventHandler( btnSetUsers_Click );
        }
        #endregion

        protected void btnSetUsers_Click( object sender, EventArgs e )
        {
            // Opens the user assignment page for this category.
            Response.Redirect( String.Format( "{0}?id={1}&categoryName={2}",
                                              ocr.AppPath( "TE/Timesheet/Admin/SetUsers.aspx" ),
                                              CategoryId, categoryName ) );
        }
    }
}
