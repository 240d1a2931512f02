/*
 * Builds the three frame addresses of the knowledge-base view. LoadData turns the feature XML into
 * an ExtranetKbInfo. Page_Load serialises it as the Base64 valx value shared by the command, left
 * and right pages, together with ItemID and GroupID. Page_Load reads ekbInfo, so LoadData has to
 * have run first.
 */
using System;
using System.ComponentModel;
using System.Web;



using LorriLia;
using LorriLia.Utils;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer;

namespace LorriLia.Extranet.Users
{
	public class UserKb : UsersBase {

        protected string _argument = string.Empty;
        protected int _groupId = 0;

        protected string toppageUrl;
        protected string leftpageUrl;
        protected string rightpageUrl;

        protected ExtranetKbInfo ekbInfo;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        #region Page Events

        private void Page_Load(object sender, System.EventArgs e)
        {
			// Every frame gets the same valx, iid and gid, which ExtranetTrackerSearch and
			// ExtranetTrackerRight read back.
			string baseQueryString = string.Format("?valx={0}&iid={1}&gid={2}", 
				BaseConversion.ToBase64String(ekbInfo.ToString(), true), 
				ItemID, GroupID);

            string extPathRoot = OCString.GetWebAppRoot() + new OCResources().AppPath("extranet/users/Control/");
            
            toppageUrl = string.Format("{0}ExtranetTrackerCommand.aspx{1}", extPathRoot, baseQueryString);
            leftpageUrl = string.Format("{0}ExtranetTrackerLeft.aspx{1}", extPathRoot, baseQueryString);

            // Without a query string argument, the right frame opens the search form; with one, it
            // opens the detail page for that id.
            if (QueryStringArgument == null)
            {   // search screen
                rightpageUrl = string.Format("{0}ExtranetTrackerSearch.aspx{1}", extPathRoot, baseQueryString);
            }
            else
            {   // detail screen
                rightpageUrl = string.Format("{0}ExtranetTrackerDetail.aspx{1}&id={2}", extPathRoot, baseQueryString, QueryStringArgument);
            }
        }

        #endregion

        /// <summary>
        /// Reads the settings step by step: project, topic and subtopic (step 1), selected output
        /// fields (2), filter field and text (3), mode (4) and welcome text (5). For every setting
        /// except the selected fields, an empty value leaves the property as ExtranetKbInfo holds
        /// it after construction.
        /// </summary>
        public override void LoadData(string xml)
        {
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem fi = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(xml);

            ekbInfo = new ExtranetKbInfo();

            string value;

            LorriLia.BusinessLayer.Extranet.Xml.Details detsGeneral = fi.Items.Get("General", "0");
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem diGeneral = detsGeneral.Items.Get("Project");
            value = diGeneral.Items.Get("id").Value.ToString();
            ekbInfo.ProjectId = value;

            detsGeneral = fi.Items.Get("step", "1");
            diGeneral = detsGeneral.Items.Get("Topics");

            value = diGeneral.Items.Get("Topic").Value.ToString();
            if (value != string.Empty)
            {
                ekbInfo.TopicId = value;
            }

            value = diGeneral.Items.Get("SubTopic").Value.ToString();
            if (value != string.Empty)
            {
                ekbInfo.SubTopicId = value;
            }

            detsGeneral = fi.Items.Get("step", "2");
            diGeneral = detsGeneral.Items.Get("Options");
            value = diGeneral.Items.Get("Selected").Value.ToString();
            // Each comma-separated entry becomes one selected field; 12,14 gives two calls, and an
            // empty value still gives one call with an empty string, because Split returns one
            // element.
            string[] options = value.Split(",".ToCharArray());

            foreach (string option in options)
            {
                ekbInfo.AddSelectedField(option);
            }

            detsGeneral = fi.Items.Get("step", "3");
            diGeneral = detsGeneral.Items.Get("Filter");
            value = diGeneral.Items.Get("Field").Value.ToString();
            if (value != string.Empty)
            {
                // FilterTypeId and FilterString are what initContentDataSet in
                // ExtranetTrackerRight passes to the case-list query.
                ekbInfo.FilterTypeId = value;
            }

            value = diGeneral.Items.Get("Value").Value.ToString();
            if (value != string.Empty)
            {
                ekbInfo.FilterString = value;
            }

            detsGeneral = fi.Items.Get("step", "4");
            diGeneral = detsGeneral.Items.Get("Mode");
            value = diGeneral.Items.Get("Mode").Value.ToString();
            if (value != string.Empty)
            {
                ekbInfo.IsHtml = value;
            }

            detsGeneral = fi.Items.Get("step", "5");
            diGeneral = detsGeneral.Items.Get("StartWindow");
            value = diGeneral.Items.Get("Text").Value.ToString();
            if (value != string.Empty)
            {
                // ExtranetTrackerSearch shows this text as userOutput.
                ekbInfo.WelcomeText = value;
            }
        }

    }
}
