namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Photo/photoDetail.aspx (a photo, linked from the album and
    /// the photo box), which no part holds: the photo menus, the error label, the title and
    /// description with their validators and spell checker, the creation line, the save, back and
    /// OK buttons and the photo.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_photo_photodetail_aspx : global::LorriLia.OfficePortal.Photo.PhotoDetail, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_photo_photodetail_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Photo/photoDetail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_photo_menus_ascx(), "menuup");
            lblErrorMsg = new Label { ID = "lblErrorMsg" };
            txtDocTitle = new TextBox { ID = "txtDocTitle" };
            valTxtDocTitleReq = Required("valTxtDocTitleReq", "txtDocTitle");
            speller = new OCSpell { ID = "speller", ControlToCheck = "txtDescArea" };
            txtDescArea = new TextBox { ID = "txtDescArea", TextMode = TextBoxMode.MultiLine };
            valTxtDescAreaCust = Custom("valTxtDescAreaCust", "txtDescArea", sLenValidation);
            labCreated = new Label { ID = "labCreated" };
            btnSave = new OcButton { ID = "btnSave" };
            hypBack = new OcButton { ID = "hypBack" };
            hypOk = new OcButton { ID = "hypOk" };
            imgFull = new Image { ID = "imgFull" };
            Body = Portal(this, menuup, lblErrorMsg, txtDocTitle, valTxtDocTitleReq, speller, txtDescArea, valTxtDescAreaCust, labCreated,
                btnSave, hypBack, hypOk, imgFull);
        }

        public override int GetTypeHashCode()
        {
            return 1854020601;
        }
    }
}
