/*
 * Edits a bookmark item that holds one target URL. IsError checks the text box against a URL
 * pattern and records any failure. GetXml writes the URL as feature XML and LoadData reads it
 * back, while ControlMode is kept in ViewState.
 */
namespace LorriLia.CustomerPortal.Admin.Control
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Text.RegularExpressions;

    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Extranet.Utility;



    /// <summary>
    ///		Summary description for UrlItemDetails.
    /// </summary>
    public class UrlItemDetails : AdminBase
    {
        protected RequiredFieldValidator rfName;
        protected Table Table1;
        protected TableCell tc21;
        protected Localize loc21;
        protected TableCell tc22;
        protected TextBox tbTargetUrl;
        protected Label ErrorTag;

        private void Page_Load(object sender, System.EventArgs e)
        {

            // Sets the style for the table
            Table1.Style.Add("border-width", "1px");
            Table1.Style.Add("border-style", "solid");
            Table1.Style.Add("border-color", "black;");



        }

        private void InitializeComponent()
        {

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion

        protected string _error = string.Empty;

        public override string ErrorMsg
        {
            get
            {
                return _error;
            }
        }


        protected bool _isError = false;

        /// <summary>
        /// Each read checks the text again: the URL needs an http, https, ftp or ftps scheme, a
        /// host that starts and ends with a letter or digit, an optional port and an optional path.
        /// On failure it shows ErrorTag and sets _error and _isError.
        /// </summary>
        public override bool IsError
        {
            get
            {

                Regex _reValidation = new Regex(@"^(ht|f)tp(s?)\:\/\/[0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*(:[0-9]*)*(\/?)([a-zA-Z0-9\-\.\?\,\'\/\\\+&amp;%\$#_=]*)?$");
                Match _validationMatch = _reValidation.Match(this.tbTargetUrl.Text);

                if (_validationMatch.Success)
                {
                    return false;
                }
                else
                {
                    ErrorTag.Visible = true;
                    _error = "Please enter a valid URL.";
                    _isError = true;
                    return true;
                }
            }
        }


        /// <summary>
        /// Always empty; assigned values are discarded.
        /// </summary>
        public override string Argument
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public override void LoadData(string detailsXml)
        {

            DataSet ds = new DataSet();
            System.IO.StringReader theReader = new System.IO.StringReader(detailsXml);

            System.Xml.XmlTextReader theXmlTextReader = new System.Xml.XmlTextReader(theReader);
            // With the resolver set to null, no external resources named in the XML are fetched
            // while reading.
            theXmlTextReader.XmlResolver = null;
            // The DataSet is then read by position: the URL is taken from the fourth table's first
            // row, second column.
            ds.ReadXml(theXmlTextReader);

            //  now we load the selected document/filing URL data
            string location = ds.Tables[3].Rows[0][1].ToString();
            tbTargetUrl.Text = location;
        }

        public override string GetXml(int fId, string fName)
        {

            // Only _isError is checked, so a URL is rejected here only after IsError has been read
            // and has failed.
            if (_isError)
                return string.Empty;

            // The URL is escaped with SecurityElement.Escape; for example "a&b" is written as
            // "a&amp;b".
            return string.Format(
                    @"<featureItem id=""{0}"" name=""{1}"">" +
                        @"<details type=""Bookmark"">" +
                            @"<detailItem id =""Bookmark"" >" +
                                @"<data name=""location"" value=""{2}"" />" +
                            @"</detailItem>" +
                        @"</details>" +
                   @"</featureItem>", fId, fName, System.Security.SecurityElement.Escape(tbTargetUrl.Text));


        }

        public override ControlMode ControlMode
        {
            get
            {
                // Kept in ViewState so the mode survives postbacks; before any assignment it reads
                // as ApprovalRequested.
                return (ViewState["controlMode"] != null) ? (ControlMode)ViewState["controlMode"] : ControlMode.ApprovalRequested;
            }
            set
            {
                ViewState["controlMode"] = value;
            }
        }
    }
}
