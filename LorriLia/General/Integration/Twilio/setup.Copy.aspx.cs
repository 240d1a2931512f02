/*
 * Holds the page's control fields: a Telerik wizard with two declared steps, three OCTextBox
 * inputs and one plain TextBox each paired with a RequiredFieldValidator, plus a send button and a
 * result label.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.General.Integration.Twilio;

public partial class Setup : Page
{
    protected RadWizard RadWizard1;

    protected RadWizardStep RadWizardStep2;

    protected OCTextBox txtAccountSid;

    protected RequiredFieldValidator requiredAccountSid;

    protected OCTextBox txtAuthToken;

    protected RequiredFieldValidator requiredAuthToken;

    protected OCTextBox txtPhoneNumber;

    protected RequiredFieldValidator requiredPhoneNum;

    protected RadWizardStep radWizardStep4;

    protected TextBox txtSendNumber;

    protected RequiredFieldValidator requiredSendNum;

    protected OcButton btnSend;

    protected Label lblResult;
}
