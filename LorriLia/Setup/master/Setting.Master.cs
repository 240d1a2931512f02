/*
 * Backs a settings master page that shows a heading, a back link and up to three configurable
 * action buttons, and records the visited item id in the user's settings profile. Content pages
 * set the public fields and subscribe to the button events. Page_Init stores the last-visited id
 * on the first request, Page_Load copies the fields into the controls, and each button click is
 * passed on to the content page through the matching event. A content page loads before its
 * master, so fields it sets in its own Init or Load are in place when Page_Load reads them.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;


namespace LorriLia.Setup.master
{
    public partial class Setting : System.Web.UI.MasterPage
    {
        #region Public Fields

        /// <summary>
        /// Page_Load copies these fields into the controls. A later change shows only for the
        /// button fields, and only if the matching Set...TextAndIcon method is called again.
        /// </summary>
        public string Heading;
        public string PrimaryButtonText;
        public string SecondaryButtonText;
        public string TertiaryButtonText;
        public bool IsShowPrimaryButton;
        public bool IsShowSecondaryButton;
        public bool IsShowTertiaryButton;
        public string PrimaryButtonIcon;
        public string SecondaryButtonIcon;
        public string TertiaryButtonIcon;
        public string BackToListUrl;

        /// <summary>
        /// Defaults to true, so the back link shows unless a content page turns it off before
        /// Page_Load runs.
        /// </summary>
        public bool IsShowBackButton { get; set; } = true;

        #endregion

        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
          
            // This is the default target of the back link. It is set during the master's Init,
            // which runs before the content page's Init, so a content page may overwrite it.
            BackToListUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            ProfileDB profileDBOps = new ProfileDB();
            // The profile is read on every request, postbacks included, though only the first
            // request uses it.
            SettingsUserProfile profile = profileDBOps.GetSettingsUserProfile(SessionSettings.UserId, Constants.NotAvailable);
            string ids = profile.LastVisitedLinks;

            if (!IsPostBack)
            {
                if (ids != null)
                {
                    string[] idArray = ids.Split(',');
                    string currentId = Request.QueryString["id"];
                    string idsProfile = currentId;
                    // The current id is added only when the query string has one that is not
                    // already stored, so revisiting a listed id leaves the order unchanged. The
                    // new id goes first, followed by at most the first three stored ids: a stored
                    // "5,7,9,11" with id=3 becomes "3,5,7,9" and drops 11.
                    if (currentId != null && !IsProfileContainsThisLink(idArray, currentId))
                    {
                        for (int i = 0; i < 3 && i < idArray.Length; i++)
                        {
                            idsProfile += "," + idArray[i];
                        }

                        profile.LastVisitedLinks = idsProfile;
                        // The profile is saved only when the list has changed.
                        profileDBOps.SetSettingsUserProfile(SessionSettings.UserId, Constants.NotAvailable, profile);
                    }
                }
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            btnBack.NavigateUrl = BackToListUrl;
            locHeader.Text = Heading;
            // Each setter also hides its button when its show flag is false, which is the value of
            // an unset bool field.
            SetPrimaryButtonTextAndIcon();
            SetSecondaryButtonTextAndIcon();
            SetTertiaryButtonTextAndIcon();
            btnBack.Visible = IsShowBackButton;
            OCBase.SetBodyStyle(Body);
        }

        /// <summary>
        /// Uses an exact, case-sensitive string match, so a stored entry with surrounding spaces
        /// does not match.
        /// </summary>
        private bool IsProfileContainsThisLink(string[] Ids, string currentId)
        {
            foreach (string s in Ids)
            {
                if (s == currentId)
                    return true;
            }
            return false;
        }
        public void SetPrimaryButtonTextAndIcon()
        {
            btnSubmit.Visible = IsShowPrimaryButton;
            if (IsShowPrimaryButton)
            {
                Label lblPrimaryBtn = (Label)btnSubmit.FindControl("lblPrimaryBtn");
                // Null or empty text falls back to "Save". The icon name likewise falls back to
                // "save", is written back to the field, and is lower-cased into an icon-oc- CSS
                // class.
                lblPrimaryBtn.Text = (string.IsNullOrEmpty(PrimaryButtonText)) ? "Save" : PrimaryButtonText;

                PrimaryButtonIcon = (string.IsNullOrEmpty(PrimaryButtonIcon)) ? "save" : PrimaryButtonIcon;
                string iconHtml = "<i class=\"icon-oc-" + PrimaryButtonIcon.ToLower()
                                  + " buttonIcon\"></i>";
                Literal litPrimaryIcon = (Literal)btnSubmit.FindControl("litPrimaryIcon");
                litPrimaryIcon.Text = iconHtml;
            }
        }
        public void SetSecondaryButtonTextAndIcon()
        {

            btnSecondary.Visible = IsShowSecondaryButton;
            if (IsShowSecondaryButton)
            {
                Label lblSecondryBtn = (Label)btnSecondary.FindControl("lblSecondryBtn");
                lblSecondryBtn.Text = (string.IsNullOrEmpty(SecondaryButtonText)) ? "Delete" : SecondaryButtonText;


                SecondaryButtonIcon = (string.IsNullOrEmpty(SecondaryButtonIcon)) ? "delete" : SecondaryButtonIcon;
                string iconHtml = "<i class=\"icon-oc-" + SecondaryButtonIcon.ToLower()
                                  + " buttonIcon\"></i>";
                Literal litSecondaryIcon = (Literal)btnSecondary.FindControl("litSecondaryIcon");
                litSecondaryIcon.Text = iconHtml;
            }
        }
        public void SetTertiaryButtonTextAndIcon()
        {

            btnTertiary.Visible = IsShowTertiaryButton;
            if (IsShowTertiaryButton)
            {
                Label lblTertiaryBtn = (Label)btnTertiary.FindControl("lblTertiaryBtn");
                lblTertiaryBtn.Text = (string.IsNullOrEmpty(TertiaryButtonText)) ? "Delete" : TertiaryButtonText;


                // With no icon given, the class is just the icon-oc- prefix, whereas the other two
                // buttons have a default icon name.
                TertiaryButtonIcon = (string.IsNullOrEmpty(TertiaryButtonIcon)) ? "" : TertiaryButtonIcon;
                string iconHtml = "<i class=\"icon-oc-" + TertiaryButtonIcon.ToLower()
                                  + " buttonIcon\"></i>";
                Literal litTertiaryIcon = (Literal)btnTertiary.FindControl("litTertiaryIcon");
                litTertiaryIcon.Text = iconHtml;
            }
        }

        public event EventHandler PrimaryButtonEvent;
        public event EventHandler SecondaryButtonEvent;
        public event EventHandler TertiaryButtonEvent;
        /// <summary>
        /// Each Command handler passes the click on as the matching event, with this master as
        /// sender and empty arguments. The command name and argument in e are not forwarded, and
        /// nothing happens when there is no subscriber.
        /// </summary>
        public void BtnSubmit_Command(object sender, CommandEventArgs e)
        {
            if (PrimaryButtonEvent != null)
            {
                PrimaryButtonEvent(this, System.EventArgs.Empty);
            }
        }

        public void BtnSecondary_Command(object sender, CommandEventArgs e)
        {
            if (SecondaryButtonEvent != null)
            {
                SecondaryButtonEvent(this, System.EventArgs.Empty);
            }
        }

        public void BtnTertiary_Command(object sender, CommandEventArgs e)
        {
            if (TertiaryButtonEvent != null)
            {
                TertiaryButtonEvent(this, System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Function to Show primaryButton
        /// </summary>
        /// <param name="isShow">true/false</param>
        public void ShowSubmitButton(bool isShow)
        {
            btnSubmit.Visible = isShow;
        }
        /// <summary>
        /// Sets the primary button's client-side clicking handler to the given script or function
        /// name.
        /// </summary>
        public void SetConfirmationMessage(string clientEvent)
        {
            btnSubmit.OnClientClicking = clientEvent;
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so that Page_Init is attached before base.OnInit
            // raises the Init event. Swapping the two lines would skip Page_Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.BtnSubmit_Command);
            this.btnSecondary.Command += new System.Web.UI.WebControls.CommandEventHandler(this.BtnSecondary_Command);
            this.btnTertiary.Command += new System.Web.UI.WebControls.CommandEventHandler(this.BtnTertiary_Command);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
    }
}
