/*
 * Opens a public, unsecured view of one tracker case from an encrypted link. Page_Init decodes the
 * "id" query value into a comma-separated list of group id, issue id, binder id and an optional
 * email. It builds IssueTrackerSettings from these and stores them in the request items under
 * "_settings" for controls that run later in the same request. It then sets up the header and
 * case-details controls, gives the case details the group's first admin as its user, and stores a
 * ConfigureInfo for the group in the session.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.User;
using static LorriLia.BusinessLayer.BusinessConstants;

using LorriLia.DBLayer.Extranet;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;

using System.Collections;
using LorriLia.Component.Web.UI;

  namespace LorriLia.Extranet.Users.Control
  {
    public class PublicTracker : EBase
    {
      public OCResources ocr = new OCResources();

      public bool BusyBoxActivate = true;
      public TrackerCaseDetails exCaseDetails;

      public int BinderId;
      public int IssueId;

      protected global::LorriLia.Extranet.Users.UserControl.Header header;
      protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
      protected global::System.Web.UI.HtmlControls.HtmlForm form1;
      protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
      public string EmailId;

      /// <summary>
      /// Runs during Init, so the settings are stored in HttpContext.Items before any control's
      /// Load in this request.
      /// </summary>
      protected void Page_Init(object sender, EventArgs e)
      {
        isSecuredItem = false;
        string id = Request.QueryString["id"];

        // Positions are fixed: 0 is the group, 1 the issue, 2 the binder and 3 an optional email.
        // With fewer than three parts, the indexing below throws.
        string[] spl = OCSecurity.DecryptString(BaseConversion.FromBase32Or64String(id)).Split(',');


        //Retrieving from QueryString !!
        int groupId = Convert.ToInt32(spl[0]);


        if (spl.Length > 3 && spl[3] != null)
        {
          EmailId = Convert.ToString(spl[3]);
        }


        BinderId = Convert.ToInt32(spl[2]);

        // When the binder has no stored feature parameters, the empty string selects itemXml with
        // its ?prjId? placeholder replaced by the binder id. Binder 42, for example, gives
        // <![CDATA[42]]> in the Project id node.
        string tfeatureXml = new ExtranetDB().GetFeatureParameterFromProjectId(BinderId);

        IssueId = Convert.ToInt32(spl[1]);

        IssueTrackerSettings ogOutSettings = new IssueTrackerSettings()
        {
          IsSecure = false,
          UserID = Constants.NotAvailable,
          ExternalEmailAddress = string.Empty,
          ItemXml = tfeatureXml == string.Empty ? itemXml.Replace("?prjId?", BinderId.ToString()) : tfeatureXml,
          CaseID = IssueId,
          GroupID = groupId
        };

        HttpContext.Current.Items["_settings"] = ogOutSettings;
       
       
        header.GroupId = groupId;
        exCaseDetails.IssueListingVisible = false;
        exCaseDetails.NotesVisible = true;
        exCaseDetails.LoadData();

        
        ArrayList groupAdmins = new GroupDB().GetGroupAdmins(groupId);
        // Expects the group to have at least one admin; an empty list makes index 0 throw.
        exCaseDetails.UserId = (int)groupAdmins[0];
        AddExtranetSession(ogOutSettings);
      }

      #region Session Handling
      /// <summary>
      /// Stores the ConfigureInfo under Constants.ExtranetSessionName, replacing any earlier value
      /// held for this session.
      /// </summary>
      private void AddExtranetSession(IssueTrackerSettings issueTrackerSettings)
      {
        ConfigureInfo configInfo = new ConfigureInfo(issueTrackerSettings.UserID, issueTrackerSettings.GroupID, issueTrackerSettings.EMailAddress);

        System.Web.HttpContext.Current.Session[Constants.ExtranetSessionName] = configInfo;
          }
      #endregion


      private void Page_Load(object sender, EventArgs e)
      {
      }

      protected void Page_PreRender(object sender, EventArgs e)
      {
      }

      #region Web Form Designer generated code
      /// <summary>
      /// base.OnInit raises Init, so InitializeComponent must attach Page_Init first or Page_Init
      /// would never run.
      /// </summary>
      protected override void OnInit(EventArgs e)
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
        this.Load += new System.EventHandler(this.Page_Load);
        this.PreRender += new System.EventHandler(this.Page_PreRender);

      }
      #endregion
      /// <summary>
      /// Default feature XML, used only when the database returns none for the binder. As an
      /// instance field it is initialised before Page_Init reads it.
      /// </summary>
      string itemXml = @"<featureItem fid=""50"" name=""Issues Web Form"">
  <details type=""General"" value=""0"">
    <detailItem did=""-1"" name=""Project"">
      <data name=""name"">
        <value><![CDATA[]]></value>
      </data>
      <data name=""id"">
        <value><![CDATA[?prjId?]]></value>
      </data>
    </detailItem>
  </details>
  <details type=""step"" value=""2"">   
    <detailItem did=""10"" name=""Title"">
      <data name=""Display"">
        <value><![CDATA[1]]></value>
      </data>
      <data name=""Validate"">
        <value><![CDATA[0]]></value>
      </data>
    </detailItem>
  <detailItem did=""11"" name=""Description"">
      <data name=""Display"">
        <value><![CDATA[1]]></value>
      </data>
      <data name=""Validate"">
        <value><![CDATA[1]]></value>
      </data>
    </detailItem>
 <detailItem did=""2"" name=""Status"">
      <data name=""Display"">
        <value><![CDATA[1]]></value>
      </data>
      <data name=""Validate"">
        <value><![CDATA[0]]></value>
      </data>
    </detailItem>
    <detailItem did=""1000"" name=""attachments"">
      <data name=""Display"">
        <value><![CDATA[1]]></value>
      </data>
      <data name=""Validate"">
        <value><![CDATA[0]]></value>
      </data>
    </detailItem>
  </details>
<details type=""step"" value=""6"">
    <detailItem did=""-1"" name=""AllowNotes"">
      <data name=""Required"">
        <value><![CDATA[1]]></value>
      </data>
    </detailItem>
  </details>
</featureItem>";

    }
  }
