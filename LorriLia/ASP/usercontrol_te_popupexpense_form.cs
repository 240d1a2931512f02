namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The form of the expense detail popups: a panel holding one label/field row a field, the
    /// error line and the Save/Cancel cell (Save calls the popup's SaveExp{name}() script).
    /// </summary>
    internal static class usercontrol_te_popupexpense_form {
        internal static Label Label(string id) { return new Label { ID = id }; }
        internal static TextBox Text(string id, TextBoxMode mode = TextBoxMode.SingleLine) { return new TextBox { ID = id, TextMode = mode }; }
        internal static DropDownList List(string id) { return new DropDownList { ID = id, AutoPostBack = false }; }
        internal static HtmlGenericControl Save(string name) {
            var save = new HtmlGenericControl("div") { ID = "tdSave" };
            save.Controls.Add(new LiteralControl("<input type=\"button\" onclick='javascript: SaveExp" + name + "();' value=\"Save\" />"));
            return save;
        }

        /// <summary>Builds the panel: rows of (label text, control), then the Save cell and Cancel link.</summary>
        internal static HtmlGenericControl Panel(string id, HtmlGenericControl save, params object[] rows) {
            var panel = new HtmlGenericControl("div") { ID = id };
            IParserAccessor p = panel;
            p.AddParsedSubObject(new LiteralControl("\r\n<table class=\"tblExpenseDetails\">"));
            for (int i = 0; i < rows.Length; i += 2) {
                p.AddParsedSubObject(new LiteralControl("\r\n<tr><td>" + rows[i] + "</td><td>"));
                p.AddParsedSubObject((Control)rows[i + 1]);
                p.AddParsedSubObject(new LiteralControl("</td></tr>"));
            }
            p.AddParsedSubObject(new LiteralControl("\r\n<tr><td colspan=\"2\" class=\"p-t-16 d-flex\">"));
            p.AddParsedSubObject(save);
            p.AddParsedSubObject(new LiteralControl("<div class=\"p-t-12 p-l-12\"><a href=\"javascript:void();\" class=\"LoginControl\" onclick='javascript:HideModal();'>Cancel</a></div></td></tr>\r\n</table>\r\n"));
            return panel;
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpenseairtravel_ascx : LorriLia.UserControl.TE.PopupExpenseAirTravel {
        public usercontrol_te_popupexpenseairtravel_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseAirTravel.ascx"; }
        protected override bool SupportAutoEvents { get { return false; } }
        private void __BuildControlTree(usercontrol_te_popupexpenseairtravel_ascx __ctrl) {
            ((IParserAccessor)__ctrl).AddParsedSubObject(this.ExpDetPanelAT = usercontrol_te_popupexpense_form.Panel("ExpDetPanelAT", this.tdSave = usercontrol_te_popupexpense_form.Save("AT"),
                "Date:", this.lblExpenseDate = usercontrol_te_popupexpense_form.Label("lblExpenseDate"),
                "Expense Type:", this.lblExpenseType = usercontrol_te_popupexpense_form.Label("lblExpenseType"),
                "Billable:", this.ddlBillable = usercontrol_te_popupexpense_form.List("ddlBillable"),
                "Departure Airport:", this.txtDepartureAirport = usercontrol_te_popupexpense_form.Text("txtDepartureAirport"),
                "Arrival Airport:", this.txtArrivalAirport = usercontrol_te_popupexpense_form.Text("txtArrivalAirport"),
                "Departure Date:", this.txtDeptDate = usercontrol_te_popupexpense_form.Text("txtDeptDate"),
                "Arrival Date:", this.txtArrDate = usercontrol_te_popupexpense_form.Text("txtArrDate"),
                "Description:", this.txtDescription = usercontrol_te_popupexpense_form.Text("txtDescription", TextBoxMode.MultiLine),
                "Payment Type:", this.ddlPaymentMethod = usercontrol_te_popupexpense_form.List("ddlPaymentMethod"),
                "Tax:", this.txtTax = usercontrol_te_popupexpense_form.Text("txtTax")));
        }
        protected override void FrameworkInitialize() { base.FrameworkInitialize(); this.__BuildControlTree(this); }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpensetelephone_ascx : LorriLia.UserControl.TE.PopupExpenseTelephone {
        public usercontrol_te_popupexpensetelephone_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseTelephone.ascx"; }
        protected override bool SupportAutoEvents { get { return false; } }
        private void __BuildControlTree(usercontrol_te_popupexpensetelephone_ascx __ctrl) {
            ((IParserAccessor)__ctrl).AddParsedSubObject(this.ExpDetPanelTelephone = usercontrol_te_popupexpense_form.Panel("ExpDetPanelTelephone", this.tdSave = usercontrol_te_popupexpense_form.Save("Telephone"),
                "Date:", this.lblExpenseDate = usercontrol_te_popupexpense_form.Label("lblExpenseDate"),
                "Expense Type:", this.lblExpenseType = usercontrol_te_popupexpense_form.Label("lblExpenseType"),
                "Billable:", this.ddlBillable = usercontrol_te_popupexpense_form.List("ddlBillable"),
                "Description:", this.txtDescription = usercontrol_te_popupexpense_form.Text("txtDescription", TextBoxMode.MultiLine),
                "Payment Type:", this.ddlPaymentMethod = usercontrol_te_popupexpense_form.List("ddlPaymentMethod"),
                "Tax:", this.txtTax = usercontrol_te_popupexpense_form.Text("txtTax")));
        }
        protected override void FrameworkInitialize() { base.FrameworkInitialize(); this.__BuildControlTree(this); }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpensemileage_ascx : LorriLia.UserControl.TE.PopupExpenseMileage {
        public usercontrol_te_popupexpensemileage_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseMileage.ascx"; }
        protected override bool SupportAutoEvents { get { return false; } }
        private void __BuildControlTree(usercontrol_te_popupexpensemileage_ascx __ctrl) {
            ((IParserAccessor)__ctrl).AddParsedSubObject(this.ExpDetPanelMileage = usercontrol_te_popupexpense_form.Panel("ExpDetPanelMileage", this.tdSave = usercontrol_te_popupexpense_form.Save("Mileage"),
                "Date:", this.lblExpenseDate = usercontrol_te_popupexpense_form.Label("lblExpenseDate"),
                "Expense Type:", this.lblExpenseType = usercontrol_te_popupexpense_form.Label("lblExpenseType"),
                "Billable:", this.ddlBillable = usercontrol_te_popupexpense_form.List("ddlBillable"),
                "Description:", this.txtDescription = usercontrol_te_popupexpense_form.Text("txtDescription", TextBoxMode.MultiLine),
                "Payment Type:", this.ddlPaymentMethod = usercontrol_te_popupexpense_form.List("ddlPaymentMethod"),
                "Tax:", this.txtTax = usercontrol_te_popupexpense_form.Text("txtTax")));
        }
        protected override void FrameworkInitialize() { base.FrameworkInitialize(); this.__BuildControlTree(this); }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpensetaxi_ascx : LorriLia.UserControl.TE.PopupExpenseTaxi {
        public usercontrol_te_popupexpensetaxi_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseTaxi.ascx"; }
        protected override bool SupportAutoEvents { get { return false; } }
        private void __BuildControlTree(usercontrol_te_popupexpensetaxi_ascx __ctrl) {
            ((IParserAccessor)__ctrl).AddParsedSubObject(usercontrol_te_popupexpense_form.Panel("ExpDetPanelTaxi", this.tdSave = usercontrol_te_popupexpense_form.Save("Taxi"),
                "Date:", this.lblExpenseDate = usercontrol_te_popupexpense_form.Label("lblExpenseDate"),
                "Expense Type:", this.lblExpenseType = usercontrol_te_popupexpense_form.Label("lblExpenseType"),
                "Billable:", this.ddlBillable = usercontrol_te_popupexpense_form.List("ddlBillable"),
                "* Taxi Line Name:", this.txtTaxiLineName = usercontrol_te_popupexpense_form.Text("txtTaxiLineName"),
                "* City:", this.txtCity = usercontrol_te_popupexpense_form.Text("txtCity"),
                "Description:", this.txtDescription = usercontrol_te_popupexpense_form.Text("txtDescription", TextBoxMode.MultiLine),
                "Payment Type:", this.ddlPaymentMethod = usercontrol_te_popupexpense_form.List("ddlPaymentMethod"),
                "Tax:", this.txtTax = usercontrol_te_popupexpense_form.Text("txtTax")));
        }
        protected override void FrameworkInitialize() { base.FrameworkInitialize(); this.__BuildControlTree(this); }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpensehotel_ascx : LorriLia.UserControl.TE.PopupExpenseHotel {
        public usercontrol_te_popupexpensehotel_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseHotel.ascx"; }
        protected override bool SupportAutoEvents { get { return false; } }
        private void __BuildControlTree(usercontrol_te_popupexpensehotel_ascx __ctrl) {
            ((IParserAccessor)__ctrl).AddParsedSubObject(this.ExpDetPanelHotel = usercontrol_te_popupexpense_form.Panel("ExpDetPanelHotel", this.tdSave = usercontrol_te_popupexpense_form.Save("Hotel"),
                "Date:", this.lblExpenseDate = usercontrol_te_popupexpense_form.Label("lblExpenseDate"),
                "Expense Type:", this.lblExpenseType = usercontrol_te_popupexpense_form.Label("lblExpenseType"),
                "Billable:", this.ddlBillable = usercontrol_te_popupexpense_form.List("ddlBillable"),
                "* Hotel Name:", this.txtHotelName = usercontrol_te_popupexpense_form.Text("txtHotelName"),
                "* City:", this.txtCity = usercontrol_te_popupexpense_form.Text("txtCity"),
                "* From:", this.txtFromDate = usercontrol_te_popupexpense_form.Text("txtFromDate"),
                "* To:", this.txtToDate = usercontrol_te_popupexpense_form.Text("txtToDate"),
                "Description:", this.txtDescription = usercontrol_te_popupexpense_form.Text("txtDescription", TextBoxMode.MultiLine),
                "Payment Type:", this.ddlPaymentMethod = usercontrol_te_popupexpense_form.List("ddlPaymentMethod"),
                "Tax:", this.txtTax = usercontrol_te_popupexpense_form.Text("txtTax")));
        }
        protected override void FrameworkInitialize() { base.FrameworkInitialize(); this.__BuildControlTree(this); }
    }

    /// <summary>The auto rental popup builds its own tree and script in its code-behind.</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpenseautorental_ascx : LorriLia.UserControl.TE.PopupExpenseAutoRental {
        public usercontrol_te_popupexpenseautorental_ascx() { this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseAutoRental.ascx"; }
    }
}
