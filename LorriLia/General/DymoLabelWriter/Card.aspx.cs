/*
 * Builds a mailing label from one record's name and address and hands the label XML to client
 * script. Page_Init reads the entity, external id and primary key from the query string, loads
 * that record's column values and fills in the name. Page_Load picks the primary or other address
 * and the barcode position from the radio buttons, merges the text into the Label.xml template and
 * registers a dymoLabelXml() function that returns it. When the offline-access capability is not
 * allowed, a warning is shown and the print button is hidden.
 */
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace LorriLia.General.DymoLabelWriter
{
    public class Card : LorriLia.General.OCPage
    {
        protected LorriLia.Utils.OCResources ocr;

        private string name;
        private string address1;
        private string address2;
        private string city;
        private string state;
        private string zip;
        private string country;

        private MetaQueryString mqs;
        private MetaInfoCollection metaInfoCollection;
        protected LorriLia.UserControl.GuardWarning free;
        private Capability capability;

        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblError;
        protected System.Web.UI.HtmlControls.HtmlTable tblDymoContent;
        protected System.Web.UI.WebControls.RadioButton radPrimaryAddress;
        protected System.Web.UI.WebControls.RadioButton radOtherAddress;
        protected System.Web.UI.HtmlControls.HtmlTextArea addressTextArea;
        protected System.Web.UI.WebControls.RadioButton barCodeTop;
        protected System.Web.UI.WebControls.RadioButton barCodeBottom;
        protected System.Web.UI.WebControls.RadioButton RadioButton1;
        protected System.Web.UI.HtmlControls.HtmlButton printButton;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new LorriLia.Utils.OCResources();
            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
            mqs.ExternalId = Convert.ToInt32(Request.QueryString["eid"]);
            int mId = Convert.ToInt32(Request.QueryString["mid"]);
            mqs.PrimaryKey = Convert.ToInt32(Request.QueryString["pkey"]);
            mqs.Me = (MetaConstants.MetaEntity)mId;

            metaInfoCollection = new MetaDB().GetDataInfoByPk(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, SessionSettings.GetConfigureInfo());
            metaInfoCollection.TranslateMetaListValues();

            this.PopulateName();

            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Desktop_OfflineAccess);

        }

        private void PopulateName()
        {
            name = GetColumnValueString(ref metaInfoCollection, "first_name") + " " + GetColumnValueString(ref metaInfoCollection, "last_name");
        }

        private void PopulatePrimaryAddress()
        {
            this.address1 = GetColumnValueString(ref metaInfoCollection, "address_1");
            this.address2 = GetColumnValueString(ref metaInfoCollection, "address_2");
            this.state = GetColumnValueString(ref metaInfoCollection, "state_id");
            this.city = GetColumnValueString(ref metaInfoCollection, "city");
            this.zip = GetColumnValueString(ref metaInfoCollection, "zip_code");
            this.country = GetColumnValueString(ref metaInfoCollection, "country_id");
        }

        private void PopulateOtherAddress()
        {
            this.address1 = GetColumnValueString(ref metaInfoCollection, "other_address_1");
            this.address2 = GetColumnValueString(ref metaInfoCollection, "other_address_2");
            this.state = GetColumnValueString(ref metaInfoCollection, "other_state_id");
            this.city = GetColumnValueString(ref metaInfoCollection, "other_city");
            this.zip = GetColumnValueString(ref metaInfoCollection, "other_zip_code");
            this.country = GetColumnValueString(ref metaInfoCollection, "other_country_id");
        }

        private string GetColumnValueString(ref MetaInfoCollection metaInfoCollection, string columnName)
        {
            object value = GetColumnValue(ref metaInfoCollection, columnName);
            // A DBNull value becomes an empty string. A column missing from the collection gives
            // null, which concatenation and string.Format print as nothing. A value that is not a
            // string makes the cast throw.
            return Convert.IsDBNull(value) ? string.Empty : (string)value;
        }

        private object GetColumnValue(ref MetaInfoCollection metaInfoCollection, string columnName)
        {
            // Linear search in which the first MetaInfo with a matching ColumnName wins.
            foreach (MetaInfo metaInfo in metaInfoCollection.MetaInfos)
            {
                if (metaInfo.ColumnName == columnName)
                {
                    return metaInfo.Value;
                }
            }
            return null;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Passes the onStart() call to SetBodyOnLoad, which comes from the OCPage base.
            this.SetBodyOnLoad("onStart()", false);

            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                printButton.Visible = false;
            }

            this.ocr = new LorriLia.Utils.OCResources();
            // On a postback the radio buttons already hold the posted choice by Load, so changing
            // the address or barcode option regenerates the label.
            if (radPrimaryAddress.Checked)
            {
                this.PopulatePrimaryAddress();
            }
            else
            {
                this.PopulateOtherAddress();
            }
            string barCodePosition = "Suppress";
            // With neither barcode option checked the barcode is suppressed; if both were checked,
            // the bottom option would win because it is tested last.
            if (barCodeTop.Checked) barCodePosition = "AboveAddress";
            if (barCodeBottom.Checked) barCodePosition = "BelowAddress";

            // Example: address1 'A' and address2 'B' give 'A, B'; an empty or whitespace-only
            // address2 leaves just 'A'.
            string strAddress2 = string.IsNullOrWhiteSpace(this.address2) ? this.address1 : this.address1 + ", " + this.address2;

            // The verbatim string keeps each \n as two characters, a backslash and an n, not as a
            // line break. Example: name N and address A give 'N\nA\ncity, state zip\ncountry'.
            string dataToMerge = string.Format(@"{0}\n{1}\n{2}, {3} {4}\n{5}", this.name, strAddress2, this.city, this.state, this.zip, this.country);
            string mergedXml = this.MergeXml(ocr.ResourceDiskPath("DymoLabelWriter/Label.xml"), dataToMerge, barCodePosition);
            // The indented output of XDocument.ToString contains newlines; they are removed so the
            // XML fits on one script line.
            mergedXml = mergedXml.Replace(System.Environment.NewLine, string.Empty);
            // JavaScriptStringEncode escapes quotes and doubles each backslash, turning \n into
            // \\n. The Replace undoes that doubling so that the returned script string contains
            // real line breaks.
            mergedXml = HttpUtility.JavaScriptStringEncode(mergedXml).Replace(@"\\n", @"\n");
            mergedXml = string.Format(@"function dymoLabelXml(){{return'{0}';}}", mergedXml);
            // Registered once per page under the key DymoXmlScript, with the script tags added by
            // ASP.NET.
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "DymoXmlScript", mergedXml, true);
        }

        private string MergeXml(string xmlFileName, string dataToMerge, string barCodeValue)
        {
            XDocument xmlDoc = XDocument.Load(xmlFileName);
            // Single() throws unless the template holds exactly one String element and exactly one
            // BarcodePosition element. The text is added as the String element's content.
            xmlDoc.Descendants("String").Single().Add(dataToMerge);
            xmlDoc.Descendants("BarcodePosition").Single().Value = barCodeValue;
            return xmlDoc.ToString();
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

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
