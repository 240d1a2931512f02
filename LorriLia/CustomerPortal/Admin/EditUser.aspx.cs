using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// The customer portal's user edit page: the extranet page with a plain cancel link and a
    /// server-side e-mail check (the controls its compiled page holds).
    /// </summary>
    public class EditUser : LorriLia.Extranet.Admin.EditUser
    {
        protected new CustomValidator emailAddrSyntaxVal;
        protected new HyperLink hypCancel;

        protected override string ListUrl
        {
            get { return ocr.AppPath("CustomerPortal/Admin/UserList.aspx"); }
        }

        protected override void SetCancelUrl(string url)
        {
            hypCancel.NavigateUrl = url;
        }

        protected void IsEmailValid(object source, ServerValidateEventArgs args)
        {
            args.IsValid = System.Text.RegularExpressions.Regex.IsMatch(args.Value, Constants.EmailAddressValidationRegularExpression);
        }
    }
}
