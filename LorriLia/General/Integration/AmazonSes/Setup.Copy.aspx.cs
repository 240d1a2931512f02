/*
 * Declares the page class for a multi-step setup form built on a Telerik RadWizard. It holds only
 * protected fields for the form's text boxes, validators, labels, buttons, tooltip and wizard
 * steps. No methods or event handlers appear in it, so the class carries no logic of its own.
 */
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Integration.AmazonSes
{
    public class Setup : System.Web.UI.Page
    {
        #region "Properties"
        protected string passwordValue;
        #endregion

        #region "Controls"
        /// <summary>
        /// Each field is protected so that the page compiled from markup, which inherits this
        /// class, can bind the control whose ID matches the field name; renaming a field without
        /// renaming its control leaves the field null.
        /// </summary>
        protected HtmlAnchor howToSetup;
        protected OCTextBox txtServerName;
        protected RequiredFieldValidator requiredServerName;
        protected OCTextBox txtUserName;
        protected RequiredFieldValidator requiredUserName;
        protected OCTextBox txtPassword;
        protected RequiredFieldValidator requiredPassword;
        protected OCTextBox txtSendingQuota;
        protected OCTextBox txtMaxSendRate;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep2;
        protected OCTextBox txtBounceUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep3;
        protected OCTextBox txtComplaintUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep4;
        protected OCTextBox txtDeliveryUrl;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep5;
        protected System.Web.UI.WebControls.Label lblFromEmail;
        protected OCTextBox txtFromEmail;
        protected System.Web.UI.WebControls.Label lblToEmail;
        protected OCTextBox txtToEmail;
        protected RegularExpressionValidator emailValidator;
        protected RequiredFieldValidator requiredToEmail;
        protected OcButton btnSMTPTest;
        protected System.Web.UI.WebControls.Label lblResult;
        protected HtmlGenericControl imgErrorMsg;
        protected OCToolTip OCError;
        protected System.Web.UI.WebControls.Label lblTestBounce;
        protected System.Web.UI.WebControls.Label lblBounceResult;
        protected System.Web.UI.WebControls.Label lblTestComplaint;
        protected System.Web.UI.WebControls.Label lblComplaintResult;
        protected System.Web.UI.WebControls.Label lblTestDelivery;
        protected System.Web.UI.WebControls.Label lblDeliveryResult;
        protected System.Web.UI.WebControls.Button btnNotificationTest;
        protected Telerik.Web.UI.RadWizardStep RadWizardStep6;
        /// <summary>
        /// Binding goes by ID, so declaring the wizard after its steps has no effect on how they
        /// are wired.
        /// </summary>
        protected Telerik.Web.UI.RadWizard RadWizard1;
        #endregion
    }
}
