/*
 * Lets a mobile user add a new line item to an expense report, or edit an existing one, including
 * extra fields that depend on the expense type. Page_Load reads the report and detail ids from the
 * query string, loads the active expense types, the customer/project choices, the group profiles
 * and the whole report on every request. On a postback it also rebuilds the type-specific text
 * boxes, so their posted values exist before the save handler reads them. Page_PreRender fills the
 * dropdowns and, for an existing detail, the form on the first request only. Saving validates the
 * input, builds a type-specific detail object, puts it into the report's detail list, saves the
 * whole report and redirects back to the report's details page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using LorriLia.BusinessLayer.TE;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.TE.Expense;
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Projects;
using System.Globalization;
using LorriLia.Mobile.Utils;
using Constants = LorriLia.Mobile.Utils.Constants;

namespace LorriLia.Mobile.Expense
{
    public class EditDetail : Page
    {
        /// <summary>
        /// Report type taken from the "Ttype" query value, Saved when absent; it is only passed
        /// back in the redirect URL.
        /// </summary>
        private TEType Ttype = TEType.Saved;
        /// <summary>
        /// Report id from the "eid" query value, -1 when absent; used for the URL check, the
        /// archived project lookup, loading the report and the redirect.
        /// </summary>
        private int ExpenseId = -1;
        /// <summary>
        /// Detail id from the "did" query value; -1 means a new detail is being added, any other
        /// value selects the existing detail to edit.
        /// </summary>
        private int ExpenseDetailId = -1;
        /// <summary>
        /// The existing detail whose id equals ExpenseDetailId, found in LoadData on the first
        /// request and again in btnSave_ServerClick before it is replaced.
        /// </summary>
        private ExpenseDetailInfo edInfo = null;        
        protected OCResources _ocr = null;
        /// <summary>
        /// Loaded in btnSave_ServerClick before GetSepcialData runs, because every Get*Data method
        /// asks it whether the selected type's details are mandatory.
        /// </summary>
        public GroupExpenseTypeInfo GroupExpTypeInfo = null;
        /// <summary>
        /// Set from the selected expense type in btnSave_ServerClick before GetSepcialData, so the
        /// mandatory-detail checks see the type being saved.
        /// </summary>
        private int ExpenseTypeId = LorriLia.Utils.Constants.NotAvailable;
        private int ExpenseTypeUniqueId = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>
        /// Value of the "Select" placeholder item inserted first in ddlExpType; a save with this
        /// value is rejected. It keeps the same shape as real values, so splitting on ':' gives
        /// "0", "0", "N|N" and splitting on '|' gives "0:0:N", "N".
        /// </summary>
        private const string emptyType = "0:0:N|N";
        /// <summary>
        /// Customer/project choices built by GetClientProjectsString; each value has the form
        /// "accountId:projectId" and the first entry, with empty text, is "0:0".
        /// </summary>
        private List<ParentChildInfo> pcList = null;

        /// <summary>
        /// Group expense profile; its IsShowDetail flag decides whether the detail area,
        /// description and tax are shown and whether the Get*Data methods read the extra fields at
        /// all.
        /// </summary>
        protected ExpenseGroupProfile pInfos;
        private List < ExpenseTypeInfo > ExpenseTypes;
        private ExpenseDB edb = null;
        /// <summary>
        /// The whole expense report, loaded on every request; saving changes its detail and comment
        /// lists and then writes the report back as one unit.
        /// </summary>
        private ExpenseInfo eInfo = null;

        /// <summary>
        /// Parse format for the extra date fields, with Constants.DateFormat as short date pattern,
        /// the same format the Load* and Add* methods use to write dates.
        /// </summary>
        private DateTimeFormatInfo dtf = null;

        protected DeletePopup deletePopup;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl content;
        protected HtmlButton btnSave;
        protected HtmlAnchor btnDelete;
        protected HtmlButton btnCancel;
        protected Label lblError;
        protected DropDownList ddlDate;
        protected HtmlGenericControl lblCustomerProject;
        protected DropDownList pcParent;
        protected DropDownList ddlExpType;
        protected DropDownList ddlPayMethod;
        protected DropDownList ddlBillable;
        protected TextBox txtAmount;
        protected RegularExpressionValidator regVal;
        protected HtmlGenericControl divExpContent;
        protected HtmlGenericControl liTax;
        protected TextBox txtTax;
        protected RegularExpressionValidator RegularExpressionValidator1;
        protected HtmlGenericControl liDesc;
        protected TextBox txtDesc;
        protected TextBox txtComments;
        protected HtmlButton btnBottomSave;
        protected HtmlAnchor btnBottomDelete;
        protected HtmlButton btnBottomCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Created first because both the redirect below and the header link in Page_PreRender
            // build URLs through it.
            _ocr = new OCResources();
            deletePopup.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense;
            // Without a session the user is sent to the session-over page; Response.Redirect with
            // a single argument ends the response, and the return keeps the rest of the method
            // from running.
            if ( !SessionSettings.IsSessionExists() )
            {
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
                return;
            }

            dtf = new DateTimeFormatInfo();
            dtf.ShortDatePattern = Constants.DateFormat;

            // Convert.ToInt32 throws on a non-numeric query value, so a malformed id stops the
            // request before any data is read.
            Ttype = (Request.QueryString["Ttype"] == null) ? TEType.Saved : (TEType)System.Convert.ToInt32(Request.QueryString["Ttype"]);
            ExpenseId = (Request.QueryString["eid"] == null) ? -1 : System.Convert.ToInt32(Request.QueryString["eid"]);
            ExpenseDetailId = (Request.QueryString["did"] == null) ? -1 : System.Convert.ToInt32(Request.QueryString["did"]);
            // The URL check for the report id runs before any expense data is loaded.
            new SecurityObjectDB().CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.ExpenseReport, SessionSettings.GetConfigureInfo(), ExpenseId, SessionSettings.UserId, false);
            edb = new ExpenseDB();

            // The active expense types are copied into a typed list so LoadData can bind
            // ddlExpType to them by property name.
            GroupExpenseTypeInfo groupExpTypeInfo = edb.GetActiveExpenseTypesInfo(SessionSettings.GroupId);
            ExpenseTypes = new List<ExpenseTypeInfo>();
            foreach (var item in groupExpTypeInfo.ExpenseTypes)
            {
                ExpenseTypes.Add((ExpenseTypeInfo)item);
            }

            // Runs on every request, but its list is only bound to pcParent on the first request;
            // the returned string is not used here.
            GetClientProjectsString();

            pInfos = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
            ProjectGroupProfile pgInfos = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            // Shows the group's own labels for account and project, joined with " : ".
            lblCustomerProject.InnerText = pgInfos.AccountAlias + " : " + pgInfos.ProjectAlias;

            // Reloading the report on each request means a save always edits the report as it is
            // currently stored, not a copy held across postbacks.
            eInfo = edb.GetExpenseInfo(ExpenseId, null, true);            

            // Dynamically added text boxes are not kept by the page between requests, so they are
            // rebuilt here, during Load, from the type still selected in ddlExpType; the save
            // handler runs after Load and can then find them with their posted text. Example: the
            // placeholder value "0:0:N|N" yields type 0, which falls to the default case and
            // empties the detail area.
            if (IsPostBack)
            {
                string selExpInfo = ddlExpType.SelectedValue;
                AddSpecialControl(System.Convert.ToInt32(selExpInfo.Split(':')[0]));
            }
        }

        /// <summary>
        /// Runs after the click handlers; a successful save or cancel has already redirected, so
        /// this only renders the form for a first visit or after a validation error.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The header user control must contain controls with IDs "hypList", "Menubutton" and
            // "lblheader"; a missing one leaves a null reference here.
            HyperLink listLink = (HyperLink)headPart.FindControl("hypList");
            listLink.Visible = true;
            listLink.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Expense/Expenses.aspx"));
            Control control = headPart.FindControl("Menubutton");
            control.Visible = false;
            Label label = (Label)headPart.FindControl("lblheader");
            label.Text = "Add Expense Details";

            // Fills the form before the visibility flags below are applied, and these flags are
            // set again on every request.
            LoadData();
            divExpContent.Visible = pInfos.IsShowDetail;
            liDesc.Visible = pInfos.IsShowDetail;
            liTax.Visible = pInfos.IsShowDetail;
        }
        
        /// <summary>
        /// Fills every dropdown and, when ExpenseDetailId is not -1, loads the stored detail into
        /// the form. It does nothing on postbacks, where the controls already hold the user's input
        /// from view state.
        /// </summary>
        private void LoadData()
        {
            if ( !IsPostBack )
            {
                pcParent.DataSource = pcList;
                pcParent.DataValueField = "Value";
                pcParent.DataTextField = "Text";
                pcParent.DataBind();

                // Payment method values "1", "2" and "3" are what btnSave_ServerClick converts to
                // PaymentMethodId when details are shown.
                ddlPayMethod.Items.Clear();
                ddlPayMethod.Items.Add(new ListItem("Personal Cash/Check", "1"));
                ddlPayMethod.Items.Add(new ListItem("Personal CreditCard", "2"));
                ddlPayMethod.Items.Add(new ListItem("Company CreditCard", "3"));

                // Each item's value comes from the type's expenseTypeAndBillable property; the
                // code later reads the type id and unique id as the first two ':' parts and the
                // billable flag as the part after '|'.
                ddlExpType.DataSource = ExpenseTypes;
                ddlExpType.DataTextField = "expenseName";
                ddlExpType.DataValueField = "expenseTypeAndBillable";
                ddlExpType.DataBind();
                ddlExpType.Items.Insert(0, new System.Web.UI.WebControls.ListItem(LorriLia.Utils.Constants.Select, emptyType));

                ddlDate.Items.Clear();
                // Lists each day from the report's FromDate up to, but not including, ToDate, with
                // the value in Constants.DateFormat. Example: a report from the 1st to the 4th
                // offers the 1st, 2nd and 3rd.
                for ( DateTime ind = eInfo.FromDate; ind < eInfo.ToDate; ind = ind.AddDays(1) )
                {
                    ListItem item = new ListItem();
                    item.Text = ind.ToString("MMM dd (ddd)");
                    item.Value = ind.ToString(Constants.DateFormat);

                    ddlDate.Items.Add(item);
                }

                if ( ExpenseDetailId != -1 )
                {
                    foreach (ExpenseDetailInfo edif in eInfo.ExpenseDetails)
                    {
                        if (edif.ExpenseDetailId == ExpenseDetailId)
                        {
                            edInfo = edif;
                            break;
                        }
                    }

                    // Picks the pcParent value from which names are empty. Example: AccountId 5
                    // with an account name but an empty project name gives "5:0"; both names empty
                    // gives "0:0"; a project name gives "5:" followed by the ProjectId.
                    if ( edInfo.ProjectName == string.Empty )
                    {
                        if ( edInfo.AccountName == string.Empty )
                            pcParent.SelectedValue = "0:0";
                        else
                            pcParent.SelectedValue = edInfo.AccountId.ToString() + ":0";
                    }
                    else
                        pcParent.SelectedValue = edInfo.AccountId.ToString() + ":" + edInfo.ProjectId.ToString();

                    // Selects the first type item whose value begins with "typeId:uniqueId" of the
                    // stored detail. Example: type 3 with unique id 7 matches an item starting
                    // with "3:7".
                    foreach ( ListItem item in ddlExpType.Items )
                    {
                        if (item.Value.StartsWith(edInfo.ExpenseTypeId.ToString() + ":" + edInfo.ExpenseTypeUniqueId.ToString()))
                        {
                            item.Selected = true;
                            break;
                        }
                    }

                    ddlPayMethod.SelectedValue = edInfo.PaymentMethodId.ToString();
                    // Read after the type item is selected, so element 1 is the billable flag of
                    // the stored detail's type and decides below whether ddlBillable can be
                    // changed.
                    string[] selExpTypeInfo = ddlExpType.SelectedValue.Split('|');
                                        
                    // The type-specific text boxes must exist before LoadSepcialData can find them
                    // and fill them, so this order is required.
                    AddSpecialControl(edInfo.ExpenseTypeId);
                    LoadSepcialData(edInfo.ExpenseTypeId, edInfo);

                    ddlBillable.SelectedValue = edInfo.IsBillable;
                    txtTax.Text = edInfo.Tax.ToString();
                    ddlBillable.Enabled = (selExpTypeInfo[1] == "Y");
                    ddlBillable.SelectedValue = edInfo.IsBillable;
                    txtAmount.Text = edInfo.Amount.ToString();
                    txtDesc.Text = edInfo.Description;
                    ddlDate.SelectedValue = edInfo.ExpenseDate.ToString(Constants.DateFormat);
                }
            }
        }

        /// <summary>
        /// returns string 
        /// string contains clientid:projectid.
        /// </summary>        
        private string GetClientProjectsString()
        {
            ProjectDB pjDB = new ProjectDB();
            DataSet ds = pjDB.GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);
            if ( ExpenseId != Constants.NotAvailable )
            {
                DataSet ads = pjDB.GetArchievedClientProjectUsedInTEList(SessionSettings.GroupId, SessionSettings.UserId, ExpenseId, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense);
                if ( ads.Tables[0].Rows.Count > 0 )
                {
                    foreach ( DataRow dr in ads.Tables[0].Rows )
                    {
                        // ImportRow copies the archived row into the first table, so the rows are
                        // listed after the restricted ones.
                        ds.Tables[0].ImportRow( dr );
                    }
                }
            }

            pcList = new List<ParentChildInfo>();
            ParentChildInfo pcInfo = new ParentChildInfo(string.Empty, "0:0");
            pcList.Add(pcInfo);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                pcInfo = new ParentChildInfo((string)dr["screenName"], (string)dr["id"]);
                pcList.Add(pcInfo);
            }

            StringBuilder sb = new StringBuilder();
            foreach ( ParentChildInfo info in pcList )
            {
                sb.AppendFormat("{0}^", info.ToString());
            }

            return sb.ToString().TrimEnd('^');

        }

        /// <summary>
        /// Validates the form, builds a new detail object from it and saves the whole report. Any
        /// failed check writes a message to lblError and returns without saving, so the page is
        /// shown again with the user's input. The order matters: ExpenseTypeId, ExpenseTypeUniqueId
        /// and GroupExpTypeInfo are set before GetSepcialData, whose mandatory checks depend on
        /// them.
        /// </summary>
        protected void btnSave_ServerClick(object sender, EventArgs e)
        {
            GroupExpTypeInfo = edb.GetActiveExpenseTypesInfo(SessionSettings.GroupId);

            string selExpTypeInfo = ddlExpType.SelectedValue;
            if ( selExpTypeInfo.Equals(emptyType) )
            {
                lblError.Text = "expense type is required";
                lblError.Visible = true;
                return;
            }

            ExpenseDetailInfo edi = null;
            // An empty amount is rejected before parsing; whitespace-only text goes on to the
            // parse check below.
            if ( txtAmount.Text.Equals(string.Empty) )
            {
                lblError.Text = "Please provide amount";
                lblError.Visible = true;
                return;
            }
            double amt;
            // NumberStyles.Number with a null provider parses using the current culture, allowing
            // group separators and a decimal point but not a currency sign.
            bool rval = double.TryParse(txtAmount.Text, NumberStyles.Number, null, out amt);
            if ( !rval )
            {
                lblError.Text = "Amount is incorrect format. Please provide correct format";
                lblError.Visible = true;
                return;
            }

            ExpenseTypeId = System.Convert.ToInt32(selExpTypeInfo.Split(':')[0]);
            ExpenseTypeUniqueId = System.Convert.ToInt32(selExpTypeInfo.Split(':')[1]);
            try
            {
                // The Get*Data methods report missing mandatory fields, bad dates or a bad mileage
                // by throwing; the message is shown to the user and nothing is saved.
                edi = GetSepcialData(System.Convert.ToInt32(selExpTypeInfo.Split(':')[0]));
            }
            catch(Exception ex)
            {
                lblError.Text = ex.Message;
                lblError.Visible = true;
                return;
            }

            // The customer/project value has the form "accountId:projectId"; element 0 is the
            // account and element 1 the project, with "0" meaning none.
            string[] split = pcParent.SelectedValue.Split(':');
            edi.ExpenseTypeId = ExpenseTypeId;
            edi.ExpenseTypeUniqueId = ExpenseTypeUniqueId;
            // When details are hidden the user cannot pick payment or billable, so the payment
            // method is fixed to personal cash or check and billable comes from the group's
            // setting for the type.
            if (!pInfos.IsShowDetail)
            {
                edi.PaymentMethodId = (int)LorriLia.BusinessLayer.BusinessConstants.ExpensePaymentType.PersonalCashOrCheck;//default, cash
                edi.IsBillable = GroupExpTypeInfo.IsBillable(edi.ExpenseTypeId);
            }
            else
            {
                edi.IsBillable = ddlBillable.SelectedValue;
                edi.PaymentMethodId = System.Convert.ToInt32(ddlPayMethod.SelectedValue);
            }
            // The amount is stored before amt is reused for the tax below.
            edi.Amount = amt;
            // The tax parse result is not checked; when the text cannot be parsed TryParse sets
            // amt to 0, so an empty or malformed tax is saved as 0.
            double.TryParse(txtTax.Text, NumberStyles.Number, null, out amt);
            edi.Tax = System.Convert.ToDouble(amt);
            edi.Description = txtDesc.Text;

            edi.ExpenseDate = System.Convert.ToDateTime(ddlDate.SelectedValue);
            // A comment is added to the report only when it has non-whitespace text; it is stamped
            // with the current time and the session user.
            if (txtComments.Text.Trim().Length != 0)
            {
                ExpenseCommentInfo eczinfo = new ExpenseCommentInfo();
                eczinfo.Comment = txtComments.Text;
                eczinfo.CommentDate = System.DateTime.Now;
                eczinfo.UserId = SessionSettings.UserId;
                eczinfo.UserName = SessionSettings.Name;
                eInfo.ExpenseComments.Add(eczinfo);
            }
            // Account and project ids are set only when not "0", so "0:0" leaves both as the new
            // detail object had them.
            if (split[0] != "0")
                edi.AccountId = System.Convert.ToInt32(split[0]);
            if (split[1] != "0")
                edi.ProjectId = System.Convert.ToInt32(split[1]);

            // A new detail gets creation and modification stamps of now; an edited one replaces
            // the stored object, keeping its id, creator, creation time and serial number and
            // updating only the modification stamp.
            if ( ExpenseDetailId == -1 )
            {
                edi.CreatedByTimestamp = DateTime.Now;
                edi.CreatedByUserId = SessionSettings.UserId;
                edi.ModifiedByTimestamp = DateTime.Now;
                edi.ModifiedByUserId = SessionSettings.UserId;
            }
            else
            {
                foreach (ExpenseDetailInfo edif in eInfo.ExpenseDetails)
                {
                    if (edif.ExpenseDetailId == ExpenseDetailId)
                    {
                        edInfo = edif;
                        // The stored detail is removed from the list so that adding the new object
                        // below replaces it instead of duplicating it; break is needed because the
                        // list is changed while being enumerated.
                        eInfo.ExpenseDetails.Remove(edif);
                        break;
                    }
                }
                edi.ExpenseDetailId = edInfo.ExpenseDetailId;
                edi.CreatedByTimestamp = edInfo.CreatedByTimestamp;
                edi.CreatedByUserId = edInfo.CreatedByUserId;
                edi.ModifiedByTimestamp = DateTime.Now;
                edi.ModifiedByUserId = SessionSettings.UserId;
                edi.SerialNumber = edInfo.SerialNumber;
            }

            // New or edited, the detail is added at the end of the report's detail list.
            eInfo.ExpenseDetails.Add(edi);

            // The "stageId" query value defaults to "1", the same default btnCancel_ServerClick
            // uses when building the return URL.
            edb.UpdateExpense(eInfo, LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction.Save, -1, System.Convert.ToInt32(Request.QueryString["stageId"] ?? "1"),SessionSettings.GetConfigureInfo());

            // Reuses the cancel handler to redirect to the report's details page after a
            // successful save.
            btnCancel_ServerClick(sender, e);
            
            
        }        

        /// <summary>
        /// Returns to the report's details page, passing the report id, report type, stage id
        /// (default "1") and the report's WorkflowTypeId; eInfo is loaded in Page_Load, so it is
        /// set on every postback.
        /// </summary>
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            string sid = (Request.QueryString["stageId"] == null) ? "1" : Request.QueryString["stageId"];
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Expense/ExpenseDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"), ExpenseId, (int)Ttype, sid, eInfo.WorkflowTypeId));
        }

        /// <summary>
        /// Dispatches to the loader for the six expense types that have extra fields and does
        /// nothing for any other type. Each cast requires the stored detail to be of the matching
        /// subclass, otherwise an InvalidCastException is thrown.
        /// </summary>
        private void LoadSepcialData(int expTypeId, ExpenseDetailInfo edi)
        {
            switch ( expTypeId )
            {
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Airfare:
                    LoadAirtravelData((ExpenseAirfareInfo)edi);
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Hotel:
                    LoadHotelData((ExpenseHotelInfo)edi);
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Autorental:
                    LoadAutoRentalData((ExpenseAutorentalInfo)edi);
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Taxi:
                    LoadTaxiData((ExpenseTaxiInfo)edi);
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Telephone:
                    LoadTelePhoneData((ExpenseTelephoneInfo)edi);
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Mileage:                    
                    LoadMileageData((ExpenseMileageInfo)edi);
                    break;                    
            }
        }
        
        /// <summary>
        /// Fills the air travel text boxes created by AddAirTravelCtrl, finding them by the same
        /// IDs; dates are written in Constants.DateFormat so GetAirTravelData can parse them back
        /// with dtf.
        /// </summary>
        private void LoadAirtravelData( ExpenseAirfareInfo eaInfo )
        {
            TextBox txtDepartureAirport = (TextBox)divExpContent.FindControl("txtDepartureAirport");
            txtDepartureAirport.Text = eaInfo.DepartureAirport;

            TextBox txtArrivalAirport = (TextBox)divExpContent.FindControl("txtArrivalAirport");
            txtArrivalAirport.Text = eaInfo.ArrivalAirport;

            TextBox txtDepartureDate = (TextBox)divExpContent.FindControl("txtDepartureDate");
            txtDepartureDate.Text = eaInfo.DepartureDate.ToString(Constants.DateFormat);

            TextBox txtArrivalDate = (TextBox)divExpContent.FindControl("txtArrivalDate");
            txtArrivalDate.Text = eaInfo.ArrivalDate.ToString(Constants.DateFormat);            
        }

        /// <summary>
        /// Fills the boxes created by AddHotelCtrl; the IDs must match the ones used there and in
        /// GetHotelData.
        /// </summary>
        private void LoadHotelData(ExpenseHotelInfo ehInfo)
        {
            TextBox txtHotelName = (TextBox)divExpContent.FindControl("txtHotelName");
            txtHotelName.Text = ehInfo.HotelName;

            TextBox txtCity = (TextBox)divExpContent.FindControl("txtCity");
            txtCity.Text = ehInfo.city;

            TextBox txtFromDate = (TextBox)divExpContent.FindControl("txtFromDate");
            txtFromDate.Text = ehInfo.FromDate.ToString(Constants.DateFormat);

            TextBox txtToDate = (TextBox)divExpContent.FindControl("txtToDate");
            txtToDate.Text = ehInfo.ToDate.ToString(Constants.DateFormat);                    
        }

        /// <summary>
        /// Fills the boxes created by AddAutoRentalCtrl; "txtCity", "txtFromDate" and "txtToDate"
        /// are reused IDs, which works because the container holds the boxes of only one type at a
        /// time.
        /// </summary>
        private void LoadAutoRentalData(ExpenseAutorentalInfo eArInfo)
        {
            TextBox txtRentalAgency = (TextBox)divExpContent.FindControl("txtRentalAgency");
            txtRentalAgency.Text = eArInfo.RentalAgency;

            TextBox txtCity = (TextBox)divExpContent.FindControl("txtCity");
            txtCity.Text = eArInfo.city;

            TextBox txtFromDate = (TextBox)divExpContent.FindControl("txtFromDate");
            txtFromDate.Text = eArInfo.FromDate.ToString(Constants.DateFormat);

            TextBox txtToDate = (TextBox)divExpContent.FindControl("txtToDate");
            txtToDate.Text = eArInfo.ToDate.ToString(Constants.DateFormat);
        }

        /// <summary>
        /// Fills the boxes created by AddTaxiCtrl.
        /// </summary>
        private void LoadTaxiData(ExpenseTaxiInfo etInfo)
        {
            TextBox txtTaxiLineName = (TextBox)divExpContent.FindControl("txtTaxiLineName");
            txtTaxiLineName.Text = etInfo.TaxiLineName;

            TextBox txtCity = (TextBox)divExpContent.FindControl("txtCity");
            txtCity.Text = etInfo.city;                       
        }

        /// <summary>
        /// Fills the boxes created by AddTelePhoneCtrl.
        /// </summary>
        private void LoadTelePhoneData(ExpenseTelephoneInfo etpInfo)
        {
            TextBox txtPhoneNumber = (TextBox)divExpContent.FindControl("txtPhoneNumber");
            txtPhoneNumber.Text = etpInfo.PhoneNumber;

            TextBox txtCity = (TextBox)divExpContent.FindControl("txtCity");
            txtCity.Text = etpInfo.city;                        
        }

        /// <summary>
        /// Writes the stored mileage number into the box created by AddMileageCtrl.
        /// </summary>
        private void LoadMileageData(ExpenseMileageInfo emInfo)
        {
            TextBox txtMileage = (TextBox)divExpContent.FindControl("txtMileage");
            txtMileage.Text = emInfo.Mileage.ToString();
        }

        /// <summary>
        /// Puts the extra text boxes for the given type into divExpContent; any other type empties
        /// the area, so no fields of an earlier type remain. It is called from Page_Load on every
        /// postback and from LoadData when an existing detail is shown.
        /// </summary>
        private void AddSpecialControl(int expTypeId)
        {
            switch ( expTypeId )
            {
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Airfare:
                    AddAirTravelCtrl();
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Hotel:
                    AddHotelCtrl();
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Autorental:
                    AddAutoRentalCtrl();
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Taxi:
                    AddTaxiCtrl();
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Telephone:
                    AddTelePhoneCtrl();
                    break;
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Mileage:
                    AddMileageCtrl();
                    break;                
                default:
                    divExpContent.Controls.Clear();                  
                    break;
            }
        }

        /// <summary>
        /// Builds the air travel fields as list items: literals open and close the li and span
        /// markup and the text boxes sit between them, so the order of Controls.Add calls is the
        /// rendered order.
        /// </summary>
        private void AddAirTravelCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li class='ocform'><label class='red'>* Departure Airport</label>";
            litl.Text += "<span class='value'>";
            divExpContent.Controls.Add(litl);

            TextBox txtDepartureAirport = new TextBox();
            txtDepartureAirport.ID = "txtDepartureAirport";
            divExpContent.Controls.Add(txtDepartureAirport);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* Arrival AirPort</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);

            TextBox txtArrivalAirport = new TextBox();
            txtArrivalAirport.ID = "txtArrivalAirport";
            divExpContent.Controls.Add(txtArrivalAirport);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* Departure Date</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);

            // Both date boxes default to today's date; the arrival box is created before the
            // departure box is added so its ClientID can be placed in the departure box's onChange
            // call to the page's fillEndDate script.
            TextBox txtDepartureDate = new TextBox();
            txtDepartureDate.ID = "txtDepartureDate";
            txtDepartureDate.Text = DateTime.Now.ToString(Constants.DateFormat);
            txtDepartureDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());

            TextBox txtArrivalDate = new TextBox();
            txtArrivalDate.ID = "txtArrivalDate";
            txtArrivalDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());
            txtArrivalDate.Text = DateTime.Now.ToString(Constants.DateFormat);

            txtDepartureDate.Attributes.Add("onChange", String.Format("javascript:fillEndDate('{0}', '{1}')", txtDepartureDate.ClientID, txtArrivalDate.ClientID));

            divExpContent.Controls.Add(txtDepartureDate);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* Arrival Date</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);
            divExpContent.Controls.Add( txtArrivalDate );

            litl = new Literal();
            litl.Text = "</span></li>";
            divExpContent.Controls.Add(litl);
        }

        /// <summary>
        /// Builds hotel name, city and from/to date fields in the same literal and text box
        /// pattern, with both dates defaulting to today.
        /// </summary>
        private void AddHotelCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li class='ocform'><label class='red'>* Hotel Name</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);

            TextBox txtHotelName = new TextBox();
            txtHotelName.ID = "txtHotelName";
            divExpContent.Controls.Add(txtHotelName);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* City</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);


            TextBox txtCity = new TextBox();
            txtCity.ID = "txtCity";
            divExpContent.Controls.Add(txtCity);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* From Date</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtFromDate = new TextBox();
            txtFromDate.ID = "txtFromDate";
            txtFromDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());
            txtFromDate.Text = DateTime.Now.ToString(Constants.DateFormat);


            TextBox txtToDate = new TextBox();
            txtToDate.ID = "txtToDate";
            txtToDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());
            txtToDate.Text = DateTime.Now.ToString(Constants.DateFormat);

            // Changing the from date calls the client-side fillEndDate with both box ids.
            txtFromDate.Attributes.Add("onChange", String.Format("javascript:fillEndDate('{0}', '{1}')", txtFromDate.ClientID, txtToDate.ClientID));

            divExpContent.Controls.Add(txtFromDate);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* To Date</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);


            divExpContent.Controls.Add(txtToDate);

            litl = new Literal();
            litl.Text = "</span></li>";
            divExpContent.Controls.Add(litl);            
        }

        /// <summary>
        /// Builds rental agency, city and from/to date fields, with both dates defaulting to today
        /// and the same fillEndDate hook on the from date.
        /// </summary>
        private void AddAutoRentalCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li class='ocform'><label class='red'>* Rental Agency</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtRentalAgency = new TextBox();
            txtRentalAgency.ID = "txtRentalAgency";
            divExpContent.Controls.Add(txtRentalAgency);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* City</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);


            TextBox txtCity = new TextBox();
            txtCity.ID = "txtCity";
            divExpContent.Controls.Add(txtCity);

            litl = new Literal();
            litl.Text = "<span></li><li class='ocform'><label class='red'>* From Date</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);


            TextBox txtFromDate = new TextBox();
            txtFromDate.ID = "txtFromDate";
            txtFromDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());
            txtFromDate.Text = DateTime.Now.ToString(Constants.DateFormat);

            TextBox txtToDate = new TextBox();
            txtToDate.ID = "txtToDate";
            txtToDate.Attributes.Add("placeholder", Constants.DateFormat.ToLower());
            txtToDate.Text = DateTime.Now.ToString(Constants.DateFormat);

            txtFromDate.Attributes.Add("onChange", String.Format("javascript:fillEndDate('{0}', '{1}')", txtFromDate.ClientID, txtToDate.ClientID));

            divExpContent.Controls.Add(txtFromDate);

            litl = new Literal();
            litl.Text = "</span></li><li><label class='red'>* To Date</label>";
            divExpContent.Controls.Add(litl);


            divExpContent.Controls.Add(txtToDate);

            litl = new Literal();
            litl.Text = "</span></li>";
            divExpContent.Controls.Add(litl);                       
        }

        /// <summary>
        /// Builds taxi line name and city fields.
        /// </summary>
        private void AddTaxiCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li ><label class='red'>* Taxi Line Name</label>";
            litl.Text += "<span >";
            divExpContent.Controls.Add(litl);

            TextBox txtTaxiLineName = new TextBox();
            txtTaxiLineName.ID = "txtTaxiLineName";
            divExpContent.Controls.Add(txtTaxiLineName);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* City</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtCity = new TextBox();
            txtCity.ID = "txtCity";
            divExpContent.Controls.Add(txtCity);

            litl = new Literal();
            litl.Text = "</span></li>";
            divExpContent.Controls.Add(litl);            
        }

        /// <summary>
        /// Builds phone number and city fields.
        /// </summary>
        private void AddTelePhoneCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li class='ocform'><label class='red'>* Phone Number</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtPhoneNumber = new TextBox();
            txtPhoneNumber.ID = "txtPhoneNumber";
            divExpContent.Controls.Add(txtPhoneNumber);

            litl = new Literal();
            litl.Text = "</span></li><li class='ocform'><label class='red'>* City</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtCity = new TextBox();
            txtCity.ID = "txtCity";
            divExpContent.Controls.Add(txtCity);

            litl = new Literal();
            litl.Text = "</span></li>";
            divExpContent.Controls.Add(litl);
        }

        /// <summary>
        /// Builds a single mileage field; its label has no asterisk, and GetMileageData only
        /// requires the description when details are mandatory.
        /// </summary>
        private void AddMileageCtrl()
        {
            divExpContent.Controls.Clear();
            Literal litl = new Literal();
            litl.Text = "<li class='ocform'><label class='name'>Mileage:</label>";
            litl.Text += "<span>";
            divExpContent.Controls.Add(litl);

            TextBox txtMileage = new TextBox();
            txtMileage.ID = "txtMileage";
            divExpContent.Controls.Add(txtMileage);

            litl = new Literal();
            litl.Text = "(miles)</span></li>";
            divExpContent.Controls.Add(litl);
        }
        
        /// <summary>
        /// Returns the detail subclass matching the type, filled from the extra fields; any other
        /// type gets a plain ExpenseDetailInfo. The getters report invalid input by throwing an
        /// exception whose message btnSave_ServerClick shows to the user.
        /// </summary>
        private ExpenseDetailInfo GetSepcialData(int expTypeId)
        {            
            switch (expTypeId)
            {
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Airfare:
                    return GetAirTravelData();                    
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Hotel:
                    return GetHotelData();                    
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Autorental:
                    return GetAutoRentalData();                    
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Taxi:
                    return GetTaxiData();                    
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Telephone:
                    return GetTelePhoneData();                    
                case (int)LorriLia.BusinessLayer.TE.Expense.ExpenseType.Mileage:
                    return GetMileageData();                    
                default:
                    return new ExpenseDetailInfo();
            }            
        }

        /// <summary>
        /// Reads the air travel fields only when details are shown; otherwise it returns an empty
        /// ExpenseAirfareInfo and the hidden boxes are ignored.
        /// </summary>
        private ExpenseDetailInfo GetAirTravelData()
        {
            ExpenseAirfareInfo airTravelInfo = new ExpenseAirfareInfo();
            if (pInfos.IsShowDetail)
            {
                string departureAirport = ((TextBox)divExpContent.FindControl("txtDepartureAirport")).Text;
                string arrivigAirport = ((TextBox)divExpContent.FindControl("txtArrivalAirport")).Text;
                string departureDate = ((TextBox)divExpContent.FindControl("txtDepartureDate")).Text;
                string arrivalDate = ((TextBox)divExpContent.FindControl("txtArrivalDate")).Text;

                // When the group marks the type's details as mandatory, the four fields and the
                // description must all be non-empty.
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (departureAirport == string.Empty ||
                        arrivigAirport == string.Empty ||
                        departureDate == string.Empty ||
                        arrivalDate == string.Empty || txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }

                airTravelInfo.DepartureAirport = departureAirport;
                airTravelInfo.ArrivalAirport = arrivigAirport;

                DateTime dDate, aDate;
                bool b1 = false;
                bool b2 = false;
                // dDate holds the parsed arrival date and aDate the departure date; an empty box
                // becomes DateTime.MinValue and counts as valid.
                if (arrivalDate == string.Empty)
                {
                    dDate = System.DateTime.MinValue;
                    b1 = true;
                }
                else
                    b1 = DateTime.TryParse(arrivalDate, dtf, DateTimeStyles.None, out dDate);

                if (departureDate == string.Empty)
                {
                    aDate = System.DateTime.MinValue;
                    b2 = true;
                }
                else
                    b2 = DateTime.TryParse(departureDate, dtf, DateTimeStyles.None, out aDate);

                if (!b1 || !b2)
                {
                    throw (new Exception("Please provide correct date format."));
                }

                // Rejects a departure later than the arrival. Example: departure empty (MinValue)
                // and any arrival passes; departure the 5th and arrival the 3rd throws.
                if (aDate > dDate)
                {
                    throw (new Exception("Error: Departure Date should be before the Arrival Date."));
                }

                airTravelInfo.ArrivalDate = dDate;
                airTravelInfo.DepartureDate = aDate;                
            }


            return airTravelInfo;
        }

        /// <summary>
        /// Reads the hotel fields when details are shown, applies the mandatory check, then parses
        /// the dates with dtf.
        /// </summary>
        private ExpenseDetailInfo GetHotelData()
        {
            ExpenseHotelInfo hotelInfo = new ExpenseHotelInfo();
            if (pInfos.IsShowDetail)
            {
                string hotelName = ((TextBox)divExpContent.FindControl("txtHotelName")).Text;
                string city = ((TextBox)divExpContent.FindControl("txtCity")).Text;
                string fromDate = ((TextBox)divExpContent.FindControl("txtFromDate")).Text;
                string toDate = ((TextBox)divExpContent.FindControl("txtToDate")).Text;
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (hotelName == string.Empty ||
                        city == string.Empty ||
                        fromDate == string.Empty ||
                        toDate == string.Empty || txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }

                DateTime frDate, tDate;
                bool b1 = false;
                bool b2 = false;
                // An empty date becomes DateTime.MinValue and is accepted, so an empty from date
                // never fails the order check below; both empty also pass because MinValue is not
                // greater than itself.
                if (fromDate == string.Empty)
                {
                    frDate = System.DateTime.MinValue;
                    b1 = true;
                }
                else
                    b1 = DateTime.TryParse(fromDate, dtf, DateTimeStyles.None, out frDate);

                if (toDate == string.Empty)
                {
                    tDate = System.DateTime.MinValue;
                    b2 = true;
                }
                else
                    b2 = DateTime.TryParse(toDate, dtf, DateTimeStyles.None, out tDate);

                if (!b1 || !b2)
                {
                    throw (new Exception("Please provide correct date format."));
                }

                // Throws when the from date is later than the to date; equal dates are accepted,
                // so a single-day stay passes.
                if (frDate > tDate)
                {
                    throw (new Exception("From Date should be ahead of To Date."));
                }

                hotelInfo.HotelName = hotelName;
                hotelInfo.city = city;
                hotelInfo.FromDate = frDate;
                hotelInfo.ToDate = tDate;               
            }
            return hotelInfo;
        }

        /// <summary>
        /// Same steps as GetHotelData for the rental agency, city and date range of an auto rental.
        /// </summary>
        private ExpenseDetailInfo GetAutoRentalData()
        {
            ExpenseAutorentalInfo autoRentalInfo = new ExpenseAutorentalInfo();
            if (pInfos.IsShowDetail)
            {
                string rentalAgency = ((TextBox)divExpContent.FindControl("txtRentalAgency")).Text;
                string city = ((TextBox)divExpContent.FindControl("txtCity")).Text;
                string fromDate = ((TextBox)divExpContent.FindControl("txtFromDate")).Text;
                string toDate = ((TextBox)divExpContent.FindControl("txtToDate")).Text;
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (rentalAgency == string.Empty ||
                        city == string.Empty ||
                        fromDate == string.Empty ||
                        toDate == string.Empty || txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }

                DateTime frDate, tDate;
                bool b1 = false;
                bool b2 = false;
                if (fromDate == string.Empty)
                {
                    frDate = System.DateTime.MinValue;
                    b1 = true;
                }
                else
                    b1 = DateTime.TryParse(fromDate, dtf, DateTimeStyles.None, out frDate);

                if (toDate == string.Empty)
                {
                    tDate = System.DateTime.MinValue;
                    b2 = true;
                }
                else
                    b2 = DateTime.TryParse(toDate, dtf, DateTimeStyles.None, out tDate);

                if (!b1 || !b2)
                {
                    throw (new Exception("Please provide correct date format."));
                }

                if (frDate > tDate)
                {
                    throw (new Exception("From Date should be ahead of To Date."));
                }
                autoRentalInfo.RentalAgency = rentalAgency;
                autoRentalInfo.city = city;
                autoRentalInfo.FromDate = frDate;
                autoRentalInfo.ToDate = tDate;                
            }
            return autoRentalInfo;
        }

        /// <summary>
        /// Reads the taxi line name and city; when details are mandatory both and the description
        /// must be non-empty.
        /// </summary>
        private ExpenseDetailInfo GetTaxiData()
        {
            ExpenseTaxiInfo taxiInfo = new ExpenseTaxiInfo();
            if (pInfos.IsShowDetail)
            {
                string taxiName = ((TextBox)divExpContent.FindControl("txtTaxiLineName")).Text;
                string city = ((TextBox)divExpContent.FindControl("txtCity")).Text;
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (taxiName == string.Empty ||
                        city == string.Empty || txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }
                taxiInfo.TaxiLineName = taxiName;
                taxiInfo.city = city;                
            }
            return taxiInfo;
        }

        /// <summary>
        /// Reads the phone number and city; when details are mandatory both and the description
        /// must be non-empty.
        /// </summary>
        private ExpenseDetailInfo GetTelePhoneData()
        {
            ExpenseTelephoneInfo phoneInfo = new ExpenseTelephoneInfo();
            if (pInfos.IsShowDetail)
            {
                string phoneNumber = ((TextBox)divExpContent.FindControl("txtPhoneNumber")).Text;
                string city = ((TextBox)divExpContent.FindControl("txtCity")).Text;
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (phoneNumber == string.Empty ||
                        city == string.Empty || txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }
                phoneInfo.PhoneNumber = phoneNumber;
                phoneInfo.city = city;
            }
            return phoneInfo;
        }

        /// <summary>
        /// Reads the mileage when details are shown; only the description is required when details
        /// are mandatory.
        /// </summary>
        private ExpenseDetailInfo GetMileageData()
        {
            ExpenseMileageInfo mileageInfo = new ExpenseMileageInfo();
            if (pInfos.IsShowDetail)
            {
                string mileage = ((TextBox)divExpContent.FindControl("txtMileage")).Text;
                if (GroupExpTypeInfo.IsDetailMandatory(ExpenseTypeId, ExpenseTypeUniqueId))
                {
                    if (txtDesc.Text == string.Empty)
                    {
                        throw (new Exception("Please provide the details for the (*) fields below as they are mandatory."));
                    }
                }

                double temp = 0;
                // Short-circuit: whitespace-only text skips parsing and leaves temp at 0. Example:
                // "" gives 0, "12.5" gives 12.5, "abc" fails and throws below.
                bool rval = mileage.Trim().Length == 0 || double.TryParse(mileage, NumberStyles.Number, null, out temp);
                if (!rval)
                {
                    throw (new Exception("Mileage is incorrect format. Please provide correct the value."));                    
                }
                mileageInfo.Mileage = temp;
            }            
            return mileageInfo;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Wires the handlers before base.OnInit; the top and bottom save buttons share one
        /// handler, and so do the two cancel buttons.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            btnSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            btnBottomSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            btnBottomCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
        }
        #endregion


    }
}
