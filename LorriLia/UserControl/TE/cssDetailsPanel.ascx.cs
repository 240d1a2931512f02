using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using LorriLia.Utils;
using System.Data.SqlClient;

namespace LorriLia.UserControl.TE
{
    public class cssDetailsPanel : System.Web.UI.UserControl
    {
        protected HtmlGenericControl pupTEDetail;
        protected TextBox teVal;
        protected HyperLink btnDetails;
        protected HtmlImage detImg;
        protected HtmlInputHidden hdnOcCssTEDetail;

        private OCResources _ocr = null;
        private string _popPanelId = string.Empty;
        private string _popPanelATId = string.Empty;
        private string _popPanelHotelId = string.Empty;
        private string _popPanelARId = string.Empty;
        private string _popPanelTeleId = string.Empty;
        private string _popPanelOtherId = string.Empty;
        private string _popPanelTaxiId = string.Empty;
        private string _popPanelMileageId = string.Empty;
        private string _notes = string.Empty;
        private string _dependsOn = string.Empty;
        private int _appId = -1;
        private bool _showDetLink = true;
        private bool _showTick = false;
        private string tickImage = string.Empty;
        private string noImage = string.Empty;
        public bool IsReadOnly = false;
        protected string TextboxClass = string.Empty;       
        public bool IsMandatory = false;
        #region Declare Constants
        /// <summary>
        /// These values match the AppID codes listed below. Any other AppID takes the expense
        /// branch in Load and PreRender, but the date rewrite only runs for Expense.
        /// </summary>
        private const int Timesheet = 8;
        private const int Expense = 7;
        #endregion

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
        }

