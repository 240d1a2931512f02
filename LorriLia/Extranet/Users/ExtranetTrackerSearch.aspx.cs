/*
 * Shows the knowledge-base search form and passes its input on to the result page. On Page_Init, a
 * request with an id parameter is redirected straight to ExtranetTrackerDetail.aspx. Otherwise the
 * Base64 valx settings supply the welcome text and the topic field, whose values fill the
 * chkSearch check box list through checkArray items. btnSubmitClick joins the checked value ids
 * with commas and redirects to ExtranetTrackerRight.aspx with output type 3, encoding the text and
 * selection in Base64 and reusing the incoming valx unchanged.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Specialized;

using System.Text;

using LorriLia.Utils;

using LorriLia.General;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;

using LorriLia.Component.Web.UI;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Kb output type 3 with option to search as well as filter the search subset.
    /// </summary>
	public class ExtranetTrackerSearch : OCBase
    {

        protected CheckBoxList chkSearch;
        protected Button btnSubmit;
        protected TextBox txtSearch;
        /// <summary>
        /// Check box items built by populateValue, created anew on every Page_Init.
        /// </summary>
        ArrayList cArray = null;
        /// <summary>
        /// Welcome text from the kb settings.
        /// </summary>
        protected string userOutput = string.Empty;
        protected string topicName = string.Empty;


        private NameValueCollection coll;
        private string vals;

        private TrackerDB tdb;
        private DataSet ds;

        private OCResources ocr;

        protected OcButton btnSearch;

        protected string id;
        protected int itemId;
        protected int groupId;

        protected Literal litTopic;

        protected void Page_Init(object sender, EventArgs e)
        {
            itemId = System.Convert.ToInt32(Request.QueryString["iid"]);
            groupId = System.Convert.ToInt32(Request.QueryString["gid"]);

            ocr = new OCResources();

            cArray = new ArrayList();

            coll = Request.QueryString;

            vals = BaseConversion.FromBase64String(coll["valx"], true);

            // A missing id becomes an empty string; a non-empty one means the detail page is
            // wanted instead of the form.
            id = coll["id"] == null ? string.Empty : coll["id"];

            if (id != string.Empty)
            {
                GoDetail();
            }
            else
            {
                ExtranetKbInfo ekbInfo = new ExtranetKbInfo(vals);

                userOutput = ekbInfo.WelcomeText;

                tdb = new TrackerDB();
                ds = tdb.GetFieldListValues(Convert.ToInt32(ekbInfo.ProjectId));

                // The topic field's name is read from table 9 by row position, using the topic id
                // as the row index, so row N of that table is taken as the name of field N.
                topicName = ds.Tables[9].Rows[Convert.ToInt32(ekbInfo.TopicId)]["name"].ToString();

                // Fills cArray before the bind below; an empty list gives no check boxes.
                populateValue((TrackerFieldsNameId)Convert.ToInt32(ekbInfo.TopicId));
                //Bind the checkboxlist to the collection.

                chkSearch.DataSource = cArray;
                chkSearch.DataTextField = "txt";
                // These strings must match the property names of checkArray.
                chkSearch.DataValueField = "id";
                chkSearch.DataBind();

                litTopic.Text = ocr["Filter your search by "] + topicName + ocr[" [optional], by default search is done for all values of "] + topicName;
            }
        }

        /// <summary>
        /// Forwards valx and id exactly as received, without decoding them.
        /// </summary>
        private void GoDetail()
        {
            StringBuilder detailUrl = new StringBuilder();

            detailUrl.Append("ExtranetTrackerDetail.aspx?valx=");
            detailUrl.Append(coll["valx"]);
            detailUrl.Append("&id=");
            detailUrl.Append(coll["id"]);
            detailUrl.Append("&iid=");
            detailUrl.Append(itemId.ToString());
            detailUrl.Append("&gid=");
            detailUrl.Append(groupId.ToString());

            // Response.Redirect with a single argument ends the current response.
            Response.Redirect(detailUrl.ToString());
        }

        /// <summary>
        /// Adds one check box item per value of the field. Table 6 holds values of several fields,
        /// so only rows whose udfNum equals the field's offset from UDF1 are taken; for UDF1 + 2
        /// that is udfNum 2.
        /// </summary>
        private void populateValue(TrackerFieldsNameId tfId)
        {
            int tablePosition = new TrackerCaseListInfo().GetTablePosition(tfId);
            int udfNum = Constants.NotAvailable;
            foreach (DataRow row in ds.Tables[tablePosition].Rows)
            {
                if (tablePosition == 6)
                {
                    udfNum = (int)tfId - ((int)TrackerFieldsNameId.UDF1);
                    if (Convert.ToInt32(row["udfNum"]) == udfNum)
                    {
                        cArray.Add(new checkArray(row["id"].ToString(), row["value"].ToString()));
                    }
                }
                else
                {
                    cArray.Add(new checkArray(row["id"].ToString(), row["value"].ToString()));
                }
            }
        }

        /// <summary>
        /// Does nothing when the trimmed text is empty, so a search always carries text even when
        /// boxes are checked.
        /// </summary>
        public void btnSubmitClick(object source, CommandEventArgs e)
        {
            string stext = txtSearch.Text.Trim();
            if (stext == String.Empty)
                return;

            string ssel = string.Empty;
            // Checked values are joined in list order; for example, checked ids 3 and 7 give 3,7,
            // which ExtranetTrackerRight splits on commas.
            foreach (ListItem li in chkSearch.Items)
            {
                if (li.Selected)
                {
                    if (ssel != string.Empty)
                    {
                        ssel = ssel + ",";
                    }
                    ssel = ssel + li.Value;
                }
            }

            StringBuilder outputUrl = new StringBuilder();
            // type=3 selects the search branch of ExtranetTrackerRight, which Base64-decodes stext
            // and ssel.
            outputUrl.Append("ExtranetTrackerRight.aspx?type=3&valx=");
            outputUrl.Append(coll["valx"]);
            outputUrl.Append("&stext=");
            outputUrl.Append(BaseConversion.ToBase64String(stext, true));
            outputUrl.Append("&ssel=");
            outputUrl.Append(BaseConversion.ToBase64String(ssel, true));
            outputUrl.Append("&iid=");
            outputUrl.Append(itemId.ToString());
            outputUrl.Append("&gid=");
            outputUrl.Append(groupId.ToString());

            Response.Redirect(outputUrl.ToString());
        }


        #region Web Form Designer generated code
        /// <summary>
        /// Page_Init is attached before base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

    }

    /// <summary>
    /// Item bound into chkSearch: id becomes the check box value and txt its visible text.
    /// </summary>
    public class checkArray
    {
        private string _txt;
        private string _id;

        public checkArray(string theId, string theTxt)
        {
            _id = theId;
            _txt = theTxt;
        }

        public string id
        {
            get { return _id; }
        }

        public string txt
        {
            get { return _txt; }
        }
    }

}
