/*
 * Supplies the air-travel expense detail popup. Server code resets the fields, fills the Billable
 * and Payment Method lists, and registers one client script block that moves data between the
 * popup and a hidden field. loadPopupExpDataAT fills the popup either from that field's
 * backtick-separated record or, when no record exists, from the selected expense item's
 * colon-separated value. SaveExpAT checks the inputs, rebuilds the record in the same field order
 * and hands it to SaveDetails. The script relies on page-level names OcCssDDparentInputBox,
 * cssreadonly, getChildElementWithId, $get and SaveDetails.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Text;

namespace LorriLia.UserControl.TE{
    public class PopupExpenseAT : System.Web.UI.UserControl
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl ExpDetPanelAT;
        protected System.Web.UI.HtmlControls.HtmlTable tblExpenseDetails;
        protected Localize loc2;
        protected Localize loc3;
        protected Label lblExpenseDate;
        protected Localize loc4;
        protected Label lblExpenseType;
        protected Localize loc5;
        protected DropDownList ddlBillable;
        protected Label lblDepartureAirportMandatory;
        protected Localize loc6;
        protected TextBox txtDepartureAirport;
        protected Label lblArrivalAirportMandatory;
        protected Localize loc7;
        protected TextBox txtArrivalAirport;
        protected Label lblDepartureDateMandatory;
        protected Localize loc8;
        protected TextBox txtDeptDate;
        protected Label Label1;
        protected Label lblArrivalDateMandatory;
        protected Localize loc9;
        protected TextBox txtArrDate;
        protected Label Label2;
        protected Label lblDescriptionMandatory;
        protected Localize loc10;
        protected TextBox txtDescription;
        protected Localize loc11;
        protected DropDownList ddlPaymentMethod;
        protected Localize loc14;
        protected TextBox txtTax;
        protected System.Web.UI.HtmlControls.HtmlGenericControl atDiv;
        protected Localize Localize1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Div;
        protected Localize Localize3;
        protected System.Web.UI.HtmlControls.HtmlGenericControl dateDif;
        protected Localize Localize2;
        protected System.Web.UI.HtmlControls.HtmlTableCell tdSave;

        public bool ReadOnly = false;
        /// <summary>
        /// Lower-cased short date pattern of the current culture; for example "M/d/yyyy" becomes
        /// "m/d/yyyy".
        /// </summary>
        protected string dateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower();

        /// <summary>
        /// Runs on every request, including postbacks, so typed values in these boxes are cleared
        /// at Load and the lists are rebuilt; the popup's content is filled in the browser by
        /// loadPopupExpDataAT.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            //fill controls
            txtArrDate.Text = string.Empty;
            txtArrivalAirport.Text = string.Empty;
            txtDepartureAirport.Text = string.Empty;
            txtDeptDate.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtTax.Text = string.Empty;

            // Item order matters: the script selects index 0 for 'Y' and index 1 for anything
            // else, so Yes must stay first.
            ddlBillable.Items.Clear();
            ddlBillable.Items.Add(new ListItem("Yes", "Y"));
            ddlBillable.Items.Add(new ListItem("No", "N"));

            // The values 1, 2 and 3 are what the script stores in record field 4 and matches
            // against when loading.
            ddlPaymentMethod.Items.Clear();
            ddlPaymentMethod.Items.Add(new ListItem("Personal Cash/Check", "1"));
            ddlPaymentMethod.Items.Add(new ListItem("Personal Credit Card", "2"));
            ddlPaymentMethod.Items.Add(new ListItem("Company Credit Card", "3"));

            #region build validation script for controls
            //build validation code.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered(this.Page.GetType(), "AirTravelExpensesPopupScript"))
            {
                // The block is keyed by page type and name, so only the first instance of this
                // control on a page registers it, and the ClientIDs embedded below belong to that
                // instance.
                StringBuilder sb = new StringBuilder();

                //validation script
                sb.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");

                //loadPopupExpDataAT
                sb.AppendLine( "function loadPopupExpDataAT(DetailItem,expItm,dateStr) {" );
                sb.AppendLine("var amtAT = getChildElementWithId(OcCssDDparentInputBox, 'teVal');");

                sb.AppendLine(" var hdnATDetail = getChildElementWithId(OcCssDDparentInputBox, 'hdnOcCssTEDetail');");
                sb.AppendLine(" var dataStr = hdnATDetail.value; var eiAll = ''; var detText='';");
                sb.AppendLine(string.Format(" var lbATDate = document.getElementById('{0}');", this.lblExpenseDate.ClientID));
                sb.AppendLine(string.Format(" var lbATExpType = document.getElementById('{0}');", this.lblExpenseType.ClientID));

                sb.AppendLine(string.Format(" var tbATDepAP = document.getElementById('{0}');", this.txtDepartureAirport.ClientID));
                sb.AppendLine(string.Format(" var tbATArrAP = document.getElementById('{0}');", this.txtArrivalAirport.ClientID));
                sb.AppendLine(string.Format(" var tbATDepDate = document.getElementById('{0}');", this.txtDeptDate.ClientID));
                sb.AppendLine(string.Format(" var tbATArrDate = document.getElementById('{0}');", this.txtArrDate.ClientID));
                sb.AppendLine(string.Format(" var tbATDesc = document.getElementById('{0}');", this.txtDescription.ClientID));
                sb.AppendLine(string.Format(" var ddlATBillable = document.getElementById('{0}');", this.ddlBillable.ClientID));
                sb.AppendLine(string.Format(" var ddlATPayMethod = document.getElementById('{0}');", this.ddlPaymentMethod.ClientID));
                sb.AppendLine(string.Format(" var tbATTax = document.getElementById('{0}');", this.txtTax.ClientID));

                sb.AppendLine(" lbATDate.innerHTML = dateStr;");
                sb.AppendLine(" lbATExpType.innerHTML = expItm.options[expItm.selectedIndex].text;");

                // No record yet, meaning the hidden value is empty or has no '|': the inputs are
                // cleared and the billing rules come from the expense item's option value.
                sb.AppendLine("  if(dataStr.length==0 || dataStr.indexOf('|') == -1){");
                sb.AppendLine(" eiAll = expItm.options[expItm.selectedIndex].value;");
                sb.AppendLine("  tbATDepAP.value=''; tbATArrAP.value=''; tbATDepDate.value=''; tbATArrDate.value=''; tbATDesc.value=''; tbATTax.value=''; ddlATPayMethod.selectedIndex = 0;");

                // Field 2 of the colon-separated value holds billable|modifiable. For example, the
                // option value x:y:Y|N selects Yes (index 0) and, because the second flag is not
                // Y, disables the list; cssreadonly also disables it.
                sb.AppendLine("  var detArr = eiAll.split(':');");
                sb.AppendLine("  var bilArr = detArr[2].split('|');");
                sb.AppendLine("  var billable = (bilArr[0]=='Y')? 0:1 ;");
                sb.AppendLine("  var billmod = (bilArr[1]=='Y');");
                sb.AppendLine("  ddlATBillable.selectedIndex = billable;");
                sb.AppendLine("  ddlATBillable.disabled = !billmod || cssreadonly; // ? '' : 'disabled'; ");
                sb.AppendLine(" } else{");
                // Existing record, with fields 0 date, 1 expense type, 2 billable|modifiable, 3
                // description, 4 payment method, 5 tax, 6 amount, 7 departure airport, 8 arrival
                // airport, 9 departure date and 10 arrival date; fields 0, 1 and 6 are not read
                // back.
                sb.AppendLine("  var detArr = dataStr.split('`');");
                // An empty billing field ends loading and leaves the inputs with their current
                // values.
                sb.AppendLine(" if(detArr[2]== '') return;");
                sb.AppendLine("  var bilArr = detArr[2].split('|');");
                sb.AppendLine("  var billable = (bilArr[0]=='Y')? 0:1 ;");
                sb.AppendLine("  var billmod = (bilArr[1]=='Y');");
                sb.AppendLine("  ddlATBillable.selectedIndex = billable;");
                sb.AppendLine("  ddlATBillable.disabled = !billmod || cssreadonly; // ? '' : 'disabled'; ");
                sb.AppendLine("  tbATDesc.value = detArr[3];");
                // Selects the payment option whose value equals record field 4.
                sb.AppendLine("  for (var ii = 0; ii < ddlATPayMethod.options.length; ii++)");
                sb.AppendLine("    {  ddlATPayMethod.options[ii].selected = (ddlATPayMethod.options[ii].value == detArr[4]); }");
                sb.AppendLine("  tbATTax.value= detArr[5];");
                sb.AppendLine("  tbATDepAP.value= detArr[7];");
                sb.AppendLine("  tbATArrAP.value= detArr[8];");
                sb.AppendLine("  tbATDepDate.value= detArr[9];");
                sb.AppendLine("  tbATArrDate.value= detArr[10];");
                sb.AppendLine(" }"); //end else

                sb.AppendLine();
                sb.AppendLine("}");
                sb.AppendLine();
                
                // Looks the same elements up again, because each function finds them itself on
                // every call.
                sb.AppendLine(" function SaveExpAT(){");
                sb.AppendLine("var amtAT = getChildElementWithId(OcCssDDparentInputBox, 'teVal');");
                sb.AppendLine(string.Format(" var lbATDate = document.getElementById('{0}');", this.lblExpenseDate.ClientID));
                sb.AppendLine(string.Format(" var lbATExpType = document.getElementById('{0}');", this.lblExpenseType.ClientID));

                sb.AppendLine(string.Format(" var tbATDepAP = document.getElementById('{0}');", this.txtDepartureAirport.ClientID));
                sb.AppendLine(string.Format(" var tbATArrAP = document.getElementById('{0}');", this.txtArrivalAirport.ClientID));
                sb.AppendLine(string.Format(" var tbATDepDate = document.getElementById('{0}');", this.txtDeptDate.ClientID));
                sb.AppendLine(string.Format(" var tbATArrDate = document.getElementById('{0}');", this.txtArrDate.ClientID));

                sb.AppendLine(string.Format(" var tbATDesc = document.getElementById('{0}');", this.txtDescription.ClientID));
                sb.AppendLine(string.Format(" var ddlATBillable = document.getElementById('{0}');", this.ddlBillable.ClientID));
                sb.AppendLine(string.Format(" var ddlATPayMethod = document.getElementById('{0}');", this.ddlPaymentMethod.ClientID));
                sb.AppendLine(string.Format(" var tbATTax = document.getElementById('{0}');", this.txtTax.ClientID));
                // Departure and arrival airport, both dates and the description are required; tax
                // is optional.
                sb.AppendLine("var isNotSave = (tbATDepAP.value.trim() == '' || tbATArrAP.value.trim() == '' || tbATDepDate.value.trim() == '' || tbATArrDate.value.trim()  == '' || tbATDesc.value.trim() == '');");

                //check the tax amount is numeric.
                sb.AppendLine(string.Format(" var valid1 = tbATTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');\r\n                       "));
 
                // valid1 accepts digits with an optional fractional part, or a fraction with a
                // leading dot: 12, 12.5 and .5 match, while 12. and -1 do not. A non-empty tax
                // that fails shows Div and stops the save.
                sb.AppendLine("if(!isNotSave) {");
                sb.AppendLine("if(tbATTax.value.trim()!='' && valid1 == null){");
                sb.AppendFormat ("$get('{0}').style.display = 'block';{1}", this.Div.ClientID,System.Environment .NewLine );
                sb.AppendLine("return; }");
                // Builds the record in the order loadPopupExpDataAT reads it. Backticks in the
                // description and airport names become apostrophes, so the delimiter stays
                // unambiguous, and the modifiable flag is written as N when the Billable list is
                // disabled.
                sb.AppendLine("var detailsStr = lbATDate.innerHTML + '`'+ lbATExpType.innerHTML+ '`'+ ddlATBillable.options[ddlATBillable.selectedIndex].value +'|'+ ((ddlATBillable.disabled) ? 'N' : 'Y')+ '`'+ tbATDesc.value.replace(/`/g,'\\'') +'`'+ ddlATPayMethod.options[ddlATPayMethod.selectedIndex].value +'`'+ tbATTax.value+'`'+ amtAT.value+ '`'+ tbATDepAP.value.replace(/`/g,'\\'') +'`'+ tbATArrAP.value.replace(/`/g,'\\'') +'`'+  tbATDepDate.value +'`'+ tbATArrDate.value  ;");
                sb.AppendLine("var showtick = (detailsStr.length > 0);");
                sb.AppendLine("SaveDetails(detailsStr, showtick);");

                sb.AppendLine("}  ");
                sb.AppendLine("else {  ");
                // A missing required field shows atDiv instead of saving.
                sb.AppendFormat("$get('{0}').style.display = 'block';{1}", this.atDiv.ClientID, System.Environment.NewLine);
                sb.AppendLine("}  }");

                sb.AppendLine("  ");
                sb.AppendLine("</script>");
                this.Page.ClientScript.RegisterClientScriptBlock( this.Page.GetType(),"AirTravelExpensesPopupScript", sb.ToString());

            }//if not
            #endregion

            // Applied after the lists and script are set up, so read-only mode changes only the
            // state of the controls.
            if (this.ReadOnly ) 
            {
                this.SetPanelReadOnly();
            }
        }

        private void SetPanelReadOnly()
        {
            txtArrDate.Enabled=false;
            txtArrivalAirport.Enabled=false;
            txtDepartureAirport.Enabled=false;
            txtDeptDate.Enabled=false ;
            // The description gets a readonly attribute and a grey background instead of
            // Enabled=false, so its text stays selectable while it cannot be edited.
            txtDescription.Attributes.Add("readonly", "readonly");
            txtDescription.Style.Add("background-color", "#E6E6E6");
            txtTax.Enabled=false ;
            ddlBillable.Enabled=false ;
            ddlPaymentMethod.Enabled=false ;
            // A control with Visible set to false is not rendered, so the Save cell does not
            // appear in the page.
            tdSave.Visible = false;


        }
		
        /// <summary>
        /// Client-side id of the popup container, as rendered in the browser.
        /// </summary>
        public string PopupPanel {
            get {	return this.ExpDetPanelAT.ClientID ;	}
        }


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Page_Load is attached in InitializeComponent before base.OnInit, so it runs when
			// Load is raised later.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

    }
}