        protected void Page_Init(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            this.noImage = _ocr.ImagePath("1by1.gif");
            this.tickImage = _ocr.ImagePath("icons/Tiny/tick.gif");
            // Visibility is fixed at Init. If ShowDetailLink is set after Init, the NavigateUrl in
            // PreRender still follows the new value, but visibility does not.
            this.btnDetails.Visible = this._showDetLink;
        }
        protected void Page_Load(Object Src, EventArgs e)
        {            
            // The CSS class is reset on every load. In expense mode, an empty amount field later
            // overrides it with the mandatory style.
            teVal.CssClass = IsMandatory ? "mandatory-m1" : "clear-m1 vAlignTop";
            string str = string.Empty;
            // On postback the posted form value is read directly, so edits made in the browser to
            // the hidden field are picked up during Load. A missing form key yields null, which is
            // turned into an empty string below.
            if (IsPostBack)
                str = Request.Form[hdnOcCssTEDetail.UniqueID];
            else
                str = hdnOcCssTEDetail.Value;
            if (str == null) str = string.Empty;
            hdnOcCssTEDetail.Value = str;
            if (this._appId == Timesheet)
            {
                if (!str.Equals(string.Empty))
                {
                    string[] strArr = str.Split('^');
                    // Timesheet detail data is split on '^' and the second segment on '~'. Field 0
                    // of that segment becomes the displayed value, and field 2 set to "y" (any
                    // case) shows the tick. A non-empty string with no '^' or fewer than three '~'
                    // fields throws IndexOutOfRangeException.
                    string[] val = strArr[1].Split('~');
                    this.Value = val[0];
                    this._showTick = val[2].ToLower().Equals("y");
                }
                else this._showTick = false;
                
            }
            else
            {
                if (str.Trim().Length > 0)
                {
                    // Expense detail data is backquote-separated. The first field is the date,
                    // which PreRender rewrites, and field 6 is the amount. Fewer than seven fields
                    // throws IndexOutOfRangeException.
                    string[] strArr = str.Split('`');
                    if (strArr[6].Length == 0) teVal.CssClass = "mandatory-m1";
                    // The amount is normalised to two decimals for display. "12.5" is kept as is,
                    // "12:30" becomes "12.30" and "12" becomes "12.00". A separator at index 0
                    // matches none of these branches, so for ".5" the value is left unchanged.
                    if (strArr[6].IndexOf('.') > 0) Value = strArr[6].Trim();
                    else if (strArr[6].IndexOf(':') > 0) Value = strArr[6].Replace(':', '.');
                    else if (strArr[6].Length > 0) Value = strArr[6].Trim() + ".00";

                    if (this.IsPostBack)
                    {
                        // On postback the tick for expenses depends on fields 2 and 4 both being
                        // non-blank. On the first load the tick keeps whatever ShowTick was set
                        // to.
                        this._showTick = strArr[2].Trim().Length > 0 && strArr[4].Trim().Length > 0;
                    }
                }
            }
            // Both image paths are set in Page_Init, so Init must have run before this line.
            this.detImg.Src = this._showTick ? this.tickImage : this.noImage;

        }
        protected void Page_PreRender(Object Src, EventArgs e)
        {
            if (this._showDetLink)
            {
                if (this._appId == Timesheet)
                {
                    // Row and column are zero-based strings and the script receives them
                    // one-based. Row "0" becomes 1. A null or non-numeric row or column throws
                    // FormatException here and again at the onblur line.
                    this.btnDetails.NavigateUrl = string.Format("javascript:showdetails({0},{1});", (int.Parse(this.row) + 1), (int.Parse(this.column) + 1));
                }
                else
                {
                    this.btnDetails.NavigateUrl = string.Format("javascript:showExpDetails({0},{1},'{2}');", (int.Parse(this.row) + 1), (int.Parse(this.column) + 1), this._date);
                }
            }
            Type cstype = this.Page.GetType();
            // The constants block is registered once per page type and key. When several of these
            // controls share a page, only the first control to reach PreRender writes its image
            // paths and panel ids, so every instance should be given the same panel names.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered(cstype, "cssDetailsConstants"))
            {
                StringBuilder script = new StringBuilder();
                script.AppendFormat("var imgNoDetail = '{0}';\r\n", this.noImage);
                script.AppendFormat("var imgDetailTick = '{0}';\r\n ", this.tickImage);
                script.AppendFormat("var popupTimeDet = '{0}'; \r\n", this._popPanelId);
                script.AppendFormat("var popupExpAT = '{0}'; \r\n", this._popPanelATId);
                script.AppendFormat("var popupExpHotel = '{0}';\r\n ", this._popPanelHotelId);
                script.AppendFormat("var popupExpAR = '{0}'; \r\n", this._popPanelARId);
                script.AppendFormat("var popupExpTaxi = '{0}'; \r\n", this._popPanelTaxiId);
                script.AppendFormat("var popupExpTele = '{0}';\r\n ", this._popPanelTeleId);
                script.AppendFormat("var popupExpMile = '{0}'; \r\n", this._popPanelMileageId);
                script.AppendFormat("var popupExpOther = '{0}'; \r\n", this._popPanelOtherId);
                this.Page.ClientScript.RegisterClientScriptBlock(cstype, "cssDetailsConstants", script.ToString(), true);
            }
            if (this.IsPostBack)
            {
                string data = this.hdnOcCssTEDetail.Value;
                if (data.Trim().Length > 0)
                {
                    if (this._appId == Expense)
                    {
                        // The text before the first backquote is treated as the date. When it
                        // differs from Date, only that first field is replaced. A string with no
                        // backquote makes IndexOf return -1, and Substring then throws.
                        string strDate = data.Substring(0, data.IndexOf('`'));
                        if (strDate != this.Date)
                        {
                            data = this.Date + data.Substring(strDate.Length);
                        }
                    }

                }
                this.hdnOcCssTEDetail.Value = data;
            }           
            // The script receives the same one-based row and column as the details link, plus the
            // raw Date. A quote inside Date would end the string literal early.
            teVal.Attributes.Add("onblur", string.Format("SaveVal(this,'{0}',{1},{2},'{3}')", this.AppID, int.Parse(this.row) + 1, int.Parse(this.column) + 1, this._date));
            // Read-only is applied last in PreRender, after the onblur handler is attached. The
            // field is styled and marked readonly in the markup only, so onblur is still wired up.
            if (this.IsReadOnly) SetReadOnly();
        }

        private void SetReadOnly()
        {
            this.teVal.Style.Add("background-color", "#E6E6E6");
            this.teVal.Style.Add("color", "#000000");
            this.teVal.Attributes.Add("readonly", "readonly");
        }

