/*
 * Declares a Web Forms user control class deriving from ECControl that holds references to its
 * toolbar, notification, form, attachment, captcha and button controls, plus two captcha string
 * properties, with no logic of its own.
 */
using System.Web;
using LorriLia.General.Member;
using LorriLia.General;
using System.Web.Security;
using LorriLia.Database.SQLServer;
using LorriLia.General.DB.SQLServer;
using Telerik.Web.UI;
using LorriLia.General.Organization;
using LorriLia.General.Document;
using LorriLia.UserControl;
using LorriLia.Extranet.WebSite;
using LorriLia.Component.Web.UI;
using LorriLia.Extranet.Users.Control.UITools;
using LorriLia.Extranet.Control;

namespace LorriLia.Extranet.Users.Control
{
    public class EnterTrackerCase : ECControl
    {
        /// <summary>
        /// The setters are protected, so only this class, its subclasses or the page markup can
        /// assign these, and both stay null until something does.
        /// </summary>
        protected string CaptchaAudioImage { get; set; }
        protected string CaptchaRefreshImage { get; set; }
        
        /// <summary>
        /// ASP.NET fills protected fields like these when the markup declares controls with
        /// matching IDs, so renaming a field without renaming its control's ID leaves the field
        /// null.
        /// </summary>
        protected Telerik.Web.UI.RadToolBar extranetToolBar;
        protected System.Web.UI.WebControls.Panel pnlMenu;
        protected Notify ecNotifyMsg;
        protected System.Web.UI.WebControls.Literal inputForm;
        protected DocumentAttach docatch1;
        protected System.Web.UI.HtmlControls.HtmlTableCell tdSave;
        protected System.Web.UI.WebControls.Literal litCaptcha;
        protected System.Web.UI.WebControls.TextBox txtCaptcha;
        protected System.Web.UI.WebControls.Label lblErrmsg;
        protected OCCaptcha OcCaptcha1;
        protected System.Web.UI.HtmlControls.HtmlTableRow captcha;
        protected OcSmallButton btnSubmit;
        protected OcSmallButton btnCancel;
        protected System.Web.UI.HtmlControls.HtmlTable tblButton;
        protected System.Web.UI.WebControls.Literal poweredBy;
    }
}
