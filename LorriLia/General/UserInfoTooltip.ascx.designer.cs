namespace LorriLia.General {
    public partial class UserInfoTooltip {
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.Component.Web.UI.OCToolTip octtUserControls;
        protected PhotoAttach photoAttachment;
        protected LorriLia.Component.Web.UI.OcButton btnLogOff;
        protected System.Web.UI.WebControls.Literal litUserName;
        protected System.Web.UI.WebControls.Label litEmail;
        protected System.Web.UI.WebControls.HyperLink hlChangePassword;
        protected System.Web.UI.WebControls.HyperLink hlMyProfile;
        protected System.Web.UI.WebControls.HyperLink hypSelectSkin;
        protected System.Web.UI.WebControls.LinkButton lnkFontSmall;
        protected System.Web.UI.WebControls.LinkButton lnkFontMedium;
        protected System.Web.UI.WebControls.LinkButton lnkFontLarge;
        protected LorriLia.Component.Web.UI.OcButton btnMobile;
        protected Telerik.Web.UI.RadWindow skinPopup;
    }
}
