/*
 * Shows a popup for entering expense detail and registers, once per page, the client script that
 * fills and saves it. Each load clears the text boxes and rebuilds the billable and payment method
 * lists, then writes two functions that use these controls' client IDs. loadPopupExpDataAR fills
 * the popup from a saved backtick-separated detail string or, when none exists, from the chosen
 * expense item's colon-separated value. SaveExpAR checks the inputs, builds a string in the same
 * field order and passes it to SaveDetails. The script expects OcCssDDparentInputBox, cssreadonly,
 * getChildElementWithId, SaveDetails and $get on the page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Globalization;
using LorriLia.Utils;

namespace LorriLia.UserControl.TE
{
    public class PopupExpenseAR : System.Web.UI.UserControl
    {
        protected HtmlGenericControl ExpDetPanelAR;
        protected HtmlTable tblExpenseDetails;
        protected Localize loc2;
        protected Localize loc3;
        protected Label lblExpenseDate;
        protected Localize loc4;
        protected Label lblExpenseType;
        protected Localize loc5;
        protected DropDownList ddlBillable;
        protected Label lblDepartureAirportMandatory;
        protected Localize loc6;
        protected TextBox txtAgency;
        protected Label lblArrivalAirportMandatory;
        protected Localize loc7;
        protected TextBox txtCity;
        protected Label lblDepartureDateMandatory;
        protected Localize loc8;
        protected TextBox txtFromDate;
        protected Label Label1;
        protected Label lblArrivalDateMandatory;
        protected Localize loc9;
        protected TextBox txtToDate;
        protected Label Label2;
        protected Label lblDescriptionMandatory;
        protected Localize loc10;
        protected TextBox txtDescription;
        protected Localize loc11;
        protected DropDownList ddlPaymentMethod;
        protected Localize loc14;
        protected TextBox txtTax;
        protected HtmlGenericControl arDiv;
        protected Localize Localize1;
        protected HtmlGenericControl Div;
        protected Localize Localize3;
        protected HtmlGenericControl dateDif;
        protected Localize Localize2;
        protected HtmlTableCell tdSave;

        /// <summary>
        /// Set by the host before Load; when true the inputs are disabled and the save cell is
        /// hidden.
        /// </summary>
        public bool ReadOnly = false;
        /// <summary>
        /// The short date pattern is lowercased for parseDateAR, so an uppercase M becomes m; only
        /// the first letter of each part is read there.
        /// </summary>
        protected string dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The inputs are reset on every load, postbacks included; the script fills them again
            // on the client.
            txtAgency.Text = string.Empty;
            txtCity.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtFromDate.Text = string.Empty;
            txtToDate.Text = string.Empty;
            txtTax.Text = string.Empty;

            // Order matters: the script selects index 0 for 'Y' and index 1 for anything else.
            ddlBillable.Items.Clear();
            ddlBillable.Items.Add(new ListItem("Yes", "Y"));
            ddlBillable.Items.Add(new ListItem("No", "N"));

            //Populating Payment method dropdown
            ddlPaymentMethod.Items.Clear();
            // These values are matched against field 4 of the saved detail string when the popup
            // loads.
            ddlPaymentMethod.Items.Add(new ListItem("Personal Cash/Check", "1"));
            ddlPaymentMethod.Items.Add(new ListItem("Personal Credit Card", "2"));
            ddlPaymentMethod.Items.Add(new ListItem("Company Credit Card", "3"));

            // The key is tied to the page type, so with several instances on one page only the
            // first one registers the script, and the client IDs in it are that instance's.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered(this.Page.GetType(), "AutoRentalExpensesPopupScript"))
            {
                StringBuilder sbScript = new StringBuilder();
                //Load expDetail(Daily) of Time Entry in the popup
                sbScript.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                // expItm is the expense item select element and dateStr is written into the date
                // label.
                sbScript.AppendLine("function loadPopupExpDataAR(DetailItem,expItm,dateStr) {");
                sbScript.AppendLine("var amtAR = getChildElementWithId(OcCssDDparentInputBox, 'teVal');");
                sbScript.AppendLine(" var hdnARDetail = getChildElementWithId(OcCssDDparentInputBox, 'hdnOcCssTEDetail');");
                sbScript.AppendLine(" var dataStr = hdnARDetail.value; var eiAll = ''; var detText='';");

                sbScript.AppendLine(" var lbARDate = document.getElementById('" + lblExpenseDate.ClientID + "');");
                sbScript.AppendLine(" var lbARExpType = document.getElementById('" + lblExpenseType.ClientID + "');");
                sbScript.AppendLine(" var tbARAgency = document.getElementById('" + txtAgency.ClientID + "');");
                sbScript.AppendLine(" var tbARCity = document.getElementById('" + txtCity.ClientID + "');");
                sbScript.AppendLine(" var tbARDateFrm = document.getElementById('" + txtFromDate.ClientID + "');");
                sbScript.AppendLine(" var tbARDateTo = document.getElementById('" + txtToDate.ClientID + "');");
                sbScript.AppendLine(" var tbARDesc = document.getElementById('" + txtDescription.ClientID + "');");
                sbScript.AppendLine(" var ddlARBillable = document.getElementById('" + ddlBillable.ClientID + "');");
                sbScript.AppendLine(" var ddlARPayMethod = document.getElementById('" + ddlPaymentMethod.ClientID + "');");
                sbScript.AppendLine(" var tbARTax = document.getElementById('" + txtTax.ClientID + "');");

                sbScript.AppendLine(" lbARDate.innerHTML = dateStr;");
                sbScript.AppendLine(" lbARExpType.innerHTML = expItm.options[expItm.selectedIndex].text;");
                // With no saved detail (empty, or no '|'), the item's option value is split on ':'
                // and its third part holds billable|modifiable; for example "Y|N" selects Yes and
                // disables the list.
                sbScript.AppendLine("  if(dataStr.length==0 || dataStr.indexOf('|') == -1){");
                sbScript.AppendLine(" eiAll = expItm.options[expItm.selectedIndex].value;");
                sbScript.AppendLine("  tbARAgency.value=''; tbARCity.value=''; tbARDateFrm.value=''; tbARDateTo.value=''; tbARDesc.value=''; tbARTax.value=''; ddlARPayMethod.selectedIndex = 0;");
                sbScript.AppendLine("  var detArr = eiAll.split(':');");
                sbScript.AppendLine("  var bilArr = detArr[2].split('|');");
                sbScript.AppendLine("  var billable = (bilArr[0]=='Y')? 0:1 ;");
                sbScript.AppendLine("  var billmod = (bilArr[1]=='Y');");
                sbScript.AppendLine("  ddlARBillable.selectedIndex = billable;");
                // The billable list is locked when the item is not modifiable or when cssreadonly
                // is set.
                sbScript.AppendLine("  ddlARBillable.disabled = !billmod || cssreadonly; // ? '' : 'disabled'; ");
                sbScript.AppendLine(" } else{");
                // Saved fields: 0 date, 1 expense type, 2 billable|modifiable, 3 description, 4
                // payment method, 5 tax, 6 amount, 7 agency, 8 city, 9 to date, 10 from date.
                sbScript.AppendLine("  var detArr = dataStr.split('`');");
                // BillableAmt is empty
                sbScript.AppendLine(" if(detArr[2]== '') return;");
                sbScript.AppendLine("  var bilArr = detArr[2].split('|');");
                sbScript.AppendLine("  var billable = (bilArr[0]=='Y')? 0:1 ;");
                sbScript.AppendLine("  var billmod = (bilArr[1]=='Y');");
                sbScript.AppendLine("  ddlARBillable.selectedIndex = billable;");
                sbScript.AppendLine("  ddlARBillable.disabled = !billmod || cssreadonly; // ? '' : 'disabled'; ");

                sbScript.AppendLine("  tbARDesc.value = detArr[3];");
                // The matching payment option is selected by value rather than by index.
                sbScript.AppendLine("  for (var ii = 0; ii < ddlARPayMethod.options.length; ii++)");
                sbScript.AppendLine("    {  ddlARPayMethod.options[ii].selected = (ddlARPayMethod.options[ii].value == detArr[4]); }");
                sbScript.AppendLine("  tbARTax.value= detArr[5];");
                sbScript.AppendLine("  tbARAgency.value= detArr[7];");
                sbScript.AppendLine("  tbARCity.value= detArr[8];");
                sbScript.AppendLine("  tbARDateTo.value= detArr[9];");
                sbScript.AppendLine("  tbARDateFrm.value= detArr[10];");
                sbScript.AppendLine(" }");
                sbScript.AppendLine();
                sbScript.AppendLine("}");
                sbScript.AppendLine();
                // Letter groups from the format and digit groups from the input are paired in
                // order, and each letter group's first letter sets day, month or year. For
                // m/d/yyyy the first number is the month (minus one, as JavaScript months start at
                // 0), the second the day and the third the year. A missing day stays 1.
                sbScript.AppendLine("function parseDateAR(s){ var f='" + HttpUtility.JavaScriptStringEncode(dateFormat) + "'.match(/[a-z]+/g) || []; var v=s.match(/[0-9]+/g) || []; var d=1,m=0,y=0;");
                sbScript.AppendLine(" for(var i=0;i<f.length;i++){ var n=parseInt(v[i],10); var c=f[i].charAt(0); if(c=='d') d=n; else if(c=='m') m=n-1; else if(c=='y') y=n; }");
                sbScript.AppendLine(" return new Date(y,m,d); }");
                sbScript.AppendLine();
                sbScript.AppendLine(" function SaveExpAR(){");
                sbScript.AppendLine("var amtAR = getChildElementWithId(OcCssDDparentInputBox, 'teVal');");

                sbScript.AppendLine(" var lbARDate = document.getElementById('" + lblExpenseDate.ClientID + "');");
                sbScript.AppendLine(" var lbARExpType = document.getElementById('" + lblExpenseType.ClientID + "');");
                sbScript.AppendLine(" var tbARAgency = document.getElementById('" + txtAgency.ClientID + "');");
                sbScript.AppendLine(" var tbARCity = document.getElementById('" + txtCity.ClientID + "');");
                sbScript.AppendLine(" var tbARDateFrm = document.getElementById('" + txtFromDate.ClientID + "');");
                sbScript.AppendLine(" var tbARDateTo = document.getElementById('" + txtToDate.ClientID + "');");
                sbScript.AppendLine(" var tbARDesc = document.getElementById('" + txtDescription.ClientID + "');");
                sbScript.AppendLine(" var ddlARBillable = document.getElementById('" + ddlBillable.ClientID + "');");
                sbScript.AppendLine(" var ddlARPayMethod = document.getElementById('" + ddlPaymentMethod.ClientID + "');");
                sbScript.AppendLine(" var tbARTax = document.getElementById('" + txtTax.ClientID + "');");
                // The tax must be digits with an optional fraction, or a fraction with a leading
                // dot: "12", "12.5" and ".5" match but "12." does not. string.Format has no
                // arguments here and returns the text unchanged.
                sbScript.AppendLine(string.Format(" var valid1 = tbARTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');\r\n                       "));
                // Agency, city and both dates are trimmed before the empty check; the description
                // is checked untrimmed.
                sbScript.AppendLine("var isNotSave = (tbARAgency.value.trim() == '' || tbARCity.value.trim() == '' || tbARDateFrm.value.trim() == '' || tbARDateTo.value.trim()  == '' || tbARDesc.value == '');");

                sbScript.AppendLine("if(!isNotSave) {");
                // Tax is optional, but a non-empty value failing the pattern shows the Div message
                // and stops the save.
                sbScript.AppendLine("if(tbARTax.value.trim()!='' && valid1 == null){");
                sbScript.AppendFormat("$get('{0}').style.display = 'block';{1}", Div.ClientID, Environment.NewLine);
                sbScript.AppendLine("return; }");
                // Dates are parsed using the culture's short date pattern. From must not be later
                // than To, otherwise the dateDif message is shown.
                sbScript.AppendLine("if(parseDateAR(tbARDateFrm.value.trim()) > parseDateAR(tbARDateTo.value.trim())){");
                sbScript.AppendFormat("$get('{0}').style.display = 'block';{1}", dateDif.ClientID, Environment.NewLine);
                sbScript.AppendLine("return; }");
                // The fields are written in the order loadPopupExpDataAR reads them. A disabled
                // billable list is saved with modifiable 'N', so the lock comes back on the next
                // load. JavaScript replace with a string pattern changes one occurrence, so the
                // first backtick in description, agency and city becomes an apostrophe.
                sbScript.AppendLine("var detailsStr = lbARDate.innerHTML + '`'+ lbARExpType.innerHTML+ '`'+ ddlARBillable.options[ddlARBillable.selectedIndex].value +'|'+ ((ddlARBillable.disabled) ? 'N' : 'Y')+ '`'+ tbARDesc.value.replace('`','\\'') +'`'+ ddlARPayMethod.options[ddlARPayMethod.selectedIndex].value + '`'+ tbARTax.value+'`'+ amtAR.value+'`'+tbARAgency.value.replace('`','\\'') +'`'+ tbARCity.value.replace('`','\\'') + '`'+ tbARDateTo.value + '`'+ tbARDateFrm.value ;");
                sbScript.AppendLine("var showtick = (detailsStr.length > 0);");
                sbScript.AppendLine("SaveDetails(detailsStr, showtick);");
                sbScript.AppendLine("}  ");
                sbScript.AppendLine("else {  ");
                // Shown when any required field is empty.
                sbScript.AppendFormat("$get('{0}').style.display = 'block';{1}", arDiv.ClientID, Environment.NewLine);
                sbScript.AppendLine("}  }");
                sbScript.AppendLine("  ");
                sbScript.AppendLine("</script>");

                this.Page.ClientScript.RegisterClientScriptBlock(this.Page.GetType(), "AutoRentalExpensesPopupScript", sbScript.ToString());
            }

            // Applied after the script is registered, so the script is written whether or not the
            // popup is read-only.
            if (ReadOnly)
            {
                SetPanelReadOnly();
            }
        }
        /// <summary>
        /// The description gets a readonly attribute and a gray background instead of being
        /// disabled; the other inputs are disabled, and hiding tdSave leaves its save cell out of
        /// the rendered page.
        /// </summary>
        private void SetPanelReadOnly()
        {
            txtCity.Enabled = false;
            txtAgency.Enabled = false;
            txtFromDate.Enabled = false;
            txtToDate.Enabled = false;
            txtDescription.Attributes.Add("readonly", "readonly");
            txtDescription.Style.Add("background-color", "#E6E6E6");
            ddlBillable.Enabled = false;
            ddlPaymentMethod.Enabled = false;
            txtTax.Enabled = false;
            tdSave.Visible = false;
        }
        /// <summary>
        /// Gives the host the client ID of the popup panel for its script.
        /// </summary>
        public String PopupPanel { get { return ExpDetPanelAR.ClientID; } }

        protected override void OnInit(EventArgs e)
        {
            // Attaches Page_Load before base.OnInit runs, so it fires on this request's Load.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
