/*
 * Shows an extranet admin either the login URL or a ready-made login form to paste into another
 * site, chosen by the type query parameter. Page_Init calls SetLoginCode or SetLoginURL to fill a
 * field, then copies that field into the text box. The form markup is built from the extranet
 * login page path, the group's home page id and the external site root.
 */
namespace LorriLia.Extranet.Admin
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.BusinessLayer.Extranet.Utility;
    using LorriLia.BusinessLayer.Extranet;
    using LorriLia.General;


    /// <summary>
    /// Contains the logic to show the login HTML code or the login URL
    /// </summary>
    public class GetLoginHTML : OCBase
    {
        /// <summary>
        /// Set only when type is code.
        /// </summary>
        string loginCode;
        /// <summary>
        /// Set only on the URL path.
        /// </summary>
        protected string loginURL;

        /// <summary>
        /// Resource variable.
        /// </summary>
        private Utils.OCResources ocr;

        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected Literal litTitle;
        protected TextBox txtLoginCode;
        protected HyperLink hypCancel;

        /// <summary>
        /// Page_Init event. Shows the login HTML code or the
        /// login URL, depending on the requested type.
        /// </summary>
        /// <param name="sender">object values which contains which object is raising the
        /// event</param>
        /// <param name="e">EventArguments values which contains other
        /// arguments values for the event</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Compared ignoring case under the current culture; a missing or different type falls
            // through to the URL view.
            if (string.Equals(Request.QueryString["type"], "code", StringComparison.CurrentCultureIgnoreCase))
            {
                // The field must be filled before it is copied into the text box just below.
                SetLoginCode();
                litTitle.Text = "Login HTML Code :";
                txtLoginCode.Text = loginCode;
                // The code spans many lines, so the box is made taller; the URL view keeps its
                // default height.
                txtLoginCode.Height = Unit.Pixel(200);
            }
            else
            {
                // Only the chosen branch builds its value, so the other field stays unset.
                SetLoginURL();
                litTitle.Text = "Login URL :";
                txtLoginCode.Text = loginURL;


            }

        }

        /// <summary>
        /// Sets the login URL of the extranet.
        /// </summary>
        private void SetLoginURL()
        {
            // The URL comes entirely from Urls.GetExtranetLoginUrl; nothing is added here.
            loginURL = Urls.GetExtranetLoginUrl();
        }

        /// <summary>
        /// Sets the HTML code of the login form.
        /// </summary>
        private void SetLoginCode()
        {
            // Builds two forms and a script. form1 posts txtLoginID, txtPwd and a hidden id (the
            // group's extranet home page id) to the extranet users Login.aspx. forgotPwd copies
            // the trimmed login and that id into the forgotPassword form and posts it to
            // forgotPassword.aspx under the external site root, but only when checkEmailFormat
            // finds text before the first '@' and before the first '.'. getCookie runs as the page
            // loads and fills the login box from the uId cookie, skipping its four-character name.
            // setCookie runs on submit and, when Remember is checked, stores the login for 365
            // days.
            loginCode 
                = @"<form name=""form1"" action=""" + ExAppSettings.MapExtranetUsersPath("Login.aspx") + @""" method=""post"">
                <table style=""border:solid 1px black;"">
                    <tr>
                        <td>Login : </td>
                        <td>
                            <input type=""text"" name=""txtLoginID"" id=""txtLoginID"" />
                            <input type=""hidden"" name=""id"" value=""" + ExAppSettings.GetExtranetHomePageId(SessionSettings.GroupId) + @"""/> </td>
                    </tr>
                    <tr>
                        <td>Password : </td>
                        <td><input type=""password"" name=""txtPwd"" /></td>
                    </tr>
                    <tr>
                        <td colspan=""2"">  
                            <input type=""checkbox"" name=""chkRememberPW"" id=""chkRememberPW""  checked=""checked""/>
                            Remember My Login
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2""><a href=""#"" onclick=""forgotPwd();"" >Forget Password?</a>
                            <input type=""submit"" name=""btnSubmit"" value=""Login"" onclick=""setCookie();"" />
                        </td>
                    </tr>
                </table>
            </form>
            <form id=""forgotPassword"" name=""forgotPassword"" action=""" + AppSettings.ExternalSiteRoot + @"extranet/users/forgotPassword.aspx"" method=""post"">
                <input id=""hdnEmail"" type=""hidden"" name=""Email"" />
                <input id=""hdnId"" type=""hidden"" name=""id"" />
            </form>
            <script type=""text/javascript"">
        function trim(vl) 
        {
            var a1, b1, i1, i2;
            a1 = vl;
            for (i1 = 0; ((i1 < a1.length) && (a1.charAt(i1) == ' ')); i1++)
                ;
            if (i1 == a1.length)
                return '';
            for ((i2 = ((a1.length) - 1)); ((i2 >= 0) && (a1.charAt(i2) == ' ')); i2--)
                ;
            b1 = a1.substring(i1, i2 + 1);
            return b1;
        }

        function forgotPwd() 
        {
            document.form1.txtLoginID.value = trim(document.form1.txtLoginID.value);
            if (document.form1.txtLoginID.value.length == 0) 
            {
                alert('Please fill your email address before clicking here.');
            }
            else 
            {
                if (checkEmailFormat(document.form1.txtLoginID.value) == true) 
                {
                    document.forgotPassword.Email.value = document.form1.txtLoginID.value;
                    document.forgotPassword.id.value = document.form1.id.value;
                    document.forgotPassword.submit();
                }
                else 
                {
                    alert('Please check the email address. Email address should have one ""@"" character and at least one ""."" character and no blank spaces');
                }
            }
        }

        function checkEmailFormat(email_addr) {

            if ((email_addr.indexOf('@', 0) == -1) ||
				 (email_addr.substring(0, email_addr.indexOf('@', 0)) == ''))
                return false;

            if ((email_addr.indexOf('.', 0) == -1) ||
				 (email_addr.substring(0, email_addr.indexOf('.', 0)) == ''))
                return false;

            return true;
        }

        function getCookie() 
        {
            if (document.cookie.length > 0) 
            {
                var c_start = document.cookie.indexOf(""uId="");
                if (c_start != -1) 
                {
                    c_start = c_start + 4;
                    var c_end = document.cookie.indexOf("";"", c_start);
                    if (c_end == -1) c_end = document.cookie.length;
                    document.getElementById('txtLoginID').value = document.cookie.substring(c_start, c_end);
                }
            }
        }

        function setCookie()
        {
            var expiredays = 365;
            var chk = document.getElementById('chkRememberPW');
            if (chk.checked) 
           {
                var exdate = new Date();
                exdate.setDate(exdate.getDate() + 365);
                document.cookie = ""uId="" + 
                    escape(document.getElementById('txtLoginID').value) + 
                    ((expiredays == null) ? '' : ""; expires="" + 
                    exdate.toGMTString());
            }
        }

        getCookie();
    </script>";
        }
        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">EventArguments</param>
        protected override void OnInit(EventArgs e)
        {

            // Handlers are attached before base.OnInit raises Init, so Page_Init runs.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

    }
}