        #region Properties
        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Air Travel Expenses.
        /// </summary>
        public string AirTravelPanel
        {
            set { _popPanelATId = value; }
            get { return _popPanelATId; }
        }

        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Hotel Lodging Expenses.
        /// </summary>
        public string HotelPanel
        {
            set { _popPanelHotelId = value; }
            get { return _popPanelHotelId; }
        }

        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Automobile Rental Expenses.
        /// </summary>
        public string AutoRentalPanel
        {
            set { _popPanelARId = value; }
            get { return _popPanelARId; }
        }

        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Taxi Expenses.
        /// </summary>
        public string TaxiPanel
        {
            set { _popPanelTaxiId = value; }
            get { return _popPanelTaxiId; }
        }


        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Other Expenses.
        /// </summary>
        public string OtherPanel
        {
            set { _popPanelOtherId = value; }
            get { return _popPanelOtherId; }
        }

        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Phone/Telephone Expenses.
        /// </summary>
        public string TelephonePanel
        {
            set { _popPanelTeleId = value; }
            get { return _popPanelTeleId; }
        }

        /// <summary>
        /// If this user control is used for Expense then this property should be SET with the Popup panel name 
        /// for Mileage Expenses.
        /// </summary>
        public string MileagePanel
        {
            set { _popPanelMileageId = value; }
            get { return _popPanelMileageId; }
        }

        /// <summary>
        /// If this user control is used for Timesheet then this property should be SET with
        /// the Popup panel name for Hours
        /// </summary> 
        public string TimesheetDetailPanel
        {
            set { _popPanelId = value; }
            get { return _popPanelId; }
        }

        /// <summary>
        /// Gets and Sets the CssDetailValue in hidden tag.
        /// </summary>
        public string DetailValue
        {
            set { hdnOcCssTEDetail.Value = value; }
            get { return hdnOcCssTEDetail.Value; }
        }

        /// <summary>
        /// Gets and Sets the CssValue in text tag.
        /// </summary>
        public string Value
        {
            set { teVal.Text = value; }
            get { return teVal.Text; }
        }

        /// <summary>
        /// Gets and Sets the Notes attribute.
        /// </summary>
        public string Notes
        {
            set { _notes = value; }
            get { return _notes; }
        }

        /// <summary>
        /// Gets and Sets the DependsOn attribute.
        /// </summary>
        public string DependsOn
        {
            set { _dependsOn = value; }
            get { return _dependsOn; }
        }

        /// <summary>
        /// Gets and Sets the AppID
        /// 1 - Business Card
        /// 2 - CSS
        /// 3 - Company Directories
        /// 4 - Schedule (Project Management)
        /// 5 - Activity
        /// 6 - Invoices / Time & Expense
        /// 7 - Expense
        /// 8 - Timesheet
        /// 9 - Invoices
        /// </summary>
        public int AppID
        {
            set { _appId = value; }
            get { return _appId; }
        }
        public int DetailType
        {
            set { _detailType = value; }
            get { return _detailType; }
        }
        public string Date
        {
            set { _date = value; }
            get { return _date; }
        }
        public bool ShowDetailLink
        {
            set { _showDetLink = value; }
            get { return _showDetLink; }
        }
        public bool ShowTick
        {
            set { _showTick = value; }
            get { return _showTick; }
        }
        /// <summary>The detail value the browser posted in the hidden tag (empty when none was posted).</summary>
        public string PostbackHiddenFieldValue
        {
            get { return Request.Form[hdnOcCssTEDetail.UniqueID] ?? string.Empty; }
        }
        /// <summary>The value the browser posted in the text tag (empty when none was posted).</summary>
        public string PostbackFieldValue
        {
            get { return Request.Form[teVal.UniqueID] ?? string.Empty; }
        }
        /// <summary>Sets the tick from timesheet detail data, as Load does: field 2 of the '~' fields after the '^' is "y".</summary>
        public void SetShowTick(string detailValue)
        {
            this._showTick = !string.IsNullOrEmpty(detailValue) && detailValue.Split('^')[1].Split('~')[2].ToLower().Equals("y");
        }
        #endregion

        public string row;
        public string column;
        private int _detailType;
        private string _date;


    }
}
