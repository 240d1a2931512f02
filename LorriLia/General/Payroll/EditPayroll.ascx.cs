using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.UserControl;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Payroll
{
    public partial class EditPayroll : System.Web.UI.UserControl
    {
        /// <summary>
        /// Set by the hosting page or markup; this control never assigns it.
        /// </summary>
        protected string helpurl = String.Empty;
        protected string categoryType;
        public string lblTitle;
        /// <summary>
        /// Stays at Constants.NotAvailable until Page_Init reads the "id" query string; a missing
        /// id converts to 0, not to NotAvailable.
        /// </summary>
        private int CategoryId = Constants.NotAvailable;
        private string IsNewFlag = String.Empty;
        protected Notify notifyMsg;
        //max char length for the notes
        private readonly int maxDescLen = 255;
        protected OCResources ocr;
        private CommonDB tdb;
        private TimeOffDB tob;
        private UserDB udb;
        protected List<UserInfo> uis;


        /// <summary>
        /// Runs before Page_Load, so the security check, the data objects and CategoryId are in
        /// place before any control state is filled.
        /// </summary>
        protected void Page_Init( object sender, EventArgs e )
        {
            ocr = new OCResources();

            try
            {
                var so = new DBLayer.Security.SecurityObjectDB();
                // Checks the current session against the payroll category manager object before
                // any data is read; the catch below only rethrows, so a failure ends the request
                // here.
                so.CheckUrlSecurity( BusinessLayer.BusinessConstants.ObjectType.PayrollCategoryManager, SessionSettings.GetConfigureInfo(), Constants.NotAvailable, Constants.NotAvailable, true );
            }
            catch ( Exception x )
            {
                throw x;
            }


            tdb = new CommonDB();
            udb = new UserDB( );
            // Convert.ToInt32 returns 0 for a missing id and throws FormatException for a
            // non-numeric one.
            CategoryId = Convert.ToInt32( Request.QueryString["id"] ); //Editpayroll.aspx?id=0
            IsNewFlag = Convert.ToString( Request.QueryString["isNew"] );//Editpayroll.aspx?id=&isNew=Y

            uis = udb.GetUsersByGroup( SortByName.SortByNameFirst, SessionSettings.GroupId, UserType.Employee, null );


            imgAccrualYearlyDate.InnerHtml = imgShowInTimesheet.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";

            // Any isNew value other than exactly "Y", including none, gives the "Edit" title.
            lblTitle = String.Format( "{0} Category", IsNewFlag == "Y" ? "New" : "Edit" );
        }

        /// <summary>
        /// Load the list of categories 
        /// Load the form of editing or updating from grid
        /// </summary>
        protected void Page_Load( object sender, EventArgs e )
        {
            tob = new TimeOffDB();
            //Check wether categoryType is TimeOff or normal 
            //if it TimeOff we also populate TimeOff specific dom objects
            categoryType = Request.QueryString["categoryType"];
            // The drop-down lists are rebuilt only on the first request; on postback their items
            // and selections come from view state.
            if ( !IsPostBack )
            {
                //Clearing the items for adding new yearly dates drop down box
                ddlYearlyDate.Items.Clear();
                // The values "0", "1" and "2" are compared by value in FillPayrollInfo and
                // GetYearlyDate, and "0" marks no selection in SaveCategoryInformation, so they
                // must stay in step.
                var ddlDefItemForDate = new ListItem( "-- Select a Date --", "0" );
                var ddlDefJoiningDate = new ListItem( "Employee Anniversary", "1" );
                var ddlFixedDate = new ListItem( "Fixed Date", "2" );
                ddlYearlyDate.Items.Add( ddlDefItemForDate );
                ddlYearlyDate.Items.Add( ddlDefJoiningDate );
                ddlYearlyDate.Items.Add( ddlFixedDate );

                //Clearing the items for adding new payrollType
                ddlType.Items.Clear();
                var ddlDefItem = new ListItem( "-- Select a Type --", "0" );
                ddlType.Items.Add( ddlDefItem );
                // Item values are the enum names as they are, so ddlType.SelectedValue can be
                // compared with PayrollCategoryType.X.ToString(); only the displayed text of
                // TimeOff is changed.
                string[] payrollTypes = Enum.GetNames( typeof ( PayrollCategoryType ) ); //Overtime/TimeOff
                for ( int i = 0; i < payrollTypes.Length; i++ )
                {
                    var l = new ListItem( payrollTypes[i], payrollTypes[i] );
                    if ( l.Text == "TimeOff" )
                    {
                        l.Text = "Time Off";
                    }
                    ddlType.Items.Add( l );
                }

                //this is used to avoid incremental clicking eg: 02/19/2014-->1957-05-08
                yearlyDatePicker.SelectedDate = new DateTime( 2014, 1, 1 ).Date;
                // Called after both lists are filled, because it selects items in them by value.
                FillPayrollInfo();

            }


            //TimeOff Payroll has some specific Doc Objects 
            //which were not dis played in genericPayroll(Payroll.aspx) which was used for Payroll Category
            //so populating TimeOff specific doc Objects
            if ( categoryType == "TimeOff" )
            {
                // Runs on every request, so a time-off page always keeps "Time Off" selected while
                // the type panel is hidden. FindByText returns null, and this line throws, if the
                // list has no "Time Off" item.
                ddlType.Items.FindByText( "Time Off" ).Selected = true;
                pnlTimeOff.Style.Add( "display", "" );
                pnlType.Visible = false;
                PnlYearlyDate.Visible = true;
                if ( ChkEnableAccruals.Checked )
                {
                    trAccrualYearlyDate.Style.Add( "display", "" );
                }

            }
            //Checking the status of the version enable the show in calender vice versa
            if ( !BusinessLayer.Framework.Constants.IsEnterpriseEdition )
            {
                chkCalendar.Enabled = false;
                spnFreeError1.Visible = true;
                chkCalendar.Checked = false;
            }

            // Runs after the edition check, so on the first request for a new category chkCalendar
            // is checked again even when the edition check has just unchecked and disabled it.
            if ( IsNewFlag == "Y" && !IsPostBack )
            {
                chkCalendar.Checked = true;
                chkTimesheet.Checked = true;
                chkAllowNegativeRequest.Checked = true;
            }


        } //Page_Load

        /// <summary>
        /// Both arguments are cast straight to string, so a value of any other type throws
        /// InvalidCastException; null passes the cast.
        /// </summary>
        protected string GetName( object lastName, object firstName )
        {
            return OCConvert.ToFullName( (string) lastName, (string) firstName );
        }


        //Filling payRoll information based on the SP if categoryId==0 default the text boxes are empty
        protected void FillPayrollInfo()
        {
            PayrollCategoryInfo[] payrollInfo = null;

            payrollInfo = tdb.GetPayrollList( SessionSettings.GroupId, Constants.NotAvailable, CategoryId );
            //filling payroll and populating based on credentials if exists
            if ( payrollInfo.Length != 0 )
            {
                PayrollCategoryInfo payroll = payrollInfo[0];
                txtName.Text = payroll.PayrollCode;
                txtScreenName.Text = payroll.PayrollFullName;
                txtNotes.Text = payroll.Notes;
                ddlType.SelectedValue = payroll.Type;
                //Enabling the chkbox if it is of already active
                chkEnabled.Checked = payroll.IsActive;
                //Checkbox for enabling accruals
                ChkEnableAccruals.Checked = payroll.IsAcccrualEnabled;

                chkCalendar.Checked = payroll.ShowInCalendar;

                chkTimesheet.Checked = payroll.ShowInTimesheet;
                txtRateMultiplier.Text = payroll.RateMultiplier.ToString();
                chkAllowNegativeRequest.Checked = payroll.AllowNegativeBalance;

                // January 1 of the current year, used as the fixed date when a category that does
                // not use the employee anniversary has no stored date; for example, in 2024 it
                // shows 2024-01-01.
                var currentDateWithMinYear = new DateTime( DateTime.Now.Year, 1, 1 );
                if ( ChkEnableAccruals.Checked )
                {
                    trAccrualYearlyDate.Style.Add( "display", "" );
                }

                if ( payroll.IsUserJoiningDate )
                {
                    ddlYearlyDate.SelectedValue = "1";
                }
                else if ( payroll.OrganizationYearlyDate != DateTime.MinValue )
                {
                    GetYearlyDate( payroll );
                }
                else
                {
                    // This writes to the loaded object only; nothing is saved here.
                    payroll.OrganizationYearlyDate = currentDateWithMinYear;
                    GetYearlyDate( payroll );
                }
            }
            else
            {
                //if it's new enable the chkbox by default
                chkEnabled.Checked = true;
            }


            // Compares by value against the enum name, so it relies on the item values set in
            // Page_Load.
            if ( ddlType.SelectedValue == PayrollCategoryType.Overtime.ToString() )
            {
                pnlOverTime.Style.Add( "display", "" );
                PnlYearlyDate.Visible = false;
            }


            if ( ddlType.SelectedValue == PayrollCategoryType.TimeOff.ToString() )
            {
                pnlTimeOff.Style.Add( "display", "" );
                PnlYearlyDate.Visible = true;
            }
        }

        /// <summary>
        /// Selects "Fixed Date", shows the date cell and puts the stored date into the picker.
        /// </summary>
        private void GetYearlyDate( PayrollCategoryInfo payrollCategoryInfo )
        {
            ddlYearlyDate.SelectedValue = "2";
            tdYearlyDate.Style.Add( "display", "" );
            yearlyDatePicker.SelectedDate = payrollCategoryInfo.OrganizationYearlyDate;
        }

        //Check the value of the notes text box for a max of 255 chars only
        protected void sLenDescription( object Sender, ServerValidateEventArgs args )
        {
            // Exactly 255 characters passes; 256 fails.
            args.IsValid = args.Value.Length <= maxDescLen;
        }

        /// <summary>
        /// Settings the values for SP and passing the values to SP: insert if new else update
        /// </summary>
        public int SaveCategoryInformation()
        {
            // Page.IsValid throws if the page's validators have not run yet, so this must be
            // called from a postback event that has validated.
            if ( !Page.IsValid )
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "All fields marked * are required ";
                return -1;
            }
            notifyMsg.Visible = false;
            //Creating object info for payroll for filling values with required type
            var payrollCategoryInfo = new PayrollCategoryInfo
                                      {
                                          PayrollFullName = txtScreenName.Text.Trim(),
                                          PayrollCode = txtName.Text.Trim(),
                                          PayrollCategoryId = CategoryId,
                                          IsActive = chkEnabled.Checked,
                                          IsAcccrualEnabled = ChkEnableAccruals.Checked
                                      };

            //Setting the Accrual yearly date boolean/date values
            if ( ChkEnableAccruals.Checked )
            {
                // "0" is the "-- Select a Date --" item, so enabling accruals without a yearly
                // date is rejected before anything is saved.
                if ( ddlYearlyDate.SelectedValue != "0" )
                {
                    payrollCategoryInfo.IsUserJoiningDate = ddlYearlyDate.SelectedItem.Text == "Employee Anniversary";
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Accrual Yearly Date should be selected."];
                    return -1;
                }

                // Fixed Date is matched by item text while Employee Anniversary is checked by
                // value above; both depend on the item texts set in Page_Load. If the picker is
                // empty, OrganizationYearlyDate keeps its default value.
                if ( ddlYearlyDate.SelectedItem.Text == "Fixed Date" )
                {
                    if ( yearlyDatePicker.SelectedDate != null )
                    {
                        DateTime selectedMinYearlyDate = Convert.ToDateTime( yearlyDatePicker.SelectedDate );
                        payrollCategoryInfo.OrganizationYearlyDate = selectedMinYearlyDate;
                    }
                }
            }


            payrollCategoryInfo.AllowNegativeBalance = chkAllowNegativeRequest.Checked;
            //Assigning the category type for timeOff and non time off-->based on request type(timeOff/non-timeoff)
            payrollCategoryInfo.Type = categoryType == "TimeOff" ? "TimeOff" : ddlType.SelectedValue;
            if ( payrollCategoryInfo.Type == PayrollCategoryType.Overtime.ToString() )
            {
                payrollCategoryInfo.RateMultiplier = Convert.ToDouble( txtRateMultiplier.Text );
            }
            // Sets Type again from the same inputs as the line above, so the rate multiplier check
            // above and the calendar and timesheet check below both see the same value.
            if ( categoryType == "TimeOff" )
            {
                payrollCategoryInfo.Type = PayrollCategoryType.TimeOff.ToString();
            }
            else
            {
                payrollCategoryInfo.Type = ddlType.SelectedValue;
            }

            // Calendar and timesheet flags are copied only for time-off categories; any other type
            // keeps the object's defaults.
            if ( payrollCategoryInfo.Type == PayrollCategoryType.TimeOff.ToString() )
            {
                payrollCategoryInfo.ShowInCalendar = chkCalendar.Checked;
                payrollCategoryInfo.ShowInTimesheet = chkTimesheet.Checked; //optional fields for adding calender/timesheet
            }

            // Only the untrimmed text is checked for being empty, so notes of only spaces are
            // stored as an empty string.
            if ( txtNotes.Text != String.Empty )
            {
                payrollCategoryInfo.Notes = txtNotes.Text.Trim();
            }


            try
            {
                // A new category is decided by the isNew flag and not by CategoryId.
                if ( IsNewFlag == "Y" ) //calling from Editpayroll.aspx?id=0
                {
                    CategoryId = tdb.InsertPayrollCategory( SessionSettings.GroupId, payrollCategoryInfo );
                    // -1 from the insert is passed to the caller as the failure value, the same
                    // value used for validation failures.
                    if ( CategoryId == -1 )
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Payroll Name is empty or already exists."];
                    }
                    return CategoryId;
                }
                tdb.UpdatePayrollCategory( payrollCategoryInfo );
                return payrollCategoryInfo.PayrollCategoryId;
            }
            catch ( Exception x )
            {
                // Any failure from insert or update, including one that is not from the database,
                // is wrapped as a database exception.
                throw new OCException( ExceptionType.Database, x );
            }
        }
    }
}
