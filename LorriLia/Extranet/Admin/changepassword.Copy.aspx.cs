/*
 * Declares the server controls of a password change page as protected fields of a partial page
 * class. ASP.NET assigns each field, when it builds the page, from the markup control whose ID
 * matches the field's name. Page code then reads inputs and validators through these fields. Each
 * field stays null until the control tree is built.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Extranet.Admin;
using LorriLia.Component.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.Extranet.Admin
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        #region UI Components

        /// <summary>
        /// Renaming a field without changing the matching control ID leaves that field null at
        /// runtime.
        /// </summary>
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected LorriLia.UserControl.notify notifyMsg;
        protected System.Web.UI.WebControls.Label lblEmailAddress;
        protected System.Web.UI.WebControls.Localize loc3;
        /// <summary>
        /// Each of the three password inputs is followed by a required-field validator and a custom
        /// validator declared for it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpCurrPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpCurrPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator ValInpCurrPasswordCust;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpNewPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpNewPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpNewPasswordCust;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.HtmlControls.HtmlInputPassword inpReEnPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator valInpReEnPasswordReq;
        protected System.Web.UI.WebControls.CustomValidator valInpReEnPasswordCust;
        protected System.Web.UI.WebControls.Localize loc6;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

        #endregion

    }

}
