/*
 * Edits the two user-defined time-tracking fields of one application for the session's group.
 * Page_Init reads the query string and sets the title. On the first request Page_Load fills each
 * field's radio buttons, name box and list box from the stored record. Save checks the inputs with
 * GetError, joins the one-per-line list items with commas, stores the record, and then reuses the
 * cancel handler to return to the list page with the same appId, pId and all values.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.DBLayer.Framework;
using System.Text;
using LorriLia.Utils;

namespace LorriLia.General.Tracktime
{
    public class Admin : OCBase
    {
        #region Variables Declaration

        protected Utils.OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;

        /// <summary>
        /// These query-string values are set in Page_Init; applicationId, primaryId and isShowAll
        /// are later written back into the list URL by GetListUrl.
        /// </summary>
        private int applicationId;
        private int primaryId;
        private bool isShowAll;
        private int tId; //TrackTime Id

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected System.Web.UI.WebControls.TextBox txtName1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.RadioButton radOff1;
        protected System.Web.UI.WebControls.RadioButton radText1;
        protected System.Web.UI.WebControls.RadioButton radList1;
        protected System.Web.UI.WebControls.TextBox txtListOpt1;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Localize loc23;
        protected System.Web.UI.WebControls.Localize loc24;
        protected System.Web.UI.WebControls.TextBox txtName2;
        protected System.Web.UI.WebControls.Localize loc25;
        protected System.Web.UI.WebControls.RadioButton radOff2;
        protected System.Web.UI.WebControls.RadioButton radText2;
        protected System.Web.UI.WebControls.RadioButton radList2;
        protected System.Web.UI.WebControls.TextBox txtListOpt2;
        protected System.Web.UI.WebControls.Localize loc26;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

        #endregion

        #region Page Events

        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // Convert.ToInt32 and Convert.ToBoolean return 0 and false when a parameter is absent
            // (null), and throw when it is present but not parsable.
            applicationId = Convert.ToInt32(Request.QueryString["appId"]);                        
            primaryId = Convert.ToInt32(Request.QueryString["pId"]);            
            isShowAll = Convert.ToBoolean(Request.QueryString["all"]);            
            tId = Convert.ToInt32(Request.QueryString["tId"]);

            lblTitle.Text = ocr["Admin User Defined Fields for application - "] + new ApplicationDB().GetApplicationInfo(applicationId).Text;
        }//end method: Page_Init

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Controls are filled only on the first request, so the values posted by Save are not
            // overwritten before btnSave_Click reads them.
            if (!Page.IsPostBack)
            {                
                TrackTimeUdfInfo info = new TrackTimeDB().GetTrackTimeUdf(SessionSettings.GroupId, applicationId);

                // With no stored record, the method returns before any radio button is checked, so
                // no field type starts selected.
                if (info == null) return;
                // A non-empty type marks the field enabled; a type matching neither constant
                // checks no radio button but still fills the name and list boxes.
                if(info.FieldType1 != string.Empty)
                {                        
                    if(info.FieldType1 == Constants.UdfTextName)  radText1.Checked = true;
                    if(info.FieldType1 == Constants.UdfListName) radList1.Checked = true;
                        txtName1.Text = info.FieldName1;
                        // Stored list items are comma-joined, so "A,B" shows as the two lines A
                        // and B, which is the form ConvertToCommas reverses on save.
                        txtListOpt1.Text = info.FieldDefault1.Replace(",","\r\n");
                }
                else
                {
                    radOff1.Checked = true;
                }

                if(info.FieldType2 != string.Empty) 
                {
                    if(info.FieldType2 == Constants.UdfTextName)  radText2.Checked = true;
                    if(info.FieldType2 == Constants.UdfListName) radList2.Checked = true;
                        txtName2.Text = info.FieldName2;
                        txtListOpt2.Text = info.FieldDefault2.Replace(",","\r\n");
                }
                else
                {
                    radOff2.Checked = true;
                }
            }
        }//end method: Page_Load

        private string GetListUrl()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append(ocr.AppPath("general/tracktime/list.aspx"));
            urlBuilder.Append("?appId=");
            urlBuilder.Append(applicationId.ToString());
            urlBuilder.Append("&pId=");
            urlBuilder.Append(primaryId.ToString());
            // bool.ToString gives "True" or "False", which Convert.ToBoolean in Page_Init parses
            // back on the list page's return trip here.
            urlBuilder.Append("&all=");
            urlBuilder.Append(isShowAll.ToString());

            return urlBuilder.ToString();
        }//end method: GetListUrl

        private string GetError()
        {
            // Checks run in order and only the first failure is returned: missing names first,
            // then empty lists for List-type fields, then commas.
            if(txtName1.Text == string.Empty && !radOff1.Checked)
            {
                return ocr["Error: Field 1 - Name should be declared if type is enabled"];
            }
            else if (txtName2.Text == string.Empty && !radOff2.Checked)
            {
                return ocr["Error: Field 2 - Name should be declared if type is enabled"];
            }
            else if (txtListOpt1.Text.Trim() == string.Empty && radList1.Checked)
            {
                return ocr["Error: Field 1 - List Item(s) not declared"];
            }
            else if (txtListOpt2.Text.Trim() == string.Empty && radList2.Checked)
            {
                return ocr["Error: Field 2 - List Item(s) not declared"];
            }
            else if (txtListOpt1.Text.Trim().IndexOf(",") != -1 || txtListOpt2.Text.Trim().IndexOf(",") != -1 )
            {
                return ocr["Error: Commas (,) are not allowed as list item(s)"];
            }
            return string.Empty; //no error
        }//end function: GetError

        private string ConvertToCommas(string input)
        {
            // For example, "A\r\nB\r\n" becomes "A,B," and the trailing comma is dropped, giving
            // "A,B"; only one trailing comma is removed, and blank middle lines give empty items
            // such as "A,,B".
            string output = input.Replace("\r\n", ",") ;
            return output.EndsWith(",")? output.Substring(0,output.Length-1) : output;
        }//end method: ConvertToCommas

        #endregion

        #region Button Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            string strError = GetError();

            // On a validation error the message is shown and nothing is stored; the page stays,
            // and the posted values remain in the controls.
            if(strError != string.Empty)
            {
                notifyMsg.Text = strError;
                notifyMsg.Visible = true;
            } 
            else
            {
                // Each field's type is empty for Off, the list name for List, otherwise the text
                // name; list items are kept only for List, and the name is cleared for Off.
                TrackTimeUdfInfo info = new TrackTimeUdfInfo(SessionSettings.GroupId, applicationId,
                                                        radOff1.Checked? string.Empty :radList1.Checked? Constants.UdfListName:Constants.UdfTextName,
                                                        radList1.Checked? ConvertToCommas(txtListOpt1.Text.Trim()):string.Empty,
                                                        radOff2.Checked? string.Empty :radList2.Checked? Constants.UdfListName:Constants.UdfTextName,
                                                        radList2.Checked? ConvertToCommas(txtListOpt2.Text.Trim()):string.Empty,
                                                        radOff1.Checked?string.Empty:txtName1.Text.Trim(),
                                                        radOff2.Checked?string.Empty:txtName2.Text.Trim());
                new TrackTimeDB().UpdateTracktimeUdf(info);

                // Reusing the cancel handler sends the browser to the list URL; Response.Redirect
                // ends the current response, so nothing after this call runs.
                btnCancel_Click(sender,e);
            }
        }//end method: btnSave_Click

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(GetListUrl());
        }//end method: btnCancel_Click

        #endregion

        #region OnInit Event Handler 

        /// <summary>
        /// OnInit Event Handler
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises the Init event, so Page_Init is
            // attached in time to run during that same event.
            InitializeComponent();
            base.OnInit(e);
        }//end method: OnInit

        /// <summary>
        /// Wiring the events to handlers
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }//end method: InitializeComponent
    
        #endregion
    }
}
