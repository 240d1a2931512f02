/*
 * Edits a bookmark extranet item that holds one target URL. IsError checks the URL with a regular
 * expression and, on failure, shows an error label and records the failure. GetXml then either
 * returns nothing or writes a Bookmark feature-item XML by string formatting. LoadData reads the
 * URL back out of that XML. ControlMode is kept in ViewState, unlike the base property.
 */
using System;
using System.IO;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Utility;
using System.Text.RegularExpressions;

namespace LorriLia.Extranet.Admin.Control
{
    public class UrlItemDetails : AdminBase
    {

        protected string _error = string.Empty;
        /// <summary>
        /// Only ever set to true, in IsError; GetXml depends on it, so IsError must be read before
        /// GetXml for the check to take effect.
        /// </summary>
        protected bool _isError = false;

        protected RequiredFieldValidator rfName;
        protected Table Table1;
        protected TableCell tc21;
        protected Localize loc21;
        protected TableCell tc22;
        protected TextBox tbTargetUrl;
        protected Label ErrorTag;

        private void Page_Load(object sender, EventArgs e)
        {

            // Adds an inline black 1px solid border to the table on every load.
            this.Table1.Style.Add("border-width", "1px");
            this.Table1.Style.Add("border-style", "solid");
            this.Table1.Style.Add("border-color", "black;");
        }

        #region WebForm Designer generated code
        protected override void OnInit(EventArgs e)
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

        }
        #endregion

        #region  AdminInterface Members

        //OVERIDDEN PROPRTIES FROM BASE

        public override string ErrorMsg
        {
            get
            {
                return _error;
            }
        }

        public override bool IsError
        {
            get
        {

            Regex rg = new Regex (@"^(ht|f)tp(s?)\:\/\/[0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*(:[0-9]*)*(\/?)([a-zA-Z0-9\-\.\?\,\'\/\\\+&amp;%\$#_=]*)?$");
            Match   n = rg.Match(tbTargetUrl.Text);
            if(n.Success)
                return false;
            else
            {
                this.ErrorTag.Visible = true;
                _error = "Please enter a valid URL.";
                _isError= true;
                return true;
            }
            }
        }

        /// <summary>
        /// Always reads as empty, and any value assigned is discarded.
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

        /// <summary>
        /// A null XmlResolver keeps the reader from fetching external resources while parsing. The
        /// URL is read by table and column position from the tables DataSet.ReadXml infers, so
        /// changing the element layout of the details XML changes which value is read.
        /// </summary>
        public override void LoadData(string detailsXml)
        {
            var ds = new DataSet ();

            var reader = new StringReader(detailsXml);
            var myReader = new System.Xml.XmlTextReader(reader);
            myReader.XmlResolver = null;
            ds.ReadXml(myReader);
            this.tbTargetUrl.Text = ds.Tables[3].Rows[0][1].ToString();


        }

        public override string GetXml(int fId, string fName)
        {
            if (_isError == true)
                return string.Empty;
            else
                return  string.Format("<featureItem id=\"{0}\" name=\"{1}\"><details type=\"Bookmark\"><detailItem id =\"Bookmark\" ><data name=\"location\" value=\"{2}\" /></detailItem></details></featureItem>", 
                    fId, System.Security.SecurityElement.Escape(fName), System.Security.SecurityElement.Escape(tbTargetUrl.Text) ) ;


        }

        /// <summary>
        /// //item control mode : defines whether user can edit this item 
        /// default : Edit
        /// </summary>
       
        public override ControlMode ControlMode
        {
            get
            {
                // Falls back to Edit when no mode has been stored in ViewState.
                return ViewState["controlMode"] != null ? (ControlMode) ViewState["controlMode"] : ControlMode.Edit;
            }
            set
            {
                ViewState["controlMode"] = value;
            }
        }

        #endregion
    }
}
